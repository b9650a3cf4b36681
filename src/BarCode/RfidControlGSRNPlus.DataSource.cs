/*
 * Encodes and decodes EPC tag data on a WinForms form. crownButton4_Click reads the company
 * prefix, item, serial and level fields, fills defaults for empty ones, and uses the
 * crownComboBox1 index to pick an encoder; the binary and hex results go into crownTextBox3.
 * crownButton5_Click first charges one use through Account.consume and flushes one queued record
 * via cumsumequeue. It then turns the crownTextBox9 hex into bytes, decodes them, and for the GSRN
 * Plus variants writes the fields back into the same boxes the encoder reads. GetProduct performs
 * an online product lookup, and cumsumequeue keeps the shared Account.consumequeue and
 * Account.info counters in step.
 */
using ReaLTaiizor.Forms;
using System;
using System.Windows.Forms;
using BarCode.drivers;
using BarCodePrint;
using System.Collections;
using Newtonsoft.Json.Linq;
using BraraTra.melteRia;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlGSRNPlus : LostForm
    {
        #region 辅助方法
        /// <summary>
        /// Lets crownComboBox2 keep an index of 3 or higher only while crownComboBox3 is at index
        /// 11; otherwise the selection is pushed back to 0.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(crownComboBox3.SelectedIndex!= 11 && crownComboBox2.SelectedIndex >= 3 )
            {
                // Resetting to 0 raises this handler again, but 0 fails the ">= 3" test, so the
                // reset does not loop and the warning appears once.
                this.crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }

        /// <summary>
        /// EPC代码生成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            //使用类库：数值转换为各种格式编码
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string binaryResult = ""; //二进制：来保存结果 01101010101*******
            string hexResult = ""; //十六进制：来保存结果ABBFC

            // The raw text is read first and replaced below only when the box is exactly empty;
            // whitespace-only input is passed to the encoder unchanged.
            string GS1Company = crownTextBox4.Text;         //GS1公司前缀号或UCC公司前缀号(后期调用函数需要字符串)
            string Product = crownTextBox5.Text;             //商品代码或资产代码
            string SerialNumber = crownTextBox7.Text;           //序列号
            // Level is the combo index as text, so an empty selection (index -1) yields "-1". Only
            // the SGTIN, SSCC and CPI encoders receive it.
            string Level = "" + crownComboBox6.SelectedIndex;           //级别(后期调用函数需要字符串)
            #region         给值为空的初值赋值
            // Default values used for empty boxes, e.g. all three boxes empty gives prefix
            // "999999999999", item "0" and serial "12345".
            if (crownTextBox4.Text == "")
            {
                GS1Company = "999999999999";
            }
            if (crownTextBox5.Text == "")
            {
                Product = "0";
            }
            if (crownTextBox7.Text == "")
            {
                SerialNumber = "12345";
            }
            #endregion
            // The crownComboBox1 index alone chooses the encoder. Several indices share one
            // encoder, and every encoder is called with its AllOthers filter value.
            switch (crownComboBox1.SelectedIndex)
            {
                // Indices 0, 12 and 13 produce nothing, so crownTextBox3 keeps whatever it held
                // before, as do indices above 24 through the default branch.
                case 0:
                case 12:
                case 13:
                    break;
                case 1: //GID-96
                    // Each branch follows the same pattern: the encoder returns a BitArray, which
                    // is rendered as a 0/1 string and as hex for display.
                    BitArray gid96 = rensaRelBinaryEncoding.GID96ToBinary(GS1Company, Product, SerialNumber);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(gid96);
                    byte[] gid96Result = RensaRelCommon.BitArray2Bytes(gid96);
                    hexResult = RensaRelCommon.BitArray2HexString(gid96);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                // Indices 2, 3 and 14 all reach SGTIN96ToBinary, so they produce identical output
                // for identical input.
                case 2: //SGTIN-64
                case 3: //SGTIN-96
                case 14:
                    BitArray sgtin96 = rensaRelBinaryEncoding.SGTIN96ToBinary(GS1Company, Product, Level, SerialNumber, SGTINFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sgtin96);
                    byte[] sgtin96Result = RensaRelCommon.BitArray2Bytes(sgtin96);
                    hexResult = RensaRelCommon.BitArray2HexString(sgtin96);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                // Indices 4 and 5 both reach SSCC96ToBinary, with the same Level string as the
                // SGTIN branch.
                case 4: //SSCC-64
                case 5: //SSCC-96
                    BitArray sscc = rensaRelBinaryEncoding.SSCC96ToBinary(GS1Company, Product, Level, SerialNumber, SSCCFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sscc);
                    byte[] ssccResult = RensaRelCommon.BitArray2Bytes(sscc);
                    hexResult = RensaRelCommon.BitArray2HexString(sscc);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                // Indices 6, 7 and 15 share SGLN96ToBinary, which takes no Level argument.
                case 6: //SGLN-64
                case 7: //SGLN-96
                case 15:
                    BitArray sgln = rensaRelBinaryEncoding.SGLN96ToBinary(GS1Company, Product, SerialNumber, SGLNFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sgln);
                    byte[] slgnResult = RensaRelCommon.BitArray2Bytes(sgln);
                    hexResult = RensaRelCommon.BitArray2HexString(sgln);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                // Indices 8, 9 and 16 share GRAI96ToBinary.
                case 8: //GRAI-64
                case 9: //GRAI-96
                case 16:
                    BitArray grai = rensaRelBinaryEncoding.GRAI96ToBinary(GS1Company, Product, SerialNumber, GRAIFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(grai);
                    byte[] graiResult = RensaRelCommon.BitArray2Bytes(grai);
                    hexResult = RensaRelCommon.BitArray2HexString(grai);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                // Indices 10, 11 and 17 share GIAI96ToBinary.
                case 10: //GIAI-64
                case 11: //GIAI-96
                case 17:
                    BitArray giai = rensaRelBinaryEncoding.GIAI96ToBinary(GS1Company, Product, SerialNumber, GIAIFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(giai);
                    byte[] giaiResult = RensaRelCommon.BitArray2Bytes(giai);
                    hexResult = RensaRelCommon.BitArray2HexString(giai);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                // Indices 18, 19 and 20 share GDTI96ToBinary.
                case 18: //GDTI-64
                case 19: //GDTI-96
                case 20:
                    BitArray gdti = rensaRelBinaryEncoding.GDTI96ToBinary(GS1Company, Product, SerialNumber, GDTIFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(gdti);
                    byte[] gdtiResult = RensaRelCommon.BitArray2Bytes(gdti);
                    hexResult = RensaRelCommon.BitArray2HexString(gdti);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                case 21: //GSRN-96
                    BitArray gsrn64 = rensaRelBinaryEncoding.GSRN96ToBinary(GS1Company, Product, SerialNumber, GSRNFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(gsrn64);
                    byte[] gsrn64Result = RensaRelCommon.BitArray2Bytes(gsrn64);
                    hexResult = RensaRelCommon.BitArray2HexString(gsrn64);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 22: //GSRNP-96
                    BitArray gsrn96 = rensaRelBinaryEncoding.GSRNPToBinary(GS1Company, Product, SerialNumber, GSRNFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(gsrn96);
                    byte[] gsrn96Result = RensaRelCommon.BitArray2Bytes(gsrn96);
                    hexResult = RensaRelCommon.BitArray2HexString(gsrn96);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                // Index 23 reaches CPI96ToBinary and passes Level like the SGTIN branch.
                case 23: //CPI-64
                    BitArray cpi = rensaRelBinaryEncoding.CPI96ToBinary(GS1Company, Product, Level, SerialNumber, CPIFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(cpi);
                    byte[] cpiResult = RensaRelCommon.BitArray2Bytes(cpi);
                    hexResult = RensaRelCommon.BitArray2HexString(cpi);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                // Index 24 reaches SGCN96ToBinary.
                case 24:
                    BitArray sgcn = rensaRelBinaryEncoding.SGCN96ToBinary(GS1Company, Product, SerialNumber, SGCNFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sgcn);
                    byte[] sgcnResult = RensaRelCommon.BitArray2Bytes(sgcn);
                    hexResult = RensaRelCommon.BitArray2HexString(sgcn);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                default: break;
            }
        }
        #endregion

        /// <summary>
        /// Converts hex text to bytes, two characters per byte. For example, "0A1F" gives {0x0A,
        /// 0x1F}.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            // Integer division drops a trailing odd character, so "ABC" gives {0xAB}. An empty
            // string gives an empty array.
            byte[] data = new byte[HexString.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {

                // A pair that is not valid hex makes Convert.ToInt32 throw FormatException. In
                // crownButton5_Click that exception lands in the catch that asks the user to check
                // the hex input.
                int value = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                data[i] = (byte)value;
            }
            return data;
        }

        /// <summary>
        /// 解析二进制编码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            // The usage charge must succeed before any decoding. A refusal or an exception returns
            // early, so no fields are changed.
            try
            {
                // Charges one use keyed by the current crownTextBox3 text. On success, one pending
                // record from the shared queue is sent as well.
                if (Account.consume(this.crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {

                    // When the charge is refused, a trial-ended notice and the WX dialog are shown
                    // and decoding is skipped.
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:400-000-0000 ！！");
                    WX wX = new WX();
                    wX.ShowDialog();
                    return;
                }
            }
            catch
            {
                // Any exception from the charge or the queue flush ends up here, so decoding is
                // skipped.
                MessageBox.Show("服务器连接失败...");
                return;
            }
            try
            {
                string result = "";
                byte[] bData;
                RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelRFIDrivers.RensaRelBinaryDecoding();
                // The hex is converted before DeCoding runs, so malformed hex fails here and the
                // whole block falls to the hex-input warning.
                bData = HexString2Bytes(this.crownTextBox9.Text.Trim());
                // The crownComboBox1 index is cast directly to EPCT, so the combo order must match
                // that enum's order.
                DeCoding(this.crownTextBox9.Text.Trim(), (EPCT)this.crownComboBox1.SelectedIndex);
                // The message is built from crownTextBox3 as it stands after DeCoding returns.
                result += "EPC代码:" + this.crownTextBox3.Text + Environment.NewLine;
                // GetProduct is called only when the text contains "gtin", and it receives the
                // prefix and item boxes joined without a separator.
                if (result.Contains("gtin"))
                {
                    result += GetProduct(this.crownTextBox4.Text.Trim() + this.crownTextBox5.Text.Trim());
                }
                MessageBox.Show(result); 
                // Detect works on the raw bytes, independently of the combo choice, to decide
                // whether the GSRN Plus fields should be written back.
                EPCT epct = rensaRelBinaryDecoding.Detect(bData);
                if (epct == EPCT.GSRNPlus)
                {
                    RensaRelRFIDrivers.GSRNPlus GSRNP = rensaRelBinaryDecoding.DeCodingGSRNPlusStruct(bData);

                    // The decoded filter value is used as a combo index. A value outside the
                    // combo's range throws ArgumentOutOfRangeException, which is reported as the
                    // hex warning.
                    this.crownComboBox7.SelectedIndex = (int)GSRNP.gSRNFilter;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox4.Text = GSRNP.Prefx;
                    this.crownTextBox5.Text = GSRNP.Item;
                    this.crownTextBox11.Text = GSRNP.CheckNum;



                    // DataToggle maps to index 1 when true and to index 0 when false.
                    if (GSRNP.DataToggle == true)
                    {
                        this.crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        this.crownComboBox11.SelectedIndex = 0;
                    }

                }
                // GSRNPlusPlus fills the same fields as GSRNPlus and adds the host name, its
                // encoding indicator and a checked crownCheckBox2.
                if (epct == EPCT.GSRNPlusPlus)
                {
                    RensaRelRFIDrivers.GSRNPlusPlus GSRNP = rensaRelBinaryDecoding.DeCodingGSRNPlusPlusStruct(bData);
                    this.crownComboBox7.SelectedIndex = (int)GSRNP.gSRNFilter;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox4.Text = GSRNP.Prefx;
                    this.crownTextBox5.Text = GSRNP.Item;
                    this.crownTextBox11.Text = GSRNP.CheckNum;
                    if (GSRNP.DataToggle == true)
                    {
                        this.crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        this.crownComboBox11.SelectedIndex = 0;
                    }
                    this.crownCheckBox2.Checked = true;
                    this.crownTextBox12.Text = GSRNP.hostName;
                    this.crownComboBox10.SelectedIndex = (int)GSRNP.hostNameEncodingIndicator;

                }
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }

        /// <summary>
        /// Returns text to append to the decode message: product details, a status notice, or ""
        /// when no lookup is made.
        /// </summary>
        private string GetProduct(string barcode)
        {

            String result = "";
            // A lookup runs only for a 12-character code that IsNumeric reports as false. Every
            // other input returns the empty result at the end.
            if (barcode.Length == 12 && (BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()) == false))
            {
                // If the server host does not answer a ping, net_state is set to 0 and an offline
                // notice is returned without querying.
                if (BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host) == false)
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }

                if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode) == true)
                {
                   return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                }
                else
                {
                    // The code is passed through EAN13_CRC_TEST before the query, and its return
                    // value replaces barcode for both the query and the consume call.
                    barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                }



                try
                {
                    // Queries with the stored account credentials. Any exception from the query or
                    // the later consume call returns the connection-failure text.
                    var res = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode,
                       BraraTra.melteRia.Account.info.AccessKeyId,
                       BraraTra.melteRia.Account.info.AccessSecret,
                       BraraTra.melteRia.Account.info.UserId);

                    // A ProductCode of "-1" is treated as a rate-limit reply; no use is charged
                    // and the wait notice is returned.
                    if (res.ProductCode == "-1")
                    {
                        return "查询频率过快，您可以休息1分钟后再来查询";
                    }
                    else
                    {
                        // A successful charge formats five product fields, one per line, and sends
                        // one queued record.
                        if (BraraTra.melteRia.Account.consume(barcode, 1))
                        {
                            result += "产品名称:" + res.ProductName + Environment.NewLine;
                            result += "产品条码:" + res.ProductCode + Environment.NewLine;
                            result += "企业名称:" + res.ProductFirmName + Environment.NewLine;
                            result += "产品规格:" + res.ProductSpecifications + Environment.NewLine;
                            result += "产品品牌:" + res.ProductBrand + Environment.NewLine;
                            //返消记录                                    
                            cumsumequeue();
                            return result;
                        }
                        else
                        {

                            // When the charge is refused, the payment dialog is shown modally
                            // before the insufficient-token text is returned.
                            pay bx = new pay();
                            bx.ShowDialog();
                            return "您的Token不足，请充值后再使用！！";
                        }
                    }
                }
                catch
                {
                   
                    return "服务器连接失败，请稍后再试";
                }
            }
            else
            {
                // Here result is still "", so the caller's message gets nothing appended.
                return result;

            }
        }


        /// <summary>
        /// 返消记录
        /// </summary>
        private void cumsumequeue()
        {
            // Sends at most one queued record per call; an empty queue does nothing.
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                // The record leaves the queue before the request, so it is put back only if the
                // request throws.
                var param = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity message = BraraTra.melteRia.ServiceApi.Request_Api.consume(param);

                    // Only an "ok" reply refreshes the four counters in Account.info. Any other
                    // reply drops the record without re-queuing it.
                    if (message.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = message.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = message.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = message.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = message.ValidityPeriod;
                    }
                }
                catch
                {
                    // A failed send re-queues the record at the back, behind any newer ones, and
                    // shows the connection error in the window title.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(param);
                    this.Text = "服务器连接异常.....";
                }
            }
        }
    }
}
