/*
 * Turns an EPC read as hex text into the form's fields and into two text identifiers. DeCoding
 * converts the hex to bytes and asks RensaRelBinaryDecoding for a tag-format string. It then
 * switches on the first byte to pick a scheme. Each matched case selects an entry in
 * crownComboBox1, parses the filter, company prefix, middle field and serial out of that string,
 * re-encodes them with RensaRelBinaryEncoding, and writes the parts plus hex and binary renderings
 * into the text boxes. Two later switches read crownComboBox1.SelectedIndex and the boxes, not the
 * locals, to build a urn:epc:id text and a urn:epc:tag text (or web addresses for some indices),
 * shown together in crownTextBox3. The controls are the only state passed from the first switch to
 * the other two.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode // Используем BarCode
{
    public partial class RfidControlSYLAVAN : LostForm
    {
        /// <summary>
        /// Works directly on the form's controls, so it must run on the thread that owns them.
        /// Nothing here catches exceptions. A short tag string, a non-numeric filter or indicator,
        /// or an index a combo box does not hold all reach the caller, possibly after some controls
        /// were already changed. A header byte with no matching case leaves the fields as they
        /// were, and the URIs are then rebuilt from those earlier values.
        /// </summary>
        private void DeCoding(string epc)
        {
            // Every case below depends on the layout of the decoder's text. That text is read as
            // colon-separated fields, and the fifth field (index 4) holds dot-separated parts.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // HexString2Bytes is called unqualified, so it belongs to this class or its base. The
            // array must hold at least one byte, because wBytes[0] is read without a check.
            byte[] wBytes = HexString2Bytes(epc);
            // Given a tag string such as urn:epc:tag:sgtin-96:3.0614141.812345.6789, Split(':')[4]
            // is 3.0614141.812345.6789. Its dot parts are filter 3, prefix 0614141, middle field
            // 812345 and serial 6789.
            string strTemp = rensaRelBinaryDecoding.DeCoding2TagFormat(wBytes);
            // One encoder instance serves whichever case runs. It rebuilds the bits from the
            // parsed parts, so the hex and binary boxes show the re-encoded value rather than the
            // raw input.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // These stay empty unless a case assigns them. They are written to crownTextBox9 and
            // crownTextBox10 only inside the cases, so an unmatched header leaves those boxes
            // untouched.
            string strBinaryString = "";
            string strHexString = "";
            // The locals start from what the form already shows. A case that parses fewer fields
            // therefore passes the current box text to its encoder and writes that same text back.
            string sCompanyPrefix = crownTextBox4.Text;
            string sItemVariant = crownTextBox5.Text;
            string sSerial = crownTextBox7.Text;
            // SelectedIndex is -1 when nothing is selected, which gives the text "-1". Cases with
            // an indicator digit overwrite this with the first character of the middle field.
            string sIndicatorDigit = crownComboBox6.SelectedIndex.ToString();
            // The first EPC byte picks the scheme. Each case pairs its header with a fixed
            // crownComboBox1 index, and the two URI switches key on that index, so a header and
            // its index must be changed together.
            switch (wBytes[0])
            {
                //GDTI 174
                case 0x3e:
                    //Hex2BinaryString
                    crownComboBox1.SelectedIndex = 20;
                    // Dot part 0 is the filter. Convert.ToInt16 throws FormatException on
                    // non-digits, and the combo box throws ArgumentOutOfRangeException for a
                    // number at or beyond its item count. In the example, filter 3 selects entry
                    // 3.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    // Dot parts 1 to 3 become prefix, middle field and serial. A body with fewer
                    // than four dot parts throws IndexOutOfRangeException at the first missing
                    // index.
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    sSerial = strTemp.Split(':')[4].Split('.')[3];
                    // The filter argument is cast from the combo's index, not from the parsed
                    // text, so the encoder gets whatever index the combo accepted.
                    BitArray wBinaryG174 = rensaRelBinaryEncoding.GDTI174ToBinary(sCompanyPrefix, sItemVariant, sSerial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    // The binary text and the hex text both come from the same BitArray, so the
                    // two boxes always describe the same bits.
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinaryG174);
                    RensaRelCommon.BitArray2Bytes(wBinaryG174);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinaryG174);

                    // crownComboBox1 is set again to the same index after encoding. The URI
                    // switches further down read this value.
                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    // Schemes without an indicator digit reset crownComboBox6 to its first entry,
                    // so an earlier SGTIN indicator does not linger.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                //GDTI 113 
                case 0x3a:
                    //Hex2BinaryString
                    crownComboBox1.SelectedIndex = 19;
                    // Parsing matches the 0x3e case. Only combo index 19 and the GDTI113ToBinary
                    // encoder differ.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    sSerial = strTemp.Split(':')[4].Split('.')[3];
                    // The result feeds the same three conversions as every other case: binary
                    // text, a BitArray2Bytes call and hex text.
                    BitArray wBinaryD113 = rensaRelBinaryEncoding.GDTI113ToBinary(sCompanyPrefix, sItemVariant, sSerial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinaryD113);
                    RensaRelCommon.BitArray2Bytes(wBinaryD113);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinaryD113);

                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                //GDTI 96 
                case 0x2c:
                    //Hex2BinaryString
                    crownComboBox1.SelectedIndex = 18;
                    // Same four-part parsing as the other document-type headers, here with combo
                    // index 18 and GDTI96ToBinary.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    sSerial = strTemp.Split(':')[4].Split('.')[3];
                    BitArray wBinaryG96 = rensaRelBinaryEncoding.GDTI96ToBinary(sCompanyPrefix, sItemVariant, sSerial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinaryG96);
                    RensaRelCommon.BitArray2Bytes(wBinaryG96);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinaryG96);

                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                //GSRN 96
                case 0x2d:
                    //Hex2Binary String
                    crownComboBox1.SelectedIndex = 21;
                    // Only the filter, prefix and dot part 2 are read. sSerial keeps the
                    // crownTextBox7 text from the top of the method, and that text is passed to
                    // the encoder and written back unchanged.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    // The 0x2d and 0x2e headers both call GSRNPToBinary. They differ only in the
                    // crownComboBox1 index, 21 or 22, which selects gsrn-96 or gsrnp-96 in the
                    // URIs.
                    BitArray wBinaryGsrn96 = rensaRelBinaryEncoding.GSRNPToBinary(sCompanyPrefix, sItemVariant, sSerial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinaryGsrn96);
                    RensaRelCommon.BitArray2Bytes(wBinaryGsrn96);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinaryGsrn96);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                //GSRPN 96
                case 0x2e:
                    //Hex2Binary String
                    crownComboBox1.SelectedIndex = 22;
                    // Same three-part parsing as the 0x2d case. The serial again comes from
                    // crownTextBox7 as read at the top.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    BitArray wBinaryGsrpn96 = rensaRelBinaryEncoding.GSRNPToBinary(sCompanyPrefix, sItemVariant, sSerial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinaryGsrpn96);
                    RensaRelCommon.BitArray2Bytes(wBinaryGsrpn96);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinaryGsrpn96);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                //SGTIN-96 
                case 0x30:
                    //Hex2Binary String
                    crownComboBox1.SelectedIndex = 3;
                    // Combo index 3 is one of the two indices (2 and 3) that both URI switches
                    // render as sgtin-96.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    // The first character of dot part 2 is the indicator digit and the rest is the
                    // item reference. With 812345 this gives indicator 8 and item 12345. An empty
                    // part makes Substring(0, 1) throw ArgumentOutOfRangeException.
                    sIndicatorDigit = sItemVariant.Substring(0, 1);
                    if (sItemVariant.Length > 1)
                    {
                        // This keeps everything after the first character. A one-character part
                        // takes the else branch and leaves the item empty.
                        sItemVariant = sItemVariant.Substring(1, (sItemVariant.Length - 1));
                    }
                    else { sItemVariant = ""; }
                    sSerial = strTemp.Split(':')[4].Split('.')[3];
                    // Unlike the schemes above, this encoder takes the indicator separately from
                    // the item reference.
                    BitArray wBinarySGTIN396 = rensaRelBinaryEncoding.SGTIN96ToBinary(sCompanyPrefix, sItemVariant, sIndicatorDigit, sSerial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinarySGTIN396);
                    RensaRelCommon.BitArray2Bytes(wBinarySGTIN396);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinarySGTIN396);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    // Convert.ToInt32 turns the indicator character into the crownComboBox6 index,
                    // so digit 8 selects entry 8. A non-digit throws FormatException.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(sIndicatorDigit);
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                //SSCC-96  
                case 0x31:
                    //Hex2Binary String
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    // Dot part 2 is split into a leading digit and the remainder, exactly as in
                    // the SGTIN case.
                    sIndicatorDigit = sItemVariant.Substring(0, 1);
                    if (sItemVariant.Length > 1)
                    {
                        sItemVariant = sItemVariant.Substring(1, (sItemVariant.Length - 1));
                    }
                    else { sItemVariant = ""; }
                    // No dot part 3 is read, so sSerial is the crownTextBox7 text from the top of
                    // the method. The SSCC URIs built below do not include that box.
                    BitArray wBinarySSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(sCompanyPrefix, sItemVariant, sIndicatorDigit, sSerial, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinarySSCC96);
                    RensaRelCommon.BitArray2Bytes(wBinarySSCC96);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinarySSCC96);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(sIndicatorDigit);
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                //SGLN-195 
                case 0x39:
                    //Hex2Binary String
                    crownComboBox1.SelectedIndex = 15;
                    // Same four-part parsing as the GDTI cases. Combo index 15 makes the URI
                    // switches emit sgln-195 names.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    sSerial = strTemp.Split(':')[4].Split('.')[3];
                    // The 195-bit and 96-bit location headers share all parsing and differ only in
                    // the encoder and combo index.
                    BitArray wstrBinarySGLN195 = rensaRelBinaryEncoding.SGLN195ToBinary(sCompanyPrefix, sItemVariant, sSerial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wstrBinarySGLN195);
                    RensaRelCommon.BitArray2Bytes(wstrBinarySGLN195);
                    strHexString = RensaRelCommon.BitArray2HexString(wstrBinarySGLN195);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                //SGLN-96  
                case 0x32:
                    //Hex2Binary String
                    crownComboBox1.SelectedIndex = 7;
                    // Combo index 7 shares its URI text with index 6 in both switches below.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    sSerial = strTemp.Split(':')[4].Split('.')[3];
                    BitArray wBinarySGLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(sCompanyPrefix, sItemVariant, sSerial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinarySGLN96);
                    RensaRelCommon.BitArray2Bytes(wBinarySGLN96);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinarySGLN96);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                //GRAI-96  
                case 0x33:
                    //HEX2Binary String
                    crownComboBox1.SelectedIndex = 9;
                    // Same four-part parsing, with combo index 9, which renders like index 8.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    sSerial = strTemp.Split(':')[4].Split('.')[3];
                    BitArray wBinaryGRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(sCompanyPrefix, sItemVariant, sSerial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinaryGRAI96);
                    RensaRelCommon.BitArray2Bytes(wBinaryGRAI96);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinaryGRAI96);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                //GRAI-170  
                case 0x37:
                    //HEX2Binary String
                    crownComboBox1.SelectedIndex = 16;
                    // Combo index 16 makes the URI switches emit grai-170 names, with the same
                    // dotted layout as grai-96.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    sSerial = strTemp.Split(':')[4].Split('.')[3];
                    BitArray wBinaryGRAI170 = rensaRelBinaryEncoding.GRAI170ToBinary(sCompanyPrefix, sItemVariant, sSerial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinaryGRAI170);
                    RensaRelCommon.BitArray2Bytes(wBinaryGRAI170);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinaryGRAI170);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                //GIAI-202  
                case 0x38:
                    //HEX2Binary String
                    crownComboBox1.SelectedIndex = 17;
                    // Dot part 2 is kept in sIndicatorDigit. That value is passed to the encoder
                    // as its second argument and written to crownTextBox5. crownComboBox6 is reset
                    // to 0 rather than taken from it.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sIndicatorDigit = strTemp.Split(':')[4].Split('.')[2];
                    // No serial part is parsed, so sSerial here is the crownTextBox7 text read at
                    // the top of the method.
                    BitArray wBinaryGIAI202 = rensaRelBinaryEncoding.GIAI202ToBinary(sCompanyPrefix, sIndicatorDigit, sSerial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinaryGIAI202);
                    RensaRelCommon.BitArray2Bytes(wBinaryGIAI202);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinaryGIAI202);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sIndicatorDigit;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                //GIAI-96 
                case 0x34:
                    //HEX2Binary String
                    crownComboBox1.SelectedIndex = 11;
                    // Same two-part parsing as the 0x38 case, with combo index 11 and the
                    // GIAI96ToBinary encoder.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sIndicatorDigit = strTemp.Split(':')[4].Split('.')[2];
                    BitArray wBinaryGIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(sCompanyPrefix, sIndicatorDigit, sSerial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinaryGIAI96);
                    RensaRelCommon.BitArray2Bytes(wBinaryGIAI96);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinaryGIAI96);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sIndicatorDigit;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                case 0x35:
                    //HEX2Binary String
                    crownComboBox1.SelectedIndex = 1;
                    // This header is read with no filter part, so the prefix comes from dot part 0
                    // and the second value from dot part 1. crownComboBox7 is reset to 0 further
                    // down instead of being parsed.
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[0];
                    sIndicatorDigit = strTemp.Split(':')[4].Split('.')[1];
                    // GID96ToBinary takes no filter argument. sSerial is the crownTextBox7 text
                    // from the top of the method.
                    BitArray wBinaryG1D96 = rensaRelBinaryEncoding.GID96ToBinary(sCompanyPrefix, sIndicatorDigit, sSerial);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinaryG1D96);
                    RensaRelCommon.BitArray2Bytes(wBinaryG1D96);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinaryG1D96);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sIndicatorDigit;
                    crownTextBox7.Text = sSerial;
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                case 0x36:
                    //Hex2Binary String
                    crownComboBox1.SelectedIndex = 14;
                    // Same parsing and indicator split as the 0x30 case, but combo index 14 makes
                    // the URI switches emit sgtin-198 names.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    sIndicatorDigit = sItemVariant.Substring(0, 1);
                    if (sItemVariant.Length > 1)
                    {
                        sItemVariant = sItemVariant.Substring(1, (sItemVariant.Length - 1));
                    }
                    else { sItemVariant = ""; }
                    sSerial = strTemp.Split(':')[4].Split('.')[3];
                    // The bits are produced by SGTIN96ToBinary, the same call the 0x30 header
                    // uses.
                    BitArray wBinarySGTIN198 = rensaRelBinaryEncoding.SGTIN96ToBinary(sCompanyPrefix, sItemVariant, sIndicatorDigit, sSerial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinarySGTIN198);
                    RensaRelCommon.BitArray2Bytes(wBinarySGTIN198);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinarySGTIN198);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(sIndicatorDigit);
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                case 0x3d:
                    crownComboBox1.SelectedIndex = 34;
                    // Combo index 34 selects the cpi-var branches in both URI switches.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    // The first character is split off as with SGTIN. It is used only to set
                    // crownComboBox6, and the index-34 URIs do not read that combo.
                    sIndicatorDigit = sItemVariant.Substring(0, 1);
                    if (sItemVariant.Length > 1)
                    {
                        sItemVariant = sItemVariant.Substring(1, (sItemVariant.Length - 1));
                    }
                    else { sItemVariant = "";}
                    sSerial = strTemp.Split(':')[4].Split('.')[3];
                    // CPI_varToBinary takes no indicator argument, so only the remaining item text
                    // and the serial reach the encoded bits.
                    BitArray wBinaryCPIVAR = rensaRelBinaryEncoding.CPI_varToBinary(sCompanyPrefix, sItemVariant, sSerial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinaryCPIVAR);
                    RensaRelCommon.BitArray2Bytes(wBinaryCPIVAR);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinaryCPIVAR);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(sIndicatorDigit);
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                //CPI-96 
                case 0x3c:
                    crownComboBox1.SelectedIndex = 23;
                    // Same split as the SGTIN case. Here the indicator is passed on to
                    // CPI96ToBinary.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    sIndicatorDigit = sItemVariant.Substring(0, 1);
                    if (sItemVariant.Length > 1)
                    {
                        sItemVariant = sItemVariant.Substring(1, (sItemVariant.Length - 1));
                    }
                    else { sItemVariant = ""; }
                    sSerial = strTemp.Split(':')[4].Split('.')[3];
                    BitArray wBinaryCPI96 = rensaRelBinaryEncoding.CPI96ToBinary(sCompanyPrefix, sItemVariant, sIndicatorDigit, sSerial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinaryCPI96);
                    RensaRelCommon.BitArray2Bytes(wBinaryCPI96);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinaryCPI96);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    // As in the other split cases, a non-digit first character makes
                    // Convert.ToInt32 throw before the hex and binary boxes are written.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(sIndicatorDigit);
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                //SGCN-96 
                case 0x3f:
                    crownComboBox1.SelectedIndex = 24;
                    // Same four-part parsing, with combo index 24 for the sgcn-96 URIs.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    sSerial = strTemp.Split(':')[4].Split('.')[3];
                    BitArray wBinarySGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(sCompanyPrefix, sItemVariant, sSerial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinarySGCN96);
                    RensaRelCommon.BitArray2Bytes(wBinarySGCN96);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinarySGCN96);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                //SYLAVAN
                case 0x3b:
                    crownComboBox1.SelectedIndex = 40;
                    // Combo index 40 makes both URI switches emit adi-var names, with the filter
                    // included even in the urn:epc:id form.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    // The filter is parsed a second time as Int32 and applied again. Both reads
                    // take the same dot part, so the final selection equals the first. Because
                    // every case section shares the switch's declaration space, sTempFilter cannot
                    // be reused as a name in another case.
                    int sTempFilter = Convert.ToInt32(strTemp.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = sTempFilter;
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    sSerial = strTemp.Split(':')[4].Split('.')[3];
                    // The ADI encoder receives the raw parts with no indicator split.
                    BitArray wBinarySYLAVAN = rensaRelBinaryEncoding.ADI_varToBinary(sCompanyPrefix, sItemVariant, sSerial, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinarySYLAVAN);
                    RensaRelCommon.BitArray2Bytes(wBinarySYLAVAN);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinarySYLAVAN);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                case 0x40:
                    // Combo index 37 selects the itip branches in both URI switches.
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    // The serial comes from dot part 4, so this header needs at least five dot
                    // parts. Dot part 3 is not read.
                    sSerial = strTemp.Split(':')[4].Split('.')[4];
                    // The three literal strings are passed as fixed arguments rather than parsed
                    // from the tag.
                    BitArray wBinaryITIP110 = rensaRelBinaryEncoding.ITIP110ToBinary(sCompanyPrefix, sItemVariant, "0", "10", "25", sSerial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinaryITIP110);
                    RensaRelCommon.BitArray2Bytes(wBinaryITIP110);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinaryITIP110);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                case 0x41:
                    // Same five-part parsing as the 0x40 case, with combo index 38 and
                    // ITIP212ToBinary, and the same literal arguments.
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strTemp.Split(':')[4].Split('.')[0]);
                    sCompanyPrefix = strTemp.Split(':')[4].Split('.')[1];
                    sItemVariant = strTemp.Split(':')[4].Split('.')[2];
                    sSerial = strTemp.Split(':')[4].Split('.')[4];
                    BitArray wBinaryITIP212 = rensaRelBinaryEncoding.ITIP212ToBinary(sCompanyPrefix, sItemVariant, "0", "10", "25", sSerial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    strBinaryString = RensaRelCommon.BitArray2BinaryString(wBinaryITIP212);
                    RensaRelCommon.BitArray2Bytes(wBinaryITIP212);
                    strHexString = RensaRelCommon.BitArray2HexString(wBinaryITIP212);
                    crownTextBox4.Text = sCompanyPrefix;
                    crownTextBox5.Text = sItemVariant;
                    crownTextBox7.Text = sSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHexString;
                    crownTextBox10.Text = strBinaryString;
                    break;
                // This header and 0xf0 to 0xfe are matched but do nothing, just like any unlisted
                // header. The controls keep their earlier contents, and the switches below rebuild
                // the URIs from them.
                case 0x2f:
                    break;
                case 0xf0:
                    break;
                case 0xf1:
                    break;
                case 0xf2:
                    break;
                case 0xf3:
                    break;
                case 0xf4:
                    break;
                case 0xf5:
                    break;
                case 0xf6:
                    break;
                case 0xf7:
                    break;
                case 0xf8:
                    break;
                case 0xf9:
                    break;
                case 0xfa:
                    break;
                case 0xfb:
                    break;
                case 0xfc:
                    break;
                case 0xfd:
                    break;
                case 0xfe:
                    break;
            }

            //EPC URI
            string strEpcTag = "";
            // Builds the urn:epc:id form from crownComboBox1 and the boxes, not from the locals.
            // The result therefore reflects what the first switch wrote back, or what was already
            // on the form. An index with no case, such as -1, leaves strEpcTag empty.
            switch (crownComboBox1.SelectedIndex)
            {
                //GID-96  
                case 1:
                    // Prefix, middle box and serial are joined with dots and no filter. The filter
                    // appears only in the tag form built further down.
                    strEpcTag = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //SGTIN-96
                case 2:
                    // The int crownComboBox6.SelectedIndex is added after a string, so it is
                    // appended as text rather than summed. Prefix 0614141, indicator 8, item 12345
                    // and serial 6789 give a body of 0614141.812345.6789.
                    strEpcTag = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //SGTIN-96
                case 3:
                    // Indices 2 and 3 build the same text, as do the pairs 4 and 5, 6 and 7, 8 and
                    // 9, 10 and 11, and 12 and 13.
                    strEpcTag = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // sgtin-198 
                case 14:
                    // Same layout as sgtin-96, with the indicator index joined directly to the
                    // item text.
                    strEpcTag = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." +  crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // SSCC-96  
                case 4:
                    // Prefix, then the indicator joined to crownTextBox5, with no third dotted
                    // part, so crownTextBox7 is not used.
                    strEpcTag = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                // SSCC-96  
                case 5:
                    strEpcTag = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                //SGLN-96  
                case 6:
                    // Location form: prefix, middle box and serial, each separated by a dot.
                    strEpcTag = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //SGLN-96  
                case 7:
                    strEpcTag = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //sgln-195
                case 15:
                    strEpcTag = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //GRAI-96  
                case 8:
                    strEpcTag = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //GRAI-96  
                case 9:
                    strEpcTag = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //GRAI-170
                case 16:
                    strEpcTag = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //GIAI -96  
                case 10:
                    // The asset form has only two dotted parts: prefix and the crownTextBox5
                    // reference.
                    strEpcTag = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //GIAI -96  
                case 11:
                    strEpcTag = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //GIAI -202  
                case 17:
                    strEpcTag = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //DoD-96  
                case 12:
                    // This form joins crownTextBox4 and crownTextBox7 and skips crownTextBox5.
                    strEpcTag = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                //DoD-96  
                case 13:
                    strEpcTag = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                //GDTI -96 
                case 18:
                    strEpcTag = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //GDTI -113
                case 19:
                    strEpcTag = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //GDTI -174
                case 20:
                    strEpcTag = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //GSRN-96  
                case 21:
                    // Indices 21 and 22 join only prefix and crownTextBox5 and differ only in the
                    // scheme name.
                    strEpcTag = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //GSRNP-96  
                case 22:
                    strEpcTag = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //CPI-96
                case 23:
                    strEpcTag = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //SGCN-96
                case 24:
                    strEpcTag = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "."  + crownTextBox7.Text;
                    break;
                //GTIN
                case 25:
                    // All case sections of one switch share a single C# declaration space, which
                    // is why each helper local has its own name, such as sGTIN14 and sGTIN14c.
                    // BarCodeHelper.EAN13_CRC_TEST receives the prefix and item text joined with
                    // no separator.
                    string sGTIN14 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // Indices 25 and 26 place a 0 before the helper's result and the crownTextBox7
                    // serial after a /21/ segment.
                    strEpcTag = "https://id.gs1.org/01/0" + sGTIN14 + "/21/" + crownTextBox7.Text;
                    break;
                //GTIN
                case 26:
                    string sGTIN14c = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strEpcTag = "https://id.gs1.org/01/0" + sGTIN14c + "/21/" + crownTextBox7.Text;
                    break;
                //SSCC
                case 27:
                    // Prefix and reference are joined directly after a 0, with no helper call and
                    // no serial.
                    strEpcTag = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                //GLN
                case 28:
                    // The helper's result goes between the /414/ and /254/ segments, and the
                    // serial follows the last segment.
                    string sGTIN12GLN = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strEpcTag = "https://id.gs1.org/414/" + sGTIN12GLN + "/254/" + crownTextBox7.Text;
                    break;
                //GINC 
                case 29:
                    string sGTIN12GTCN = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // No separator is placed between the helper's result and the serial text.
                    strEpcTag = "https://id.gs1.org/8003/0" + sGTIN12GTCN + crownTextBox7.Text;
                    break;
                //GSRN
                case 30:
                    // Indices 30 to 32 concatenate crownTextBox4 and crownTextBox5 directly,
                    // without calling the helper.
                    strEpcTag = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                //GMN
                case 31:
                    strEpcTag = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                //GSIN
                case 32:
                    strEpcTag = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                //GCN
                case 33:
                    string sGTIN12GCN = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strEpcTag = "https://id.gs1.org/253/" + sGTIN12GCN + crownTextBox7.Text;
                    break;
                //CPI-VAR-SERIAL
                case 34:
                    // Dotted prefix, item and serial, with no filter and no indicator.
                    strEpcTag = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    // Index 35 builds its address from three boxes without the helper. Index 36
                    // runs prefix and item through the helper and appends the serial directly.
                    strEpcTag = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    string sGTIN12CPID = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strEpcTag = "https://id.gs1.org/8010/" + sGTIN12CPID + crownTextBox7.Text;
                    break;
                case 37:
                    // The filter index comes first, then the prefix, then the item text followed
                    // by the literal 1025 and the serial with no dots between them. Indices 37 and
                    // 38 produce identical text.
                    strEpcTag = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    strEpcTag = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text; 
                    break;
                case 39:
                    // SelectedIndex is an int, but adding it to a string performs concatenation.
                    // Filter 3, prefix 0614141 and item 12345 give 3061414112345, then
                    // 30614141123451025 once 1025 is appended.
                    string sGTIN12ITIP = (crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025");
                    strEpcTag = "https://id.gs1.org/8006/" + sGTIN12ITIP + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    // Unlike the other urn:epc:id forms, this one includes the filter index as its
                    // first dotted part.
                    strEpcTag = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 0 is matched explicitly and leaves strEpcTag empty.
                case 0:
                    break;
            }
            //EPC Tag URI
            string strEpcPC = "";
            // Builds the urn:epc:tag form. For most schemes it differs from the identity form only
            // by putting the crownComboBox7 filter index first. Indices 25 to 33, 35, 36 and 39
            // repeat the same web addresses as above.
            switch (crownComboBox1.SelectedIndex)
            {
                //GID-96
                case 1:
                    // The GID tag form carries no filter, like its identity form.
                    strEpcPC = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //SGTIN-96  
                case 2:
                    // With filter 3 and the example parts, the body is 3.0614141.812345.6789.
                    strEpcPC = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //SGTIN-96  
                case 3:
                    strEpcPC = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //sgtin-198
                case 14:
                    strEpcPC = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //SSCC-96  
                case 4:
                    // Filter, prefix, then the indicator joined to the reference, with no serial
                    // part.
                    strEpcPC = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                //SSCC-96  
                case 5:
                    strEpcPC = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                //SGLN-96  
                case 6:
                    strEpcPC = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //SGLN-96  
                case 7:
                    strEpcPC = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //sgln-195 
                case 15:
                    strEpcPC = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //GRAI-96  
                case 8:
                    strEpcPC = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //GRAI-96  
                case 9:
                    strEpcPC = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //GRAI-170   
                case 16:
                    strEpcPC = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //GIAI-96  
                case 10:
                    // Filter, prefix and asset reference only.
                    strEpcPC = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //GIAI-96  
                case 11:
                    strEpcPC = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //GIAI-202  
                case 17:
                    strEpcPC = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //DoD-96  
                case 12:
                    // As in the identity form, only crownTextBox4 and crownTextBox7 are used, with
                    // no filter.
                    strEpcPC = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                //DoD-96  
                case 13:
                    strEpcPC = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                //GDTI-96
                case 18:
                    strEpcPC = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //GDTI-113
                case 19:
                    strEpcPC = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //GDTI-174
                case 20:
                    strEpcPC = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //GSRN-96 
                case 21:
                    // Filter, prefix and crownTextBox5 only. Indices 21 and 22 differ only in the
                    // scheme name.
                    strEpcPC = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //GSRNP-96  
                case 22:
                    strEpcPC = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //CPI-96  
                case 23:
                    strEpcPC = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //SGCN-96
                case 24:
                    strEpcPC = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //GTIN
                case 25:
                    // These locals may reuse the names from the identity switch, because each
                    // switch body is its own block.
                    string sGTIN14 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strEpcPC = "https://id.gs1.org/01/0" + sGTIN14 + "/21/" + crownTextBox7.Text;
                    break;
                //GTIN
                case 26:
                    string sGTIN14c = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strEpcPC = "https://id.gs1.org/01/0" + sGTIN14c + "/21/" + crownTextBox7.Text;
                    break;
                //SSCC
                case 27:
                    strEpcPC = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                //GLN
                case 28:
                    string sGTIN12GLN = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strEpcPC = "https://id.gs1.org/414/" + sGTIN12GLN + "/254/" + crownTextBox7.Text;
                    break;
                //GINC
                case 29:
                    string sGTIN12GTCN = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strEpcPC = "https://id.gs1.org/8003/0" + sGTIN12GTCN + crownTextBox7.Text;
                    break;
                //GSRN
                case 30:
                    strEpcPC = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                //GMN
                case 31:
                    strEpcPC = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                //GSIN
                case 32:
                    strEpcPC = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                //GCN
                case 33:
                    string sGTIN12GCN = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strEpcPC = "https://id.gs1.org/253/" + sGTIN12GCN + crownTextBox7.Text;
                    break;
                //CPI-VAR-SERIAL
                case 34:
                    // Unlike the identity form for index 34, this one includes the filter as its
                    // first dotted part.
                    strEpcPC = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    strEpcPC = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    string sGTIN12CPID = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strEpcPC = "https://id.gs1.org/8010/" + sGTIN12CPID + crownTextBox7.Text;
                    break;
                case 37:
                    // For indices 37 and 38 the filter index is written twice, as the first two
                    // dotted parts, before the prefix.
                    strEpcPC = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    strEpcPC = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text; 
                    break;
                case 39:
                    // Same concatenation as the identity form: the int filter becomes text once it
                    // is joined with the prefix string.
                    string sGTIN12ITIP = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    strEpcPC = "https://id.gs1.org/8006/" + sGTIN12ITIP + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    // Same text as the adi-var identity form apart from the tag scheme name.
                    strEpcPC = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 0 leaves strEpcPC empty as well.
                case 0:
                    break;
            }
            // Shows the identity form on the first line and the tag form on the second. When both
            // are empty, the box holds only the line break.
            crownTextBox3.Text = strEpcTag + Environment.NewLine + strEpcPC;

        }
    }
}
