/*
 * Part of the RfidControlSgtin198 form: turns the user's field values into an EPC binary and hex
 * string, then charges the account and optionally looks up product data for it. crownButton4_Click
 * picks an encoder from crownComboBox1's index and writes the result into crownTextBox3.
 * crownButton5_Click reads that text back, spends one unit through
 * BraraTra.melteRia.Account.consume, and shows a summary. Each successful charge is followed by
 * cumsumequeue, which sends at most one queued consume request to the server and refreshes the
 * cached account counters. GetProduct does the online product lookup and is reached only when the
 * summary text contains "gtin".
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using Newtonsoft.Json;

namespace BarCode
{
    public partial class RfidControlSgtin198 : ReaLTaiizor.Forms.LostForm
    {

        #region 选择走

        /// <summary>
        /// Keeps the storage-segment choice in crownComboBox2 in range. Unless crownComboBox3 is at
        /// index 11, indices 3 and up are rejected, the box is reset to 0 and the user is told the
        /// chip has no such memory bank. The reset raises this handler again, but index 0 passes
        /// the test, so it does not loop.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox3.SelectedIndex != 11 && crownComboBox2.SelectedIndex >= 3)
            {
                crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }

        /// <summary>
        /// Builds the EPC for the scheme chosen in crownComboBox1 from crownTextBox4, crownTextBox5
        /// and crownTextBox7, plus crownComboBox6 for some schemes. It writes the result to
        /// crownTextBox3 as a binary line and a hex line. crownButton5_Click charges for and
        /// reports that same text, so this handler needs to run first.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();

            string strDomain = "";
            string strDigits = "";

            string tagData = crownTextBox4.Text;
            string tagData1 = crownTextBox5.Text;
            string tagData2 = crownTextBox7.Text;
            string tagData3;

            // Passed only to the SGTIN, SSCC and CPI encoders. With nothing selected,
            // SelectedIndex is -1, so the string is "-1".
            tagData3 = crownComboBox6.SelectedIndex.ToString();

            // Empty fields fall back to fixed defaults so the encoders always get a value. Only an
            // exactly empty string triggers this; whitespace is passed through as typed.
            if (crownTextBox4.Text == "")
            {
                tagData = "999999999999";
            }

            if (crownTextBox5.Text == "")
            {
                tagData1 = "0";
            }

            if (crownTextBox7.Text == "")
            {
                tagData2 = "12345";
            }

            #region 选择部分


            // Index 0, and any index without a case (12, 13 and anything above 24), leaves
            // crownTextBox3 unchanged. Several indices share one encoder. For example, indices 2,
            // 3 and 14 all produce the SGTIN96ToBinary result, whatever bit length their labels
            // name.
            switch (crownComboBox1.SelectedIndex)
            {
                case 0:   //NO_TYPE_SELECTED
                    break;
                case 1:  //Displays the GID-96 format.
                    {
                        // The GID encoder takes only the three text fields, with no crownComboBox6
                        // value and no filter argument.
                        BitArray ba = rensaRelBinaryEncoding.GID96ToBinary(tagData, tagData1, tagData2);
                        strDomain = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        strDigits = RensaRelCommon.BitArray2HexString(ba);
                        // Output layout is "二进制：" plus the bit string, a newline, then "十六进制："
                        // plus the hex digits. Each case below writes the same layout.
                        crownTextBox3.Text = "二进制：" + strDomain + Environment.NewLine + "十六进制：" + strDigits;
                        break;
                    }
                case 2:    //Displays the SGTIN-64 format 1. Specify Manual Input with Filter Value
                case 3:    //Displays the SGTIN-96 format 1. Specify Manual Input with Filter Value
                case 14:    //Displays the SGTIN-198 format 1. Specify Manual Input with Filter Value
                    {
                        // Every encoder on this path gets the AllOthers filter value; the form
                        // offers no filter choice here.
                        BitArray ba = rensaRelBinaryEncoding.SGTIN96ToBinary(tagData, tagData1, tagData3, tagData2, SGTINFilterValue.AllOthers);
                        strDomain = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        strDigits = RensaRelCommon.BitArray2HexString(ba);
                        crownTextBox3.Text = "二进制：" + strDomain + Environment.NewLine + "十六进制：" + strDigits;
                        break;
                    }
                case 4:    //Displays the SSCC-64 format 1. Specify Manual Input With Filter Value
                case 5:     //Displays the SSCC-96 format 1. Specify Manual Input With Filter Value
                    {
                        BitArray ba = rensaRelBinaryEncoding.SSCC96ToBinary(tagData, tagData1, tagData3, tagData2, SSCCFilterValue.AllOthers);
                        strDomain = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        strDigits = RensaRelCommon.BitArray2HexString(ba);
                        crownTextBox3.Text = "二进制：" + strDomain + Environment.NewLine + "十六进制：" + strDigits;
                        break;
                    }
                case 6:     //Displays the SGLN-96 format 1. Specify Manual Input With Filter Value.
                case 7:
                case 15:   //Displays the SGLN-195 format 1. Specify Manual Input With Filter Value.
                    {
                        BitArray ba = rensaRelBinaryEncoding.SGLN96ToBinary(tagData, tagData1, tagData2, SGLNFilterValue.AllOthers);
                        strDomain = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        strDigits = RensaRelCommon.BitArray2HexString(ba);
                        crownTextBox3.Text = "二进制：" + strDomain + Environment.NewLine + "十六进制：" + strDigits;
                        break;
                    }
                case 8:     //Displays the GRAI-64 format 1. Specify Manual Input With Filter Value.
                case 9:     //Displays the GRAI-96 format 1. Specify Manual Input With Filter Value.
                case 16:    //Displays the GRAI-170 format 1. Specify Manual Input With Filter Value
                    {
                        BitArray ba = rensaRelBinaryEncoding.GRAI96ToBinary(tagData, tagData1, tagData2, GRAIFilterValue.AllOthers);
                        strDomain = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        strDigits = RensaRelCommon.BitArray2HexString(ba);
                        crownTextBox3.Text = "二进制：" + strDomain + Environment.NewLine + "十六进制：" + strDigits;
                        break;
                    }
                case 10: //Displays the GIAI-96 format 1. Specify Manual Input With Filter Value
                case 11: //Displays the GIAI-202 format 1. Specify Manual Input With Filter Value
                case 17: //Displays the GIAI-96 format 1. Specify Manual Input With Filter Value
                    {
                        BitArray ba = rensaRelBinaryEncoding.GIAI96ToBinary(tagData, tagData1, tagData2, GIAIFilterValue.AllOthers);
                        strDomain = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        strDigits = RensaRelCommon.BitArray2HexString(ba);
                        crownTextBox3.Text = "二进制：" + strDomain + Environment.NewLine + "十六进制：" + strDigits;
                        break;
                    }
                case 18:    //Displays the GDTI-96 format 1. Specify Manual Input With Filter Value.
                case 19:    //Displays the GDTI-113 format 1. Specify Manual Input With Filter Value.
                case 20:    //Displays the GDTI-174 format 1. Specify Manual Input With Filter Value.
                    {
                        BitArray ba = rensaRelBinaryEncoding.GDTI96ToBinary(tagData, tagData1, tagData2, GDTIFilterValue.AllOthers);
                        strDomain = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        strDigits = RensaRelCommon.BitArray2HexString(ba);
                        crownTextBox3.Text = "二进制：" + strDomain + Environment.NewLine + "十六进制：" + strDigits;
                        break;
                    }
                // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                case 21:    //Displays the GSRN-96 format 1. Specify Manual Input With Filter Value.
                    {
                        BitArray ba = rensaRelBinaryEncoding.GSRN96ToBinary(tagData, tagData1, tagData2, GSRNFilterValue.AllOthers);
                        strDomain = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        strDigits = RensaRelCommon.BitArray2HexString(ba);
                        crownTextBox3.Text = "二进制：" + strDomain + Environment.NewLine + "十六进制：" + strDigits;
                        break;
                    }
                case 22:    //Displays the GSRNP-96 format 1. Specify Manual Input With Filter Value.
                    {
                        BitArray ba = rensaRelBinaryEncoding.GSRNPToBinary(tagData, tagData1, tagData2, GSRNFilterValue.AllOthers);
                        strDomain = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        strDigits = RensaRelCommon.BitArray2HexString(ba);
                        crownTextBox3.Text = "二进制：" + strDomain + Environment.NewLine + "十六进制：" + strDigits;
                        break;
                    }
                case 23:    //Displays the CPI-96 format 1. Specify Manual Input With Filter Value.
                    {
                        BitArray ba = rensaRelBinaryEncoding.CPI96ToBinary(tagData, tagData1, tagData3, tagData2, CPIFilterValue.AllOthers);
                        strDomain = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        strDigits = RensaRelCommon.BitArray2HexString(ba);
                        crownTextBox3.Text = "二进制：" + strDomain + Environment.NewLine + "十六进制：" + strDigits;
                        break;
                    }
                case 24:    //Displays the SGCN-96 format 1. Specify Manual Input With Filter Value.
                    {
                        BitArray ba = rensaRelBinaryEncoding.SGCN96ToBinary(tagData, tagData1, tagData2, SGCNFilterValue.AllOthers);
                        strDomain = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        strDigits = RensaRelCommon.BitArray2HexString(ba);
                        crownTextBox3.Text = "二进制：" + strDomain + Environment.NewLine + "十六进制：" + strDigits;
                        break;
                    }
            }

            #endregion
        }
        #endregion
        /// <summary>
        /// Parses two characters per byte, in order; for example, "0A1F" gives {0x0A, 0x1F}. An
        /// odd-length string loses its last character because Length / 2 rounds down. A non-hex
        /// pair makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] bytes = new byte[HexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                int value = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                bytes[i] = (byte)value;
            }
            return bytes;
        }

        /// <summary>
        /// Charges one unit for the text in crownTextBox3 before doing anything else. A refused
        /// charge shows the trial-ended message, opens WX with ShowDialog and returns. Any
        /// exception from the charge step is reported as a server failure. Only after a successful
        /// charge does it parse crownTextBox9 and build the summary.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // Sends one pending consume request now that the local charge succeeded.
                    this.cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:13800000000 ！！");
                    WX frmwx = new WX();
                    frmwx.ShowDialog();
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }
            try
            {
                string s = "";
                RensaRelBinaryDecoding hcode = new RensaRelBinaryDecoding();


                // Runs before the rest of the summary, so an invalid hex string throws here and
                // lands in the catch below, which asks the user to check the hex input.
                Byte[] HexBytes = HexString2Bytes(crownTextBox9.Text.Trim());
                //获取字节数组
                DeCoding(crownTextBox9.Text.Trim(), (EPCT)crownComboBox1.SelectedIndex);
                s += "EPC代码:" + crownTextBox3.Text + Environment.NewLine;
                // At this point s holds only the fixed prefix plus crownTextBox3's text, so the
                // lookup runs only when that text contains the lowercase "gtin". The barcode
                // passed is crownTextBox4 and crownTextBox5 joined after trimming.
                if (s.Contains("gtin"))
                {
                    s += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());

                }


                MessageBox.Show(s);
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }

        }
        /// <summary>
        /// Returns an empty string unless barcode is exactly 12 characters and cfunc.IsNumeric
        /// returns false for it. Otherwise every path returns either a user-facing message or the
        /// product lines, so the caller appends the result directly. Before querying, it pings the
        /// server host and records net_state = 0 when the host is unreachable.
        /// </summary>
        private string GetProduct(string barcode)
        {

            string str = "";

            if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }
                #region 在线
                else
                {

                    if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                    {
                        // The barcode sent to the query is the value EAN13_CRC_TEST returns, not
                        // the raw 12 characters.
                        barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                        //返回要查询的商品信息
                        try
                        {

                            BraraTra.melteRia.ResponseEntity.queryResponseEntity product = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);

                            // A ProductCode of "-1" is treated as a rate-limit reply. The method
                            // returns before consume, so nothing is charged.
                            if (product.ProductCode == "-1")
                            {
                                return "查询频率过快，您可以休息1分钟后再来查询";
                            }


                            // 是否消费成功
                            bool is_satisfy = BraraTra.melteRia.Account.consume(barcode, 1);
                            // The product lines are built, and one queued consume request is sent,
                            // only when consume returns true. Otherwise pay is shown with
                            // ShowDialog and a token message is returned instead of product data.
                            if (is_satisfy)
                            {
                                str += "产品名称:" + product.ProductName + Environment.NewLine;
                                str += "产品条码:" + product.ProductCode + Environment.NewLine;
                                str += "企业名称:" + product.ProductFirmName + Environment.NewLine;
                                str += "产品规格:" + product.ProductSpecifications + Environment.NewLine;
                                str += "产品品牌:" + product.ProductBrand + Environment.NewLine;
                                this.cumsumequeue();
                            }
                            else
                            {
                                pay frm = new pay();
                                frm.ShowDialog();
                                return "您的Token不足，请充值后再使用！！";
                            }

                            return str;

                        }
                        catch
                        {
                            // Any exception from the query or the charge ends up here as the same
                            // server message, so the caller cannot tell which step failed.
                            return "服务器连接失败，请稍后再试";
                        }
                    }
                    else
                    {
                        return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                    }
                }

                #endregion
            }
            else
            {
                return str;
            }

        }



        #region 消费令牌
        /// <summary>
        /// Sends at most one queued consume request per call, oldest first, and does nothing when
        /// the queue is empty. On an "ok" reply, the four cached counters in Account.info are
        /// replaced with the server's values; any other reply drops the request. If the call
        /// throws, the request is put back at the tail of the queue and the window title shows a
        /// connection message, so a later call retries it.
        /// </summary>
        private void cumsumequeue()
        {

            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity consume_queue = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity consume_1 = BraraTra.melteRia.ServiceApi.Request_Api.consume(consume_queue);

                    if (consume_1.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = consume_1.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = consume_1.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = consume_1.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = consume_1.ValidityPeriod;
                    }

                }
                catch
                {
                    BraraTra.melteRia.Account.consumequeue.Enqueue(consume_queue);
                    this.Text = "服务器连接异常.....";
                }
            }

        }
        #endregion 

    }
}
