/*
 * Builds EPC tag codes from the form's text boxes and shows them as binary and hexadecimal text,
 * and decodes a typed hex code after a usage check against the account service. crownComboBox1's
 * index picks the encoding scheme on encode and is also cast to the decode type, so both paths
 * rely on that combo's item order. The account service is reached through
 * BraraTra.melteRia.Account; each successful consume call is followed by cumsumequeue, which sends
 * at most one queued consume request and copies the returned counters into Account.info.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSSCC96 : ReaLTaiizor.Forms.LostForm
    {
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unless crownComboBox3 is at index 11, crownComboBox2 may only hold indexes 0 to 2; a
            // higher choice is reset to 0 and the user is told the chip has no such memory area.
            if (crownComboBox3.SelectedIndex != 11)
            {
                if (crownComboBox2.SelectedIndex >= 3)
                {
                    // Setting SelectedIndex here raises this handler again, but index 0 passes the
                    // check, so it does not loop.
                    crownComboBox2.SelectedIndex = 0;
                    MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");

                }
            }
        }

        /// <summary>
        /// Encodes the identifier fields into one EPC scheme chosen by crownComboBox1's index and
        /// writes the binary and hex strings into crownTextBox3. Indexes 0, 12, 13 and -1 (no
        /// selection) reach the default branch and leave crownTextBox3 unchanged.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string Bin;
            string Hex;
            string GTIN = crownTextBox4.Text;
            string FTIN = crownTextBox5.Text;
            string SerialNo = crownTextBox7.Text;

            string filtervalue;
            int index = crownComboBox6.SelectedIndex;
            // The filter value is the position in crownComboBox6 as a decimal string, so the third
            // entry gives "2". Only the SGTIN, SSCC and CPI encoders receive it.
            filtervalue = index.ToString();
            // Empty fields are replaced by fixed sample values so that the encoders always receive
            // non-empty strings.
            if (crownTextBox4.Text=="")
            {
                GTIN = "999999999999";
            }
            if (crownTextBox5.Text=="")
            {
                FTIN = "0";
            }
            if (crownTextBox7.Text=="")
            {
                SerialNo = "12345";
            }
            // index is reused here: from this line on it holds the scheme selection, not the
            // filter position.
            index = crownComboBox1.SelectedIndex;
            switch (index)
            {
                case 1:
                    // GID-96 takes no filter arguments, so it ignores both crownComboBox6 and the
                    // filter enums.
                    BitArray GID_96 = rensaRelBinaryEncoding.GID96ToBinary(GTIN, FTIN, SerialNo);
                    Bin = RensaRelCommon.BitArray2BinaryString(GID_96);
                    byte[] BYTE3 = RensaRelCommon.BitArray2Bytes(GID_96);
                    Hex = RensaRelCommon.BitArray2HexString(GID_96);
                    // The output holds two lines, labelled binary and hexadecimal, separated by
                    // Environment.NewLine.
                    crownTextBox3.Text = "二进制：" + Bin + Environment.NewLine + "十六进制：" + Hex;

                    break;
                case 2:
                case 3:
                case 14:
                    BitArray SGTIN_96 = rensaRelBinaryEncoding.SGTIN96ToBinary(GTIN, FTIN, filtervalue, SerialNo, SGTINFilterValue.AllOthers);
                    Bin = RensaRelCommon.BitArray2BinaryString(SGTIN_96);
                    byte[] BYTE2 = RensaRelCommon.BitArray2Bytes(SGTIN_96);
                    Hex = RensaRelCommon.BitArray2HexString(SGTIN_96);
                    crownTextBox3.Text = "二进制：" + Bin + Environment.NewLine + "十六进制：" + Hex;

                    break;
                case 4:
                case 5:
                    BitArray SSCC_96 = rensaRelBinaryEncoding.SSCC96ToBinary(GTIN, FTIN, filtervalue, SerialNo, SSCCFilterValue.AllOthers);
                    Bin = RensaRelCommon.BitArray2BinaryString(SSCC_96);
                    byte[] BYTE4 = RensaRelCommon.BitArray2Bytes(SSCC_96);
                    Hex = RensaRelCommon.BitArray2HexString(SSCC_96);
                    crownTextBox3.Text = "二进制：" + Bin + Environment.NewLine + "十六进制：" + Hex;

                    break;
                case 6:
                case 7:
                case 15:
                    BitArray SGLN_96 = rensaRelBinaryEncoding.SGLN96ToBinary(GTIN, FTIN, SerialNo, SGLNFilterValue.AllOthers);
                    Bin = RensaRelCommon.BitArray2BinaryString(SGLN_96);
                    byte[] BYTE5 = RensaRelCommon.BitArray2Bytes(SGLN_96);
                    Hex = RensaRelCommon.BitArray2HexString(SGLN_96);
                    crownTextBox3.Text = "二进制：" + Bin + Environment.NewLine + "十六进制：" + Hex;

                    break;
                case 8:
                case 9:
                case 16:
                    BitArray GRAI_96 = rensaRelBinaryEncoding.GRAI96ToBinary(GTIN, FTIN, SerialNo, GRAIFilterValue.AllOthers);
                    Bin = RensaRelCommon.BitArray2BinaryString(GRAI_96);
                    byte[] BYTE6 = RensaRelCommon.BitArray2Bytes(GRAI_96);
                    Hex = RensaRelCommon.BitArray2HexString(GRAI_96);
                    crownTextBox3.Text = "二进制：" + Bin + Environment.NewLine + "十六进制：" + Hex;

                    break;
                case 10:
                case 11:
                case 17:
                    BitArray GIAI_96 = rensaRelBinaryEncoding.GIAI96ToBinary(GTIN, FTIN, SerialNo, GIAIFilterValue.AllOthers);
                    Bin = RensaRelCommon.BitArray2BinaryString(GIAI_96);
                    byte[] BYTE7 = RensaRelCommon.BitArray2Bytes(GIAI_96);
                    Hex = RensaRelCommon.BitArray2HexString(GIAI_96);
                    crownTextBox3.Text = "二进制：" + Bin + Environment.NewLine + "十六进制：" + Hex;

                    break;
                case 18:
                case 19:
                case 20:
                    BitArray GDTI_96 = rensaRelBinaryEncoding.GDTI96ToBinary(GTIN, FTIN, SerialNo, GDTIFilterValue.AllOthers);
                    Bin = RensaRelCommon.BitArray2BinaryString(GDTI_96);
                    byte[] BYTE8 = RensaRelCommon.BitArray2Bytes(GDTI_96);
                    Hex = RensaRelCommon.BitArray2HexString(GDTI_96);
                    crownTextBox3.Text = "二进制：" + Bin + Environment.NewLine + "十六进制：" + Hex;

                    break;
                case 21:
                    BitArray GSRN_96 = rensaRelBinaryEncoding.GSRN96ToBinary(GTIN, FTIN, SerialNo, GSRNFilterValue.AllOthers);
                    Bin = RensaRelCommon.BitArray2BinaryString(GSRN_96);
                    byte[] BYTE9 = RensaRelCommon.BitArray2Bytes(GSRN_96);
                    Hex = RensaRelCommon.BitArray2HexString(GSRN_96);
                    crownTextBox3.Text = "二进制：" + Bin + Environment.NewLine + "十六进制：" + Hex;

                    break;
                case 22:
                    // Index 22 uses the GSRNP encoder but keeps the GSRN filter enum.
                    BitArray GSRN_128 = rensaRelBinaryEncoding.GSRNPToBinary(GTIN, FTIN, SerialNo, GSRNFilterValue.AllOthers);
                    Bin = RensaRelCommon.BitArray2BinaryString(GSRN_128);
                    byte[] BYTE10 = RensaRelCommon.BitArray2Bytes(GSRN_128);
                    Hex = RensaRelCommon.BitArray2HexString(GSRN_128);
                    crownTextBox3.Text = "二进制：" + Bin + Environment.NewLine + "十六进制：" + Hex;

                    break;
                case 23:
                    BitArray CPI_96 = rensaRelBinaryEncoding.CPI96ToBinary(GTIN, FTIN, filtervalue, SerialNo, CPIFilterValue.AllOthers);
                    Bin = RensaRelCommon.BitArray2BinaryString(CPI_96);
                    byte[] BYTE11 = RensaRelCommon.BitArray2Bytes(CPI_96);
                    Hex = RensaRelCommon.BitArray2HexString(CPI_96);
                    crownTextBox3.Text = "二进制：" + Bin + Environment.NewLine + "十六进制：" + Hex;

                    break;
                case 24:
                    BitArray SGCN_96 = rensaRelBinaryEncoding.SGCN96ToBinary(GTIN, FTIN, SerialNo, SGCNFilterValue.AllOthers);
                    Bin = RensaRelCommon.BitArray2BinaryString(SGCN_96);
                    byte[] BYTE12 = RensaRelCommon.BitArray2Bytes(SGCN_96);
                    Hex = RensaRelCommon.BitArray2HexString(SGCN_96);
                    crownTextBox3.Text = "二进制：" + Bin + Environment.NewLine + "十六进制：" + Hex;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Turns each pair of hex digits into one byte, so "0A1F" gives {0x0A, 0x1F}. Odd-length
        /// input drops its last character, and an empty string gives an empty array. A non-hex pair
        /// makes Convert.ToInt32 throw a FormatException.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] HexBytes = new byte[HexString.Length / 2];
            for (int i = 0; i < HexBytes.Length; i++)
            {
                int NumberChar = Convert.ToInt32(HexString.Substring(i * 2, 2), 16);
                HexBytes[i] = (byte)NumberChar;
            }
            return HexBytes;
        }

        /// <summary>
        /// Decodes the hex text in crownTextBox9, but only after a consume call for the current
        /// crownTextBox3 text succeeds. A false result shows the trial-ended message and the WX
        /// dialog. Any exception in that first step is reported as a server connection failure, and
        /// the decode step does not run.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try {
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                    {
                        // After a successful consume, one pending queued request is sent to keep
                        // the account counters current.
                        cumsumequeue();
                    }
                    else
                    {
                        MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:13800000000 ！！");
                        WX w = new WX();
                        w.ShowDialog();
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
                string msg = "";
                RensaRelBinaryDecoding Decode = new RensaRelBinaryDecoding();
                // This call runs the hex parse ahead of DeCoding, so malformed hex throws here and
                // lands in the catch below.
                HexString2Bytes(crownTextBox9.Text.Trim());
                // The combo index is cast straight to BarCodePrint.EPCT, so index n becomes the
                // enum value with underlying value n.
                DeCoding(crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)crownComboBox1.SelectedIndex);
                msg = msg + "EPC代码:" + crownTextBox3.Text + Environment.NewLine;
                if (msg.Contains("gtin"))
                {
                    msg = msg + GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                MessageBox.Show(msg);

                
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
                return;
            }
        }
        /// <summary>
        /// Looks up product details for a barcode through the remote query API and returns them as
        /// display text. Every path returns a user-facing string, never null. The lookup runs only
        /// for a 12-character barcode that IsNumeric reports as non-numeric; every other input
        /// returns the empty string.
        /// </summary>
        private string GetProduct( string barcode)
        {
            string value = "";

            if (barcode.Length == 12 && BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()) == false)
            {
                // A failed ping marks the account offline (net_state 0) and returns before any
                // query is sent.
                if (BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host) == false)
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                }
                if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode) == true)
                {
                    return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";
                }
                // The barcode is passed through EAN13_CRC_TEST before the query, and the result
                // replaces barcode for both the query and the consume call.
                barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);

                try
                {
                    var response = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                    // A ProductCode of "-1" is read as a rate-limit reply, so the user is asked to
                    // wait a minute and no consume is recorded.
                    if (response.ProductCode == "-1")
                    {
                        return "查询频率过快，您可以休息1分钟后再来查询";
                    }
                    else
                    {
                        // Product details are returned only when the consume succeeds; otherwise
                        // the pay dialog opens and a low-token message is returned.
                        if (BraraTra.melteRia.Account.consume(barcode, 1))
                        {
                            value = value + "产品名称:" + response.ProductName + Environment.NewLine;
                            value = value + "产品条码:" + response.ProductCode + Environment.NewLine;
                            value = value + "企业名称:" + response.ProductFirmName + Environment.NewLine;
                            value = value + "产品规格:" + response.ProductSpecifications+ Environment.NewLine;
                            value = value + "产品品牌:" + response.ProductBrand + Environment.NewLine;
                            cumsumequeue();
                            return value;
                        }
                        else
                        {
                              pay w = new pay();
                            w.ShowDialog();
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
                return value;
            }

        }
        /// <summary>
        /// Sends at most one request from Account.consumequeue per call, oldest first, and does
        /// nothing when the queue is empty. An "ok" reply copies four account counters into
        /// Account.info. Any other reply drops the request and leaves the counters as they were.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity request = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    var response = BraraTra.melteRia.ServiceApi.Request_Api.consume(request);
                    if (response.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = response.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = response.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = response.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = response.ValidityPeriod;

                    }
                    
                }
                catch
                {
                    // A request whose send throws is put back on the queue so a later call retries
                    // it, and the window title shows the connection error.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(request);
                    this.Text = "服务器连接异常.....";
                }
                
            }
        }
    }
}
