/*
 * These handlers of the form encode typed GS1 fields into EPC tag data and decode EPC hex back
 * into the form. crownButton4_Click picks an encoder by the scheme index in crownComboBox1 and
 * writes the binary and hex strings to crownTextBox3. crownButton5_Click first charges the account
 * through BraraTra.melteRia.Account.consume, then parses the hex in crownTextBox9, shows a summary
 * and, for ITIP+ or ITIP++ tags, writes the decoded fields back into the controls. GetProduct and
 * cumsumequeue share the static Account state: after a successful consume, cumsumequeue sends one
 * queued request to the service and copies the returned quota counters into Account.info.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.IO.Ports;
using System.Speech.Synthesis;
using System.Threading; //引入线程命名空间
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlITIPPlus : LostForm
    {
       

        /// <summary>
        /// Guards the storage-segment choice against the chip type picked in crownComboBox3.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Segment index 3 or above is accepted only when crownComboBox3 is at index 11. Any
            // other chip index with such a segment resets the choice and warns.
            if ((crownComboBox3.SelectedIndex != 11) && (crownComboBox2.SelectedIndex >= 3))
            {
                // Setting the index to 0 raises this handler again. Index 0 fails the >= 3 test,
                // so the reset ends after one extra call.
                crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }

        /// <summary>
        /// Encodes the company prefix, item and serial fields into one EPC scheme and shows the
        /// bits both as a 0/1 string and as hex.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            //使用类库：数值转换为各种格式编码
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string binaryResult = ""; //二进制：来保存结果 01101010101*******
            string hexResult = ""; //十六进制：来保存结果ABBFC

            string GS1Company = crownTextBox4.Text;         //GS1公司前缀号或UCC公司前缀号(后期调用函数需要字符串)
            string Product = crownTextBox5.Text;             //商品代码或资产代码
            string SerialNumber = crownTextBox7.Text;           //序列号
            // SelectedIndex is -1 when nothing is chosen, so Level becomes "-1". Only the SGTIN,
            // SSCC and CPI encoders receive it.
            string Level = "" + crownComboBox6.SelectedIndex;           //级别(后期调用函数需要字符串)
            #region         给值为空的初值赋值
            // The checks compare the raw Text with "", so whitespace-only input is passed on
            // unchanged. Only truly empty fields get a fixed default, so the encoders never get an
            // empty string.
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
            // Each handled index runs the same steps: build a BitArray, convert it to a binary
            // string and a hex string, and overwrite crownTextBox3.
            switch (crownComboBox1.SelectedIndex)
            {
                // These indices encode nothing, so crownTextBox3 keeps whatever text it held
                // before.
                case 0:
                case 12:
                case 13:
                    break;
                case 1: //GID-96
                    BitArray gid96 = rensaRelBinaryEncoding.GID96ToBinary(GS1Company, Product, SerialNumber);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(gid96);
                    byte[] gid96Result = RensaRelCommon.BitArray2Bytes(gid96);
                    hexResult = RensaRelCommon.BitArray2HexString(gid96);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                // The 64-labelled indices here and below call the same 96-bit encoder as their
                // neighbours. For example, indices 2, 3 and 14 all produce identical SGTIN-96
                // output.
                case 2: //SGTIN-64
                case 3: //SGTIN-96
                case 14:
                    BitArray sgtin96 = rensaRelBinaryEncoding.SGTIN96ToBinary(GS1Company, Product, Level, SerialNumber, SGTINFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sgtin96);
                    byte[] sgtin96Result = RensaRelCommon.BitArray2Bytes(sgtin96);
                    hexResult = RensaRelCommon.BitArray2HexString(sgtin96);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 4: //SSCC-64
                case 5: //SSCC-96
                    BitArray sscc = rensaRelBinaryEncoding.SSCC96ToBinary(GS1Company, Product, Level, SerialNumber, SSCCFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sscc);
                    byte[] ssccResult = RensaRelCommon.BitArray2Bytes(sscc);
                    hexResult = RensaRelCommon.BitArray2HexString(sscc);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 6: //SGLN-64
                case 7: //SGLN-96
                case 15:
                    BitArray sgln = rensaRelBinaryEncoding.SGLN96ToBinary(GS1Company, Product, SerialNumber, SGLNFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sgln);
                    byte[] slgnResult = RensaRelCommon.BitArray2Bytes(sgln);
                    hexResult = RensaRelCommon.BitArray2HexString(sgln);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 8: //GRAI-64
                case 9: //GRAI-96
                case 16:
                    BitArray grai = rensaRelBinaryEncoding.GRAI96ToBinary(GS1Company, Product, SerialNumber, GRAIFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(grai);
                    byte[] graiResult = RensaRelCommon.BitArray2Bytes(grai);
                    hexResult = RensaRelCommon.BitArray2HexString(grai);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                case 10: //GIAI-64
                case 11: //GIAI-96
                case 17:
                    BitArray giai = rensaRelBinaryEncoding.GIAI96ToBinary(GS1Company, Product, SerialNumber, GIAIFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(giai);
                    byte[] giaiResult = RensaRelCommon.BitArray2Bytes(giai);
                    hexResult = RensaRelCommon.BitArray2HexString(giai);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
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
                // CPI is the only scheme outside SGTIN and SSCC that also receives Level.
                case 23: //CPI-64
                    BitArray cpi = rensaRelBinaryEncoding.CPI96ToBinary(GS1Company, Product, Level, SerialNumber, CPIFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(cpi);
                    byte[] cpiResult = RensaRelCommon.BitArray2Bytes(cpi);
                    hexResult = RensaRelCommon.BitArray2HexString(cpi);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                // Index 24 encodes SGCN.
                case 24:
                    BitArray sgcn = rensaRelBinaryEncoding.SGCN96ToBinary(GS1Company, Product, SerialNumber, SGCNFilterValue.AllOthers);
                    binaryResult = RensaRelCommon.BitArray2BinaryString(sgcn);
                    byte[] sgcnResult = RensaRelCommon.BitArray2Bytes(sgcn);
                    hexResult = RensaRelCommon.BitArray2HexString(sgcn);
                    crownTextBox3.Text = "二进制：" + binaryResult + Environment.NewLine + "十六进制：" + hexResult;
                    break;
                // Indices outside 0–24 leave crownTextBox3 untouched.
                default: break;
            }
        }

        /// <summary>
        /// Parses pairs of hex digits into bytes, in order, with no separators allowed.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            // Integer division drops an odd trailing digit. For example, "0A1" gives one byte,
            // 0x0A.
            byte[] bytes = new byte[HexString.Length / 2];

            for (int i = 0; i < bytes.Length; i++)
            {
                // For example, "1F" parses to 31. A non-hex pair makes Convert.ToInt32 throw
                // FormatException, and the caller catches it.
                int Value = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                bytes[i] = (byte)Value;
            }
            return bytes;
        }
      
        /// <summary>
        /// Works in two phases. A billing check gates everything, then the decode runs, and any
        /// failure in the decode is reported as bad hex input.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
                try
                {
                    // Decoding continues only when consume returns true. A false result shows the
                    // trial-ended notice with the WX dialog. An exception is reported as a server
                    // connection failure. Both paths return before any decoding.
                    if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                    {
                        cumsumequeue();
                    }
                    else
                    {
                        MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                        WX wx = new WX();
                        wx.ShowDialog();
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

                    string tips = "";

                    drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
                    byte[] decodeBytes;
                    // The bytes are parsed before DeCoding, so a malformed hex string throws here
                    // and goes straight to the hex-check message.
                    decodeBytes = HexString2Bytes(crownTextBox9.Text.Trim());

                    // The scheme combo index is cast directly to EPCT, so the combo item order
                    // must match the enum values.
                    DeCoding(crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)crownComboBox1.SelectedIndex);
                    tips += "EPC代码:" + crownTextBox3.Text + Environment.NewLine;
                    // The lookup runs only when the text, which is the prefix plus crownTextBox3's
                    // contents, contains lowercase "gtin". GetProduct then receives the company
                    // prefix and the product code joined together.
                    if(tips.Contains("gtin"))
                    {
                        tips += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                    }
                    // The summary is shown before the controls are refilled from the decoded
                    // bytes.
                    MessageBox.Show(tips);
                    // Detect works from the bytes themselves, independently of the scheme chosen
                    // in crownComboBox1.
                    BarCodePrint.EPCT detected = rensaRelBinaryDecoding.Detect(decodeBytes);
                    if (detected == BarCodePrint.EPCT.ITIPPlus)
                    {
                        ITIPPlus toiplus = rensaRelBinaryDecoding.DeCodingITIPPlusStruct(decodeBytes);
                        // Enum values are used as combo indices. A value past the item count makes
                        // the ComboBox setter throw ArgumentOutOfRangeException, which lands in
                        // the hex-error catch.
                        crownComboBox7.SelectedIndex = (int)toiplus.iTIPFilter;
                        // Level is reset to its first entry, because the decoded structure does
                        // not set it here.
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox4.Text = toiplus.Prefx;
                        crownTextBox5.Text = toiplus.Item;
                        crownTextBox11.Text = toiplus.Piece;
                        crownTextBox12.Text = toiplus.Total;
                        // DataToggle maps to index 1 for true and 0 for false.
                        if (toiplus.DataToggle == true)
                            crownComboBox11.SelectedIndex = 1;
                        if (toiplus.DataToggle == false)
                            crownComboBox11.SelectedIndex = 0;
                        crownComboBox9.SelectedIndex = (int)toiplus.encodingIndicator;
                    }

                    // ITIP++ fills the same fields as ITIP+, then also ticks crownCheckBox2 and
                    // fills the host name and its encoding indicator.
                    if (detected == BarCodePrint.EPCT.ITIPPlusPlus)
                    {
                        ITIPPlusPlus toipluspulse = rensaRelBinaryDecoding.DeCodingITIPPlusPlusStruct(decodeBytes);
                        crownComboBox7.SelectedIndex = (int)toipluspulse.iTIPFilter;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox4.Text = toipluspulse.Prefx;
                        crownTextBox5.Text = toipluspulse.Item;
                        crownTextBox11.Text = toipluspulse.Piece;
                        crownTextBox12.Text = toipluspulse.Total;
                        if (toipluspulse.DataToggle == true)
                            crownComboBox11.SelectedIndex = 1;
                        if (toipluspulse.DataToggle == false)
                            crownComboBox11.SelectedIndex = 0;
                        crownComboBox9.SelectedIndex = (int)toipluspulse.encodingIndicator;
                        crownCheckBox2.Checked = true;
                        crownTextBox13.Text = toipluspulse.hostName;
                        crownComboBox10.SelectedIndex = (int)toipluspulse.hostNameEncodingIndicator;
                    }

                }
                catch (Exception)
                {
                    // Any exception from parsing, decoding or refilling the controls ends up here
                    // with one generic message.
                    MessageBox.Show("请核对输入的16进制数据是否准确");
                }
        }
        /// <summary>
        /// Returns text to append to the decode summary. An empty string means nothing is added.
        /// </summary>
        private string GetProduct(string barcode)
        {
            string result = "";
            // Only a 12-character barcode for which IsNumeric returns false goes on to the lookup.
            // Every other input returns the empty result.
            if (barcode.Length == 12 && BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()) == false)
            {
                // Before any request, the code pings the server host. An unreachable host sets
                // net_state to 0 and returns the offline message.
                if (BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host) == false)
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }
                else
                {
                    if (barcode.Length == 12 && BraraTra.melteRia.comm.cfunc.IsNumeric(barcode) == false)
                    {
                        // The barcode is replaced by the EAN13_CRC_TEST result, and that value is
                        // what gets queried and charged.
                        barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                        try
                        {
                            var res = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                            // A ProductCode of "-1" marks a rate-limited reply. The code returns a
                            // wait message without calling consume.
                            if (res.ProductCode == "-1")
                            {
                                return "查询频率过快，您可以休息1分钟后再来查询";
                            }
                            else if (BraraTra.melteRia.Account.consume(barcode, 1))
                            {
                                // After a successful consume, five labelled lines are built from
                                // the reply. cumsumequeue then runs before returning.
                                result += "产品名称:" + res.ProductName + Environment.NewLine;
                                result += "产品条码:" + res.ProductCode + Environment.NewLine;
                                result += "企业名称:" + res.ProductFirmName + Environment.NewLine;
                                result += "产品规格:" + res.ProductSpecifications + Environment.NewLine;
                                result += "产品品牌:" + res.ProductBrand + Environment.NewLine;
                                cumsumequeue();
                                return result;
                            }
                            else
                            {
                                // When consume returns false, the pay dialog opens modally and the
                                // message is returned after it closes.
                                pay f = new pay();
                                f.ShowDialog();
                                return "您的Token不足，请充值后再使用！！";
                            }
                        }
                        catch (Exception)
                        {
                            // Exceptions from either query or consume end up here.
                            return "服务器连接失败，请稍后再试";
                        }
                    }
                    else
                    {
                        return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                    }

                }
            }
            else
            {
                return result;
            }
        }
        /// <summary>
        /// Sends at most one queued consume request per call and refreshes the local quota counters
        /// from the reply.
        /// </summary>
        private void cumsumequeue()
        {
            // An empty queue makes the call do nothing.
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                // The request is removed from the queue before sending. It is put back only on an
                // exception, further down.
                var queuereqs = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    var queueres = BraraTra.melteRia.ServiceApi.Request_Api.consume(queuereqs);
                    // A result other than "ok" leaves the counters unchanged, and the request is
                    // not re-queued.
                    if (queueres.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = queueres.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = queueres.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = queueres.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = queueres.ValidityPeriod;
                    }
                }
                catch (Exception)
                {
                    // A failed send puts the request back at the tail, so a later call retries it.
                    // The window title shows the connection error meanwhile.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(queuereqs);
                    this.Text = "服务器连接异常.....";
                }
            }
        }

    }
}
