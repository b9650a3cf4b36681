/*
 * Encodes EPC identifiers of several GS1 schemes into 96-bit form for display, and decodes hex EPC
 * data back into the fields of a WinForms form. crownButton4_Click reads the prefix, item and
 * reference boxes, fills in defaults, picks an encoder by the EPC type combo index and writes
 * binary and hex text to crownTextBox3. crownButton5_Click first charges one use against the
 * shared BraraTra.melteRia.Account, then parses crownTextBox9 as hex, detects the EPC type and,
 * for the two GSRNP variants, writes the decoded parts back into the form. GetProduct and
 * cumsumequeue share that account state: usage reports wait in Account.consumequeue, and each call
 * to cumsumequeue sends at most one of them.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlGSRNPPlus :  LostForm
    {
        /// <summary>
        /// Limits the memory bank choice in crownComboBox2 unless crownComboBox3 is at index 11,
        /// where every bank index is allowed.
        /// </summary>
        private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (crownComboBox3.SelectedIndex != 11)
            {
                // Bank indexes 3 and above are rejected for any other chip choice; for example,
                // with chip index 4 and bank index 3, the bank falls back to 0 and the message is
                // shown.
                if (crownComboBox2.SelectedIndex >= 3)
                {
                    // Setting the index raises this handler again, but index 0 is below 3, so the
                    // second pass does nothing and the handler cannot loop.
                    crownComboBox2.SelectedIndex = 0;
                    MessageBox.Show("当前选择芯片无此存储空间，请选择正确的存储段");
                }

            }
        }
        /// <summary>
        /// Builds the EPC for the type chosen in crownComboBox1 and shows it as binary and hex text
        /// in crownTextBox3; indexes with no case, such as 0, 12 or 13, leave the box unchanged.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string epc_bin_info = "";
            string epc_hex_info = "";
            string CompanyPrefix = crownTextBox4.Text;
            string ItmRef = crownTextBox5.Text;
            string Item_Ref = crownTextBox7.Text;
            // The serial is the position in crownComboBox6, not its text, so index 2 gives "2".
            string SerialNum = crownComboBox6.SelectedIndex.ToString();
            // Empty boxes get fixed defaults, so an encoding is still produced when the user fills
            // in nothing.
            if (crownTextBox4.Text == "")
            {
                CompanyPrefix = "999999999999";
            }
            if (crownTextBox5.Text == "")
            {
                ItmRef = "0";
            }
            if (crownTextBox7.Text == "")
            {
                Item_Ref = "12345";
            }
            // Some type indexes share one encoder. Only the SGTIN, SSCC and CPI encoders also
            // receive SerialNum, and each encoder is passed its scheme's AllOthers filter value.
            switch (crownComboBox1.SelectedIndex)
            {
                // Index 1 uses the GID encoder, which takes the three text values and no filter.
                case 1:
                    BitArray SGTIN96ToBinary = rensaRelBinaryEncoding.GID96ToBinary(CompanyPrefix, ItmRef, Item_Ref);
                    epc_bin_info = RensaRelCommon.BitArray2BinaryString(SGTIN96ToBinary);
                    byte[] SGTIN96_BYTE = RensaRelCommon.BitArray2Bytes(SGTIN96ToBinary);
                    epc_hex_info = RensaRelCommon.BitArray2HexString(SGTIN96ToBinary);
                    // The text is labelled "binary" and "hexadecimal", with the two forms on
                    // separate lines. Every case below uses the same layout.
                    crownTextBox3.Text = "二进制：" + epc_bin_info + Environment.NewLine + "十六进制：" + epc_hex_info;
                    break;
                case 2:
                case 3:
                case 14:
                    BitArray SGTIN96_2B = rensaRelBinaryEncoding.SGTIN96ToBinary(CompanyPrefix, ItmRef, SerialNum, Item_Ref, SGTINFilterValue.AllOthers);
                    epc_bin_info = RensaRelCommon.BitArray2BinaryString(SGTIN96_2B);
                    byte[] SGTIN96BYTE = RensaRelCommon.BitArray2Bytes(SGTIN96_2B);
                    epc_hex_info = RensaRelCommon.BitArray2HexString(SGTIN96_2B);
                    crownTextBox3.Text = "二进制：" + epc_bin_info + Environment.NewLine + "十六进制：" + epc_hex_info;
                    break;
                case 4:
                case 5:
                    BitArray SSCC96ToBinary = rensaRelBinaryEncoding.SSCC96ToBinary(CompanyPrefix, ItmRef, SerialNum, Item_Ref, SSCCFilterValue.AllOthers);
                    epc_bin_info = RensaRelCommon.BitArray2BinaryString(SSCC96ToBinary);
                    byte[] SSCC96_BYTE = RensaRelCommon.BitArray2Bytes(SSCC96ToBinary);
                    epc_hex_info = RensaRelCommon.BitArray2HexString(SSCC96ToBinary);
                    crownTextBox3.Text = "二进制：" + epc_bin_info + Environment.NewLine + "十六进制：" + epc_hex_info;
                    break;
                case 6:
                case 7:
                case 15:
                    BitArray SGLN96_2B = rensaRelBinaryEncoding.SGLN96ToBinary(CompanyPrefix, ItmRef, Item_Ref, SGLNFilterValue.AllOthers);
                    epc_bin_info = RensaRelCommon.BitArray2BinaryString(SGLN96_2B);
                    byte[] SGLN96BYTE = RensaRelCommon.BitArray2Bytes(SGLN96_2B);
                    epc_hex_info = RensaRelCommon.BitArray2HexString(SGLN96_2B);
                    crownTextBox3.Text = "二进制：" + epc_bin_info + Environment.NewLine + "十六进制：" + epc_hex_info;
                    break;
                case 8:
                case 9:
                case 16:
                    BitArray GRAI96_2B = rensaRelBinaryEncoding.GRAI96ToBinary(CompanyPrefix, ItmRef, Item_Ref, GRAIFilterValue.AllOthers);
                    epc_bin_info = RensaRelCommon.BitArray2BinaryString(GRAI96_2B);
                    byte[] GRAI96BYTE = RensaRelCommon.BitArray2Bytes(GRAI96_2B);
                    epc_hex_info = RensaRelCommon.BitArray2HexString(GRAI96_2B);
                    crownTextBox3.Text = "二进制：" + epc_bin_info + Environment.NewLine + "十六进制：" + epc_hex_info;
                    break;
                case 10:
                case 11:
                case 17:
                    BitArray GIAI96ToBinary = rensaRelBinaryEncoding.GIAI96ToBinary(CompanyPrefix, ItmRef, Item_Ref, GIAIFilterValue.AllOthers);
                    epc_bin_info = RensaRelCommon.BitArray2BinaryString(GIAI96ToBinary);
                    byte[] GIAI96BYTE = RensaRelCommon.BitArray2Bytes(GIAI96ToBinary);
                    epc_hex_info = RensaRelCommon.BitArray2HexString(GIAI96ToBinary);
                    crownTextBox3.Text = "二进制：" + epc_bin_info + Environment.NewLine + "十六进制：" + epc_hex_info;
                    break;
                case 18:
                case 19:
                case 20:
                    BitArray GDTI96ToBinary = rensaRelBinaryEncoding.GDTI96ToBinary(CompanyPrefix, ItmRef, Item_Ref, GDTIFilterValue.AllOthers);
                    epc_bin_info = RensaRelCommon.BitArray2BinaryString(GDTI96ToBinary);
                    byte[] GDTI96BYTE = RensaRelCommon.BitArray2Bytes(GDTI96ToBinary);
                    epc_hex_info = RensaRelCommon.BitArray2HexString(GDTI96ToBinary);
                    crownTextBox3.Text = "二进制：" + epc_bin_info + Environment.NewLine + "十六进制：" + epc_hex_info;
                    break;
                case 21:
                    BitArray GSRN96_2B = rensaRelBinaryEncoding.GSRN96ToBinary(CompanyPrefix, ItmRef, Item_Ref, GSRNFilterValue.AllOthers);
                    epc_bin_info = RensaRelCommon.BitArray2BinaryString(GSRN96_2B);
                    byte[] GSRN96_2BYTE = RensaRelCommon.BitArray2Bytes(GSRN96_2B);
                    epc_hex_info = RensaRelCommon.BitArray2HexString(GSRN96_2B);
                    crownTextBox3.Text = "二进制：" + epc_bin_info + Environment.NewLine + "十六进制：" + epc_hex_info;
                    break;
                // GSRNP is passed the GSRN filter enum, the same one used for GSRN at index 21.
                case 22:
                    BitArray GSRNP_96_2B = rensaRelBinaryEncoding.GSRNPToBinary(CompanyPrefix, ItmRef, Item_Ref, GSRNFilterValue.AllOthers);
                    epc_bin_info = RensaRelCommon.BitArray2BinaryString(GSRNP_96_2B);
                    byte[] GSRNP96_2BYTE = RensaRelCommon.BitArray2Bytes(GSRNP_96_2B);
                    epc_hex_info = RensaRelCommon.BitArray2HexString(GSRNP_96_2B);
                    crownTextBox3.Text = "二进制：" + epc_bin_info + Environment.NewLine + "十六进制：" + epc_hex_info;
                    break;
                case 23:
                    BitArray CPI96_2B = rensaRelBinaryEncoding.CPI96ToBinary(CompanyPrefix, ItmRef, SerialNum, Item_Ref, CPIFilterValue.AllOthers);
                    epc_bin_info = RensaRelCommon.BitArray2BinaryString(CPI96_2B);
                    byte[] CPI96BYTE = RensaRelCommon.BitArray2Bytes(CPI96_2B);
                    epc_hex_info = RensaRelCommon.BitArray2HexString(CPI96_2B);
                    crownTextBox3.Text = "二进制：" + epc_bin_info + Environment.NewLine + "十六进制：" + epc_hex_info;
                    break;
                case 24:
                    BitArray SGCN96_2B = rensaRelBinaryEncoding.SGCN96ToBinary(CompanyPrefix, ItmRef, Item_Ref, SGCNFilterValue.AllOthers);
                    epc_bin_info = RensaRelCommon.BitArray2BinaryString(SGCN96_2B);
                    byte[] SGCN96BYTE = RensaRelCommon.BitArray2Bytes(SGCN96_2B);
                    epc_hex_info = RensaRelCommon.BitArray2HexString(SGCN96_2B);
                    crownTextBox3.Text = "二进制：" + epc_bin_info + Environment.NewLine + "十六进制：" + epc_hex_info;
                    break;
            }

        }
        /// <summary>
        /// Turns a hex string into bytes two characters at a time, so "0A1F" gives {0x0A, 0x1F}. An
        /// odd length drops the last character, an empty string gives an empty array, and a non-hex
        /// pair makes Convert.ToInt32 throw a FormatException.
        /// </summary>
        private byte[] HexString2Bytes(string HexString)
        {
            byte[] returnBytes = new byte[HexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++) {
                int subint = System.Convert.ToInt32((HexString.Substring(i * 2, 2)), 16);

                returnBytes[i] = (byte)subint;
            }
            return returnBytes;
        }
        /// <summary>
        /// Decodes the hex in crownTextBox9, but only after the account has been charged one use.
        /// If the charge fails, a trial-ended message and a WX dialog are shown; if it throws, a
        /// connection message is shown. In both cases nothing is decoded.
        /// </summary>
        private void crownButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // The charge is keyed on the current text of crownTextBox3. After a successful
                // charge, one queued usage report is sent.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                }
                else
                {
                    MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:555-0100 ！！");
                    WX form_token=new WX();
                    form_token.ShowDialog();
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
                string output = "";
                byte[] data;
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                // Any bad hex throws here or in the decoding calls below, and the catch at the end
                // turns that into a single message asking the user to check the hex input.
                data = HexString2Bytes(crownTextBox9.Text.Trim());
                // DeCoding is given the trimmed text and the selected combo index cast to
                // BarCodePrint.EPCT. The summary below then reads crownTextBox3 after that call
                // returns.
                DeCoding(crownTextBox9.Text.Trim(), (BarCodePrint.EPCT)crownComboBox1.SelectedIndex);
                output += "EPC代码:" + crownTextBox3.Text + Environment.NewLine;
                if (output.Contains("gtin"))
                {
                    // The product lookup key is the company prefix text joined to the item
                    // reference text.
                    output += GetProduct(crownTextBox4.Text.Trim() + crownTextBox5.Text.Trim());
                }
                // This message box is modal, so the form fields below are filled only after the
                // user closes it.
                MessageBox.Show(output);
                // The type comes from the bytes themselves, not from the combo selection, so only
                // data detected as one of the two GSRNP variants updates the form.
                BarCodePrint.EPCT EPC_Type = rensaRelBinaryDecoding.Detect(data);
                if (EPC_Type == BarCodePrint.EPCT.GSRNPPlus)
                {
                    GSRNPPlus gSRNPPlus = rensaRelBinaryDecoding.DeCodingGSRNPPlusStruct(data);
                    // The filter enum's numeric value is used directly as the combo index, so the
                    // combo's item order must match the enum order.
                    crownComboBox7.SelectedIndex = (int)gSRNPPlus.gSRNFilter;
                    // The serial choice is reset to its first entry, because GSRNP decoding yields
                    // no serial.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox4.Text = gSRNPPlus.Prefx;
                    crownTextBox5.Text = gSRNPPlus.Item;
                    crownTextBox11.Text = gSRNPPlus.CheckNum;
                    // DataToggle true selects index 1 and false selects index 0.
                    if (gSRNPPlus.DataToggle)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }
                }
                if (EPC_Type == BarCodePrint.EPCT.GSRNPPlusPlus)
                {
                    GSRNPPlusPlus gSRNPPlusPlus = rensaRelBinaryDecoding.DeCodingGSRNPPlusPlusStruct(data);
                    crownComboBox7.SelectedIndex = (int)gSRNPPlusPlus.gSRNFilter;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox4.Text = gSRNPPlusPlus.Prefx;
                    crownTextBox5.Text = gSRNPPlusPlus.Item;
                    crownTextBox11.Text = gSRNPPlusPlus.CheckNum;
                    if (gSRNPPlusPlus.DataToggle)
                    {
                        crownComboBox11.SelectedIndex = 1;
                    }
                    else
                    {
                        crownComboBox11.SelectedIndex = 0;
                    }
                    // Only the PlusPlus variant carries a host name, so the check box is ticked
                    // and the name and its encoding indicator are shown as well.
                    crownCheckBox2.Checked = true;
                    crownTextBox12.Text = gSRNPPlusPlus.hostName;
                    crownComboBox10.SelectedIndex = (int)gSRNPPlusPlus.hostNameEncodingIndicator;
                }
            }
            catch
            {
                MessageBox.Show("请核对输入的16进制数据是否准确");
            }

        }
        /// <summary>
        /// Returns product details text for a 12-character barcode, or a message string. Any input
        /// that does not pass the first test returns an empty string, so callers can always append
        /// the result.
        /// </summary>
        private string GetProduct(string barcode)
        {

            string output = "";
            // The lookup runs only when the trimmed barcode is 12 characters long and IsNumeric
            // returns false for it.
            if (barcode.Length == 12 && !BraraTra.melteRia.comm.cfunc.IsNumeric(barcode.Trim()))
            {
                // When the server host does not answer a ping, the shared net_state is set to 0
                // and an offline message is returned without querying.
                if (!BraraTra.melteRia.comm.ApiService.IsPingIP(BraraTra.melteRia.Account.server_host))
                {
                    BraraTra.melteRia.Account.net_state = 0;
                    return "对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！";
                 
                }
                if (barcode.Length != 12 || BraraTra.melteRia.comm.cfunc.IsNumeric(barcode))
                {
                    return "输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询";

                }
                // The barcode is replaced by EAN13_CRC_TEST's result before it is sent to the
                // query.
                barcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(barcode);
                try
                {
                    BraraTra.melteRia.ResponseEntity.queryResponseEntity resp = BraraTra.melteRia.ServiceApi.Request_Api.query(barcode, BraraTra.melteRia.Account.info.AccessKeyId, BraraTra.melteRia.Account.info.AccessSecret, BraraTra.melteRia.Account.info.UserId);
                    // A ProductCode of "-1" is treated as a rate limit, and nothing is charged.
                    if (resp.ProductCode == "-1")
                    {
                        return "查询频率过快，您可以休息1分钟后再来查询";
                    }
                    // The charge is made only after a query succeeds. On success the five product
                    // fields are formatted one per line and one queued report is sent.
                    if (BraraTra.melteRia.Account.consume(barcode, 1))
                    {
                        output += "产品名称:" + resp.ProductName + Environment.NewLine;
                        output += "产品条码:" + resp.ProductCode + Environment.NewLine;
                        output += "企业名称:" + resp.ProductFirmName + Environment.NewLine;
                        output += "产品规格:" + resp.ProductSpecifications + Environment.NewLine;
                        output += "产品品牌:" + resp.ProductBrand + Environment.NewLine;
                        cumsumequeue();
                        return output;
                    }
                    else
                    {

                        // When the charge is refused, the pay dialog is shown modally before the
                        // message is returned.
                        pay form_token = new pay();
                        form_token.ShowDialog();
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
                
                return output;
            }
        }
        /// <summary>
        /// Sends at most one queued usage report per call, taken from the head of the shared queue.
        /// It does nothing when the queue is empty.
        /// </summary>
        private void cumsumequeue()
        {
            if (BraraTra.melteRia.Account.consumequeue.Count > 0)
            {
                BraraTra.melteRia.RequsetEntity.consumeRequsetEntity rt = BraraTra.melteRia.Account.consumequeue.Dequeue();
                try
                {
                    BraraTra.melteRia.ResponseEntity.consumeResponseEntity respons = BraraTra.melteRia.ServiceApi.Request_Api.consume(rt);
                    // The local account counters and validity period are overwritten from the
                    // server only when the result is "ok".
                    if (respons.consumeResult == "ok")
                    {
                        BraraTra.melteRia.Account.info.AccessTotalCount = respons.AccessTotalCount;
                        BraraTra.melteRia.Account.info.AccessUsedCount = respons.AccessUsedCount;
                        BraraTra.melteRia.Account.info.AccessInquiriesNumber = respons.AccessInquiriesNumber;
                        BraraTra.melteRia.Account.info.ValidityPeriod = respons.ValidityPeriod;

                    }
                }
                catch
                {
                    // On an exception the report goes back onto the tail of the queue, behind any
                    // others, and the form title shows a connection-error notice.
                    BraraTra.melteRia.Account.consumequeue.Enqueue(rt);
                    Text = "服务器连接异常.....";
                }
            }
        }
    }
}
