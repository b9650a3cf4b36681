/*
 * Builds a 96-bit EPC from the header, filter and serial text boxes for the scheme picked in
 * crownComboBox1, and shows it as binary and hex in crownTextBox3. The decode button first charges
 * one unit against the shared BraraTra.melteRia.Account quota and calls cumsumequeue, which sends
 * one queued consumption record to the server. It then decodes the hex typed in crownTextBox9 and,
 * when the EPC text mentions "gtin", asks GetProduct for online product data. GetProduct charges
 * the same Account and calls cumsumequeue again after a successful lookup.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSYLAVAN : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// When crownComboBox3 is at any index other than 11 and a bank at index 3 or later is
        /// chosen, the choice is reset to the first entry and a warning is shown. Only index 11 of
        /// crownComboBox3 allows those banks.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox3.SelectedIndex != 11 && crownComboBox2.SelectedIndex >= 3)
            {
                crownComboBox2.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
            }
        }

        private void crownButton4_Click(object sender, EventArgs e)
        {
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string binaryString = "";
            string hexString = "";
            string Header = crownTextBox4.Text;
            string Filter = crownTextBox5.Text;
            string Serial = crownTextBox7.Text;

            // Blank boxes fall back to fixed defaults, so with all three empty the encoders get
            // Header "999999999999", Filter "0" and Serial "12345". Only these local copies
            // change; the text boxes stay blank.
            if (crownTextBox4.Text == "")
            {
                Header = "999999999999";//百万级GID96
            }
            if (crownTextBox5.Text == "")
            {
                Filter = "0";
            }
            if (crownTextBox7.Text == "")
            {
                Serial = "12345";
            }

            // Each scheme group calls its own RensaRelBinaryEncoding method and writes the same
            // binary and hex pair into crownTextBox3. Index 0 does nothing, and indexes 12, 13 or
            // past 24 match no case, so in those cases crownTextBox3 keeps its previous text.
            switch (crownComboBox1.SelectedIndex)
            {
                case 0:
                    break;
                case 1://--------------GID96----------------
                    BitArray gid96 = rensaRelBinaryEncoding.GID96ToBinary(Header, Filter, Serial);

                    binaryString = RensaRelCommon.BitArray2BinaryString(gid96);
                    byte[] gid96_bytes = RensaRelCommon.BitArray2Bytes(gid96);
                    hexString = RensaRelCommon.BitArray2HexString(gid96);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 2:
                case 3:
                case 14://--------------SGTIN96----------------
                    // The partition value is crownComboBox6's position as text, so the first entry
                    // gives "0" and no selection gives "-1". SSCC and CPI read it the same way.
                    int index = crownComboBox6.SelectedIndex;
                    string SGTIN_PartitionValue = index.ToString();

                    BitArray sgtin96 = rensaRelBinaryEncoding.SGTIN96ToBinary(Header, Filter, SGTIN_PartitionValue,
                        Serial, SGTINFilterValue.AllOthers);

                    binaryString = RensaRelCommon.BitArray2BinaryString(sgtin96);
                    byte[] sgtin96_bytes = RensaRelCommon.BitArray2Bytes(sgtin96);
                    hexString = RensaRelCommon.BitArray2HexString(sgtin96);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 4:
                case 5://--------------SSCC96----------------
                    int index2 = crownComboBox6.SelectedIndex;
                    string SSCC_PartitionValue = index2.ToString();

                    BitArray sscc96 = rensaRelBinaryEncoding.SSCC96ToBinary(Header, Filter, SSCC_PartitionValue,
                            Serial, SSCCFilterValue.AllOthers);

                    binaryString = RensaRelCommon.BitArray2BinaryString(sscc96);
                    byte[] sscc96_bytes = RensaRelCommon.BitArray2Bytes(sscc96);
                    hexString = RensaRelCommon.BitArray2HexString(sscc96);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                // SGLN, GRAI, GIAI, GDTI, GSRN and SGCN take no partition argument; only SGTIN,
                // SSCC and CPI read crownComboBox6.
                case 6:
                case 7:
                case 15://--------------SGLN96--------------

                    BitArray sgln96 = rensaRelBinaryEncoding.SGLN96ToBinary(Header, Filter, Serial, SGLNFilterValue.AllOthers);

                    binaryString = RensaRelCommon.BitArray2BinaryString(sgln96);
                    byte[] sgln96_bytes = RensaRelCommon.BitArray2Bytes(sgln96);
                    hexString = RensaRelCommon.BitArray2HexString(sgln96);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 8:
                case 9:
                case 16://--------------GRAI96----------------
                    BitArray grai96 = rensaRelBinaryEncoding.GRAI96ToBinary(Header, Filter, Serial, GRAIFilterValue.AllOthers);

                    binaryString = RensaRelCommon.BitArray2BinaryString(grai96);
                    byte[] grai96_bytes = RensaRelCommon.BitArray2Bytes(grai96);
                    hexString = RensaRelCommon.BitArray2HexString(grai96);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 10:
                case 11:
                case 17://--------------GIAI96----------------
                    BitArray giai96 = rensaRelBinaryEncoding.GIAI96ToBinary(Header, Filter, Serial, GIAIFilterValue.AllOthers);

                    binaryString = RensaRelCommon.BitArray2BinaryString(giai96);
                    byte[] giai96_bytes = RensaRelCommon.BitArray2Bytes(giai96);
                    hexString = RensaRelCommon.BitArray2HexString(giai96);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 18://--------------GDTI96----------------
                case 19:
                case 20:
                    BitArray gdti96 = rensaRelBinaryEncoding.GDTI96ToBinary(Header, Filter, Serial, GDTIFilterValue.AllOthers);

                    binaryString = RensaRelCommon.BitArray2BinaryString(gdti96);
                    byte[] gdti96_bytes = RensaRelCommon.BitArray2Bytes(gdti96);
                    hexString = RensaRelCommon.BitArray2HexString(gdti96);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 21://--------------GSRN96----------------
                    BitArray gsrnp96 = rensaRelBinaryEncoding.GSRN96ToBinary(Header, Filter, Serial, GSRNFilterValue.AllOthers);

                    binaryString = RensaRelCommon.BitArray2BinaryString(gsrnp96);
                    byte[] gsrnp96_bytes = RensaRelCommon.BitArray2Bytes(gsrnp96);
                    hexString = RensaRelCommon.BitArray2HexString(gsrnp96);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                // Index 22 calls GSRNPToBinary rather than GSRN96ToBinary, but passes the same
                // GSRNFilterValue enum as index 21.
                case 22://--------------GSRNP96----------------
                    BitArray gsrnp962 = rensaRelBinaryEncoding.GSRNPToBinary(Header, Filter, Serial, GSRNFilterValue.AllOthers);

                    binaryString = RensaRelCommon.BitArray2BinaryString(gsrnp962);
                    byte[] gsrnp962_bytes = RensaRelCommon.BitArray2Bytes(gsrnp962);
                    hexString = RensaRelCommon.BitArray2HexString(gsrnp962);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 23://--------------CPI96----------------
                    int index3 = crownComboBox6.SelectedIndex;
                    string CPI_PartitionValue = index3.ToString();

                    BitArray cpi96 = rensaRelBinaryEncoding.CPI96ToBinary(Header, Filter, CPI_PartitionValue,
                        Serial, CPIFilterValue.AllOthers);

                    binaryString = RensaRelCommon.BitArray2BinaryString(cpi96);
                    byte[] cpi96_bytes = RensaRelCommon.BitArray2Bytes(cpi96);
                    hexString = RensaRelCommon.BitArray2HexString(cpi96);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
                case 24://--------------SGCN96----------------
                    BitArray sgcn96 = rensaRelBinaryEncoding.SGCN96ToBinary(Header, Filter, Serial, SGCNFilterValue.AllOthers);

                    binaryString = RensaRelCommon.BitArray2BinaryString(sgcn96);
                    byte[] sgcn96_bytes = RensaRelCommon.BitArray2Bytes(sgcn96);
                    hexString = RensaRelCommon.BitArray2HexString(sgcn96);
                    crownTextBox3.Text = "二进制：" + binaryString + Environment.NewLine + "十六进制：" + hexString;
                    break;
            }
        }
        /// <summary>
        /// 将十六进制代码转数值
        /// </summary>
        /// <param name="HexString"></param>
        /// <returns></returns>

        private byte[] HexString2Bytes(string HexString)
        {
            // Reads the string two characters at a time as base-16 byte values. The length is
            // halved with integer division, so an odd trailing character is dropped ("0A1" gives
            // one byte, 0x0A). An empty string gives an empty array, and a pair that is not hex
            // makes Convert.ToInt32 throw FormatException.
            byte[] bytes = new byte[HexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                int iValue = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                bytes[i] = (byte)iValue;
            }
            return bytes;
        }

        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // The charge is keyed by the current crownTextBox3 text. A false result shows the
                // expired-trial notice and the WX dialog, then ends the action. Any exception
                // reaching this block is reported as a server connection failure and stops
                // decoding.
                if (!BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:10000000000 ！！");
                    WX wx = new WX();
                    wx.ShowDialog();
                    return;
                }
                cumsumequeue();
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
                return;
            }

            try
            {
                string str = "";
                RensaRelBinaryDecoding bind = new RensaRelBinaryDecoding();
                // Converting the hex text here means malformed input throws before DeCoding runs,
                // and the catch below reports it as a hex-format error.
                byte[] epc = HexString2Bytes(crownTextBox9.Text.Trim());
            
                // crownComboBox1's index is cast straight to EPCT, so the list positions must line
                // up with that enum's numeric values.
                DeCoding(crownTextBox9.Text.Trim(), (EPCT)crownComboBox1.SelectedIndex);
                // crownTextBox3 is read after DeCoding has run, and it is the only variable text
                // in str. The lookup therefore happens only if that text contains lowercase
                // "gtin", since Contains compares case-sensitively.
                str += "EPC代码:" + crownTextBox3.Text + Environment.NewLine;
                if (str.Contains("gtin"))
                {
                    // The lookup key joins the raw trimmed header and filter boxes, not the
                    // defaults used by the encode button.
                    str += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(str);
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }
        }

        /// <summary>
        /// Only a 12-character key for which IsNumeric returns false goes online; every other key
        /// returns an empty string, so the caller appends nothing. For example, header
        /// "999999999999" plus filter "0" is 13 characters and returns "".
        /// </summary>
        private string GetProduct(string barcode)
        {
            string showMsg = "";
            if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {
                // If the server host does not answer the ping, Account.net_state is set to 0 and
                // the offline message is returned without querying.
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
                {
                    BraraTra.melteRia.Account.net_state = 0; //设置服务器连状态为离线状态
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }
                else
                {
                    if (barcode.Length == 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                    {
                        // The key is replaced by EAN13_CRC_TEST's result, so the query and the
                        // charge below use that value rather than the raw key.
                        barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                        try
                        {
                            var model = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                            // A ProductCode of "-1" is treated as the rate-limit reply and returns
                            // before any charge.
                            if (model.ProductCode == "-1")
                            {
                                return "查询频率过快，您可以休息1分钟后再来查询";
                            }
                            // Product details are returned only after one unit is charged for this
                            // barcode, followed by a sync of one queued record. A refused charge
                            // opens the pay dialog modally and returns the low-token message
                            // instead. Any exception from the query or the charge returns the
                            // connection-failure message.
                            if (BraraTra.melteRia.Account.consume(barcode, 1))
                            {
                                showMsg += "产品名称:" + model.ProductName + Environment.NewLine;
                                showMsg += "产品条码:" + model.ProductCode + Environment.NewLine;
                                showMsg += "企业名称:" + model.ProductFirmName + Environment.NewLine;
                                showMsg += "产品规格:" + model.ProductSpecifications + Environment.NewLine;
                                showMsg += "产品品牌:" + model.ProductBrand + Environment.NewLine;
                                cumsumequeue();
                                return showMsg;
                            }
                            else
                            {
                                pay wb = new pay();
                                wb.ShowDialog();
                                return "您的Token不足，请充值后再使用！！";
                            }
                        }
                        catch
                        {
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
                return "";
            }

        }

        /// <summary>
        /// 将消费记录同步到服务器
        /// </summary>

        private void cumsumequeue()
        {
            // Sends at most one queued record per call, so a backlog shrinks by one record each
            // time this runs. An empty queue does nothing.
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                // The record is removed before the request, so a reply other than "ok" leaves it
                // off the queue and the account values unchanged.
                var model = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    var r = BraraTra.melteRia.ServiceApi.Request_Api.consume(model);
                    if (r.consumeResult == "ok")
                    {
                        // On "ok", the four server-reported values overwrite the local
                        // Account.info, so the local counters follow the server's figures.
                        BraraTra.melteRia.Account.info.AccessTotalCount = r.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = r.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = r.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = r.ValidityPeriod;
                    }
                }
                catch
                {
                    // On an exception the record is put back with Enqueue, behind any others still
                    // waiting, and the form title shows the connection error. The next call sends
                    // whichever record is then first.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(model);
                    this.Text = "服务器连接异常.....";
                }
            }

        }


    }
}
