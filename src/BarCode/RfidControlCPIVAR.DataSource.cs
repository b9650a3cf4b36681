/*
 * Encodes and decodes EPC tag data for the form. The encode button reads crownTextBox4, 5 and 7,
 * filling fixed defaults where they are empty, and picks an encoder from the index of
 * crownComboBox1. It then writes the resulting bit string and hex string to crownTextBox3. The
 * decode button first passes text to Account.consume and sends one queued request through
 * cumsumequeue, then parses the hex in crownTextBox9 and calls DeCoding with the same combo index.
 * GetProduct and cumsumequeue share the static state under BraraTra.melteRia: its consume queue
 * and the usage counters in Account.info.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Net.Http;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlCPIVAR : LostForm
    {
        /// <summary>
        /// UHF有效内存在芯片类型中选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 11 of crownComboBox3 is the only chip choice that allows memory indexes 3 and
            // above. For any other chip such a choice is reset to 0 with a message; for example,
            // chip 5 with memory index 3 resets to 0.
            if (this.crownComboBox3.SelectedIndex != 11 && this.crownComboBox2.SelectedIndex >= 3)
            {
                // Setting SelectedIndex raises this handler again, but index 0 fails the second
                // test, so the nested call returns without a second message.
                this.crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
                return;
            }
        }

        /// <summary>
        /// A crownComboBox1 index with no case, such as 0, 12, 13 or anything above 24, leaves
        /// crownTextBox3 unchanged.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string sBinary = "";
            string hexstring = "";
            string sfgroup = crownTextBox4.Text ;
            string spro = crownTextBox5.Text;
            string sser = crownTextBox7.Text;
            string filter;
            // The filter is the combo index as text, so index 2 passes "2" and no selection passes
            // "-1". Only the SGTIN, SSCC and CPI encoders receive it.
            filter = crownComboBox6.SelectedIndex.ToString();
            // Only exactly empty text is replaced, so the encoders get sfgroup "999999999999",
            // spro "0" and sser "12345". A field holding just spaces passes through unchanged.
            if( crownTextBox4.Text == "")
            {
                sfgroup = "999999999999";
            }
            if (crownTextBox5.Text == "")
            {
                spro = "0";
            }
            if (crownTextBox7.Text == "")
            {
                sser = "12345";
            }
            // Several indexes share one encoder; for example, 2, 3 and 14 all use SGTIN-96. Every
            // encoder except GID-96 gets the AllOthers filter value, whatever crownComboBox6
            // holds.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    // GID-96 takes no filter argument, so crownComboBox6 has no effect for index
                    // 1.
                    BitArray bitArray1 = rensaRelBinaryEncoding.GID96ToBinary(sfgroup, spro, sser);
                    sBinary = RensaRelCommon.BitArray2BinaryString(bitArray1);
                    RensaRelCommon.BitArray2Bytes(bitArray1);
                    hexstring = RensaRelCommon.BitArray2HexString(bitArray1);
                    crownTextBox3.Text = "二进制：" + sBinary + Environment.NewLine + "十六进制：" + hexstring;
                    break;
                case 2:
                case 3:
                case 14:
                    {
                        BitArray bitArray3 = rensaRelBinaryEncoding.SGTIN96ToBinary(sfgroup, spro, filter, sser, SGTINFilterValue.AllOthers);
                        sBinary = RensaRelCommon.BitArray2BinaryString(bitArray3);
                        RensaRelCommon.BitArray2Bytes(bitArray3);
                        hexstring = RensaRelCommon.BitArray2HexString(bitArray3);
                        crownTextBox3.Text = "二进制：" + sBinary + Environment.NewLine + "十六进制：" + hexstring;
                        break;
                    }
                case 4:
                case 5:
                    {
                        BitArray bitArray5 = rensaRelBinaryEncoding.SSCC96ToBinary(sfgroup, spro, filter, sser, SSCCFilterValue.AllOthers);
                        sBinary = RensaRelCommon.BitArray2BinaryString(bitArray5);
                        RensaRelCommon.BitArray2Bytes(bitArray5);
                        hexstring = RensaRelCommon.BitArray2HexString(bitArray5);
                        crownTextBox3.Text = "二进制：" + sBinary + Environment.NewLine + "十六进制：" + hexstring;
                        break;
                    }
                case 6:
                case 7:
                case 15:
                    {
                        BitArray bitArray7 = rensaRelBinaryEncoding.SGLN96ToBinary(sfgroup, spro, sser, SGLNFilterValue.AllOthers);
                        sBinary = RensaRelCommon.BitArray2BinaryString(bitArray7);
                        RensaRelCommon.BitArray2Bytes(bitArray7);
                        hexstring = RensaRelCommon.BitArray2HexString(bitArray7);
                        crownTextBox3.Text = "二进制：" + sBinary + Environment.NewLine + "十六进制：" + hexstring;
                        break;
                    }
                case 8:
                case 9:
                case 16:
                    {
                        BitArray bitArray9 = rensaRelBinaryEncoding.GRAI96ToBinary(sfgroup, spro, sser, GRAIFilterValue.AllOthers);
                        sBinary = RensaRelCommon.BitArray2BinaryString(bitArray9);
                        RensaRelCommon.BitArray2Bytes(bitArray9);
                        hexstring = RensaRelCommon.BitArray2HexString(bitArray9);
                        crownTextBox3.Text = "二进制：" + sBinary + Environment.NewLine + "十六进制：" + hexstring;
                        break;
                    }
                case 10:
                case 11:
                case 17:
                    {
                        BitArray bitArray11 = rensaRelBinaryEncoding.GIAI96ToBinary(sfgroup, spro, sser, GIAIFilterValue.AllOthers);
                        sBinary = RensaRelCommon.BitArray2BinaryString(bitArray11);
                        RensaRelCommon.BitArray2Bytes(bitArray11);
                        hexstring = RensaRelCommon.BitArray2HexString(bitArray11);
                        crownTextBox3.Text = "二进制：" + sBinary + Environment.NewLine + "十六进制：" + hexstring;
                        break;
                    }
                case 18:
                case 19:
                case 20:
                    {
                        BitArray bitArray15 = rensaRelBinaryEncoding.GDTI96ToBinary(sfgroup, spro, sser, GDTIFilterValue.AllOthers);
                        sBinary = RensaRelCommon.BitArray2BinaryString(bitArray15);
                        RensaRelCommon.BitArray2Bytes(bitArray15);
                        hexstring = RensaRelCommon.BitArray2HexString(bitArray15);
                        crownTextBox3.Text = "二进制：" + sBinary + Environment.NewLine + "十六进制：" + hexstring;
                        break;
                    }
                case 21:
                    {
                        BitArray bitArray17 = rensaRelBinaryEncoding.GSRN96ToBinary(sfgroup, spro, sser, GSRNFilterValue.AllOthers);
                        sBinary = RensaRelCommon.BitArray2BinaryString(bitArray17);
                        RensaRelCommon.BitArray2Bytes(bitArray17);
                        hexstring = RensaRelCommon.BitArray2HexString(bitArray17);
                        crownTextBox3.Text = "二进制：" + sBinary + Environment.NewLine + "十六进制：" + hexstring;
                        break;
                    }
                // Index 22 calls the GSRNP encoder and index 21 the GSRN-96 encoder.
                case 22:
                    {
                        BitArray bitArray19 = rensaRelBinaryEncoding.GSRNPToBinary(sfgroup, spro, sser, GSRNFilterValue.AllOthers);
                        sBinary = RensaRelCommon.BitArray2BinaryString(bitArray19);
                        RensaRelCommon.BitArray2Bytes(bitArray19);
                        hexstring = RensaRelCommon.BitArray2HexString(bitArray19);
                        crownTextBox3.Text = "二进制：" + sBinary + Environment.NewLine + "十六进制：" + hexstring;
                        break;
                    }
                case 23:
                    {
                        // CPI-96 is the only case besides SGTIN and SSCC that passes the combo
                        // filter string alongside its enum value.
                        BitArray bitArray21 = rensaRelBinaryEncoding.CPI96ToBinary(sfgroup, spro, filter, sser, CPIFilterValue.AllOthers);
                        sBinary = RensaRelCommon.BitArray2BinaryString(bitArray21);
                        RensaRelCommon.BitArray2Bytes(bitArray21);
                        hexstring = RensaRelCommon.BitArray2HexString(bitArray21);
                        crownTextBox3.Text = "二进制：" + sBinary + Environment.NewLine + "十六进制：" + hexstring;
                        break;
                    }
                case 24:
                    {
                        BitArray bitArray23 = rensaRelBinaryEncoding.SGCN96ToBinary(sfgroup, spro, sser, SGCNFilterValue.AllOthers);
                        sBinary = RensaRelCommon.BitArray2BinaryString(bitArray23);
                        RensaRelCommon.BitArray2Bytes(bitArray23);
                        hexstring = RensaRelCommon.BitArray2HexString(bitArray23);
                        crownTextBox3.Text = "二进制：" + sBinary + Environment.NewLine + "十六进制：" + hexstring;
                        break;
                    }

            }
        }
        /// <summary>
        /// 将16进制字符串转换为Byte数组
        /// </summary>
        /// <param name="HexString"></param>
        /// <returns></returns>
        private byte[] HexString2Bytes(string HexString)
        {
            // Each pair of hex characters becomes one byte, so "3A0F" gives 0x3A, 0x0F and empty
            // input gives an empty array. With odd length the last character is dropped, and a
            // non-hex pair makes Convert.ToInt32 throw FormatException.
            byte[] bytes = new byte[HexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                int value = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                bytes[i] = (byte)value;
            }
            return bytes;
        }

        /// <summary>
        /// 进入RFID解码操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownButton5_Click(object sender, EventArgs e)
        {     
            // Any exception in this block, including one raised inside cumsumequeue, is shown as a
            // connection failure and stops the decode.
            try
            {  
                // The text passed here is crownTextBox3, not the hex in crownTextBox9. If consume
                // returns false, the trial message and the WX dialog are shown modally and
                // decoding is skipped.
                if (BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1))// 调用API服务器接口
                {
                    cumsumequeue();// 消耗队列中的次数
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                    WX wX = new WX();
                    wX.ShowDialog();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }

            try
            {
                string sresult = "";
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                // Parsing first means malformed hex such as "ZZ" throws here and reaches the catch
                // below before DeCoding runs.
                byte[] ss = HexString2Bytes(crownTextBox9.Text.Trim());
                // The combo index is cast straight to BarCodePrint.EPCT, so the item order of
                // crownComboBox1 must match that enum's values.
                DeCoding(crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)crownComboBox1.SelectedIndex);
                // The message shows crownTextBox3 as it stands after DeCoding returns.
                sresult = sresult + "EPC代码:" + this.crownTextBox3.Text + Environment.NewLine;
                // The lookup runs only when the message contains lowercase "gtin". It is given
                // crownTextBox4 and crownTextBox5 joined.
                if (sresult.Contains("gtin"))
                {
                    sresult += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(sresult);
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }

        /// <summary>
        /// Product details and error messages are both returned as plain strings, so a caller
        /// cannot tell them apart by type.
        /// </summary>
        private string GetProduct(string barcode)
        {
            string result = "";
            // Only a 12-character barcode for which IsNumeric returns false reaches the network
            // steps. Any other input returns the empty result.
            if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {
                // If the host in Account.server_host does not answer, net_state becomes 0 and the
                // offline message is returned before any query.
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";

                }
                else if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                {
                    return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                }
                // The result of EAN13_CRC_TEST replaces barcode, and it is the value used for both
                // the query and Account.consume.
                barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                try
                {
                    BraraTra.melteRia.ResponseEntity.queryResponseEntity entity = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId,
                         BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                    // A ProductCode of "-1" returns the rate message before consume is called, so
                    // no use is passed to the server.
                    if (entity.ProductCode == "-1")
                    {
                        return "查询频率过快，您可以休息1分钟后再来查询";
                    }
                    else
                    {
                        // If consume returns false, the pay dialog is shown modally and the top-up
                        // message replaces the product details.
                        if (BraraTra.melteRia.Account.consume(barcode, 1))
                        {
                            result = result + "产品名称:" + entity.ProductName + Environment.NewLine;
                            result = result + "产品条码:" + entity.ProductCode + Environment.NewLine;
                            result = result + "企业名称:" + entity.ProductFirmName + Environment.NewLine;
                            result = result + "产品规格:" + entity.ProductSpecifications + Environment.NewLine;
                            result = result + "产品品牌:" + entity.ProductBrand + Environment.NewLine;
                            cumsumequeue();
                            return result;
                        }
                        else
                        {
                            pay pay = new pay();
                            pay.ShowDialog();
                            return "您的Token不足，请充值后再使用！！";
                        }
                    }
                }
                catch
                {
                    // Any exception from the query, consume, the pay dialog or cumsumequeue ends
                    // here with this message.
                    return "服务器连接失败，请稍后再试";
                }
            }
            return result;
        }


        /// <summary>
        /// Each call sends at most one queued request, the oldest. On "ok", the four counters from
        /// the reply overwrite Account.info. Any other reply drops the request, and an exception
        /// puts it back at the tail, so it is retried after the requests already queued.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)// 如果消耗队列中存在任务
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity request_entity = BraraTra.melteRia.Account.consumequeue.Dequeue();// 出队一个最前面的任务
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity consumer_entity = BraraTra.melteRia.ServiceApi.Request_Api.consume(request_entity);// 调用API服务器接口
                    if (consumer_entity.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = consumer_entity.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = consumer_entity.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = consumer_entity.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = consumer_entity.ValidityPeriod;
                    }
                }
                catch
                {
                    BraraTra.melteRia.Account.consumequeue.Enqueue(request_entity);// 服务器连接报错就再次的添加任务到队尾
                    // The form title is changed to show the error, and this method never restores
                    // it.
                    this.Text = "服务器连接异常.....";
                }

            }

        }


    }
}
