/*
 * Decodes a hex EPC read from a tag under a given scheme, fills the form's fields from the decoded
 * tag string, re-encodes those fields to show the hex and binary forms, and builds an identity URI
 * and a tag URI that are shown together in one text box. DeCoding turns the hex into bytes and
 * runs the binary decoder on them twice, giving a tag-format string and a second string named hid.
 * A switch on the scheme then picks an item in crownComboBox1 and writes the parsed fields into
 * crownTextBox4, crownTextBox5, crownTextBox7 and the two combos crownComboBox6 and
 * crownComboBox7. Two later switches on crownComboBox1.SelectedIndex read those controls back to
 * build the URI strings, so they depend on the first switch having written them. For the Plus
 * schemes no fields are parsed, and the two decoder strings are shown as they are.
 */
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGDTI174 : LostForm
    {
        /// <summary>
        /// Takes the EPC as a hex string and the scheme it was read under, and returns nothing;
        /// every result is written to form controls. Nothing here catches an exception. If a Split
        /// index is out of range, a Convert call meets a non-number, or the encoder throws, the
        /// exception reaches the caller. By then some controls, such as crownComboBox1 and
        /// crownComboBox7, may already hold new values while others still show the previous EPC.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            // A fresh decoder is created on each call, and nothing from it is kept between calls.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // The byte array is computed once and passed to both decoding calls below, so both
            // strings come from the same bits.
            byte[] hexValue = HexString2Bytes(epc);
            // Every non-Plus case below splits this string on ':', takes element [4], and splits
            // that element on '.'. The string therefore needs at least five colon-separated parts.
            // For example, "urn:epc:tag:gdti-96:1.0614141.12345.400" gives element [4] =
            // "1.0614141.12345.400" and the dot fields "1", "0614141", "12345" and "400".
            string tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(hexValue, ePCT);
            // hid is read only by the Plus indices in the URI switches further down. For every
            // other index it is computed but not shown.
            string hid = rensaRelBinaryDecoding.DeCoding(hexValue, ePCT);
            // The encoder rebuilds the bits from the fields parsed out of tagFormat. The hex and
            // binary text boxes therefore show a re-encoding of those fields, not the raw input.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // Both strings start empty, and the Plus cases never assign them. For those schemes
            // crownTextBox10 is not written, and crownTextBox9 gets the input hex instead.
            string codingBinaryStr14 = "";
            string codingHexStr14 = "";
            // These three strings start from what the form already shows, and serialNumber starts
            // from crownComboBox6. Any field that a case does not parse is handed to the encoder
            // and written back with its existing form value. This happens, for example, to idStr
            // in the GSRN96, GSRNP96, SSCC96, GIAI202 and GIAI96 cases.
            string gs1CompanyPrefix = crownTextBox4.Text;
            string Indicator = crownTextBox5.Text;
            string idStr = crownTextBox7.Text;
            // serialNumber starts as crownComboBox6's index in text form, for example "0". The
            // SGTIN and SSCC cases replace it with the first digit of the second field after the
            // filter, and the CPI cases set it to "0".
            string serialNumber = crownComboBox6.SelectedIndex.ToString();
            // Each case sets crownComboBox1 first. The two URI switches below key on that index,
            // not on ePCT, so the index chosen here decides which URI prefix is built.
            switch (ePCT)
            {
                case BarCodePrint.EPCT.GDTI174:                             //GDTI174
                    // Index 20 is the value that both URI switches test for gdti-174. The scheme,
                    // the selected item and the URI prefix stay matched only while these numbers
                    // agree.
                    crownComboBox1.SelectedIndex = 20;
                    // The first dot field is the filter digit and becomes crownComboBox7's index.
                    // Convert.ToInt16 throws FormatException if the field is not a number, and the
                    // value must be a valid item index of that combo. The encoder call below reads
                    // the filter back from the combo, not from this parse, so this assignment must
                    // come before it.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    // The second, third and fourth dot fields become the prefix, the middle field
                    // and idStr. With the example above they are "0614141", "12345" and "400". The
                    // string is split again for each field; every split gives the same array.
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    // The filter reaches the encoder as the combo index cast to the enum. For
                    // example, a filter field of "1" gives SelectedIndex 1 and then
                    // (GDTIFilterValue)1.
                    BitArray gDTI174Ba = rensaRelBinaryEncoding.GDTI174ToBinary(gs1CompanyPrefix, Indicator, idStr, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    // The binary string and the hex string are both taken from this one BitArray,
                    // so crownTextBox10 and crownTextBox9 show the same encoding in two notations.
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(gDTI174Ba);
                    byte[] SGDTI174HexValue = RensaRelCommon.BitArray2Bytes(gDTI174Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(gDTI174Ba);
                    // The URI switches after this one read these text boxes rather than the local
                    // variables. These writes must therefore happen before those switches run.
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    // Only the SGTIN and SSCC cases use the indicator combo, so it is reset
                    // to 0 here.
                    this.crownComboBox6.SelectedIndex = 0;
                    // The hex form goes to crownTextBox9 and the bit string to crownTextBox10. The
                    // Plus cases write only crownTextBox9.
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // GDTI113 follows the GDTI174 steps with index 19 and the 113-bit encoder. Both
                // URI switches build gdti-113 strings for index 19.
                case BarCodePrint.EPCT.GDTI113:                             //GDTI113
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray gDTI113Ba = rensaRelBinaryEncoding.GDTI113ToBinary(gs1CompanyPrefix, Indicator, idStr, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(gDTI113Ba);
                    byte[] SGDTI113HexValue = RensaRelCommon.BitArray2Bytes(gDTI113Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(gDTI113Ba);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // GDTI96 follows the same steps with index 18 and the 96-bit encoder.
                case BarCodePrint.EPCT.GDTI96:                              //GDTI96
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray gDTI96Ba = rensaRelBinaryEncoding.GDTI96ToBinary(gs1CompanyPrefix, Indicator, idStr, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(gDTI96Ba);
                    byte[] SGDTI96HexValue = RensaRelCommon.BitArray2Bytes(gDTI96Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(gDTI96Ba);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // Only two fields after the filter are read here. idStr keeps the crownTextBox7
                // value it had at the start of the method, is passed to the encoder, and is
                // written back unchanged. The gsrn-96 URIs for index 21 use only crownTextBox4 and
                // crownTextBox5.
                case BarCodePrint.EPCT.GSRN96:                              //GSRN96
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    // GSRN96 and GSRNP96 both cast the combo index to GSRNFilterValue. The filter
                    // field must therefore fit that enum's range for either scheme.
                    BitArray GSRNBa = rensaRelBinaryEncoding.GSRN96ToBinary(gs1CompanyPrefix, Indicator, idStr, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(GSRNBa);
                    byte[] GSRNHexValue = RensaRelCommon.BitArray2Bytes(GSRNBa);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(GSRNBa);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // GSRNP96 has the same shape as GSRN96: index 22, two fields after the filter,
                // idStr taken from the form, and GSRNPToBinary as the encoder.
                case BarCodePrint.EPCT.GSRNP96:                             //GSRNP96
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    BitArray GSRNPBa = rensaRelBinaryEncoding.GSRNPToBinary(gs1CompanyPrefix, Indicator, idStr, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(GSRNPBa);
                    byte[] GSRNPHexValue = RensaRelCommon.BitArray2Bytes(GSRNPBa);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(GSRNPBa);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // Index 3 is one of the two indices that both URI switches build as sgtin-96. The
                // third dot field holds a leading digit followed by the rest of the reference, and
                // the next lines split them apart.
                case BarCodePrint.EPCT.SGTIN96:                             //SGTIN96
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    // The first character of the third dot field goes to serialNumber and later
                    // becomes crownComboBox6's index. For example, dot fields
                    // "3.0614141.812345.6789" give filter "3", prefix "0614141", serialNumber "8",
                    // Indicator "12345" and idStr "6789". An empty field makes Substring(0, 1)
                    // throw ArgumentOutOfRangeException.
                    serialNumber = Indicator.Substring(0, 1);
                    // A field of one character leaves Indicator empty. For example, "8" gives
                    // serialNumber "8" and Indicator "".
                    if (Indicator.Length > 1)
                    {
                        Indicator = Indicator.Substring(1, Indicator.Length - 1);
                    }
                    else
                    {
                        Indicator = "";
                    }
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    // The SGTIN encoder takes the split-off digit and the remaining reference as
                    // separate arguments, in that order, ahead of idStr and the filter.
                    BitArray SGTIN96Ba = rensaRelBinaryEncoding.SGTIN96ToBinary(gs1CompanyPrefix, Indicator, serialNumber, idStr, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(SGTIN96Ba);
                    RensaRelCommon.BitArray2Bytes(SGTIN96Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(SGTIN96Ba);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    // Convert.ToInt32 turns the digit into the item to select, so "8" selects
                    // index 8. crownComboBox6 needs enough items for every digit that can appear.
                    // The URI switches later put this index back in front of crownTextBox5, which
                    // rebuilds "812345".
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(serialNumber);
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // SSCC96 uses index 5 and splits the third dot field the same way SGTIN does. It
                // does not read a fourth field, so idStr keeps the form value. The sscc-96 URIs
                // for index 5 use only crownTextBox4 plus the combo digit and crownTextBox5.
                case BarCodePrint.EPCT.SSCC96:                              //SSCC96
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    serialNumber = Indicator.Substring(0, 1);
                    if (Indicator.Length > 1)
                    {
                        Indicator = Indicator.Substring(1, Indicator.Length - 1);
                    }
                    else
                    {
                        Indicator = "";
                    }
                    // The encoder is given idStr even though this case never parsed it. Its value
                    // is whatever crownTextBox7 held when the method started.
                    BitArray SSCC96Ba = rensaRelBinaryEncoding.SSCC96ToBinary(gs1CompanyPrefix, Indicator, serialNumber, idStr, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(SSCC96Ba);
                    RensaRelCommon.BitArray2Bytes(SSCC96Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(SSCC96Ba);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(serialNumber);
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // SGLN195 uses index 15 and four dot fields: filter, prefix, middle field and
                // idStr. Both URI switches build sgln-195 strings for this index.
                case BarCodePrint.EPCT.SGLN195:                             //SGLN195
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray SGLN195Ba = rensaRelBinaryEncoding.SGLN195ToBinary(gs1CompanyPrefix, Indicator, idStr, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(SGLN195Ba);
                    RensaRelCommon.BitArray2Bytes(SGLN195Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(SGLN195Ba);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // SGLN96 uses index 7, one of the two indices built as sgln-96, and otherwise
                // follows the SGLN195 steps with the 96-bit encoder.
                case BarCodePrint.EPCT.SGLN96:                              //SGLN96
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray SGLN96Ba = rensaRelBinaryEncoding.SGLN96ToBinary(gs1CompanyPrefix, Indicator, idStr, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(SGLN96Ba);
                    RensaRelCommon.BitArray2Bytes(SGLN96Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(SGLN96Ba);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // GRAI96 uses index 9, one of the two indices built as grai-96, with four dot
                // fields and GRAIFilterValue.
                case BarCodePrint.EPCT.GRAI96:                              //GRAI96
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray GRAI96Ba = rensaRelBinaryEncoding.GRAI96ToBinary(gs1CompanyPrefix, Indicator, idStr, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(GRAI96Ba);
                    RensaRelCommon.BitArray2Bytes(GRAI96Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(GRAI96Ba);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // GRAI170 uses index 16 with the same fields as GRAI96 and the 170-bit encoder.
                case BarCodePrint.EPCT.GRAI170:                             //GRAI170
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray GRAI170Ba = rensaRelBinaryEncoding.GRAI170ToBinary(gs1CompanyPrefix, Indicator, idStr, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(GRAI170Ba);
                    RensaRelCommon.BitArray2Bytes(GRAI170Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(GRAI170Ba);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // GIAI202 uses index 17 and reads only the prefix and one more field after the
                // filter. idStr comes from the form, and the giai-202 URIs use only crownTextBox4
                // and crownTextBox5.
                case BarCodePrint.EPCT.GIAI202:                             //GIAI202
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    BitArray GIAI202Ba = rensaRelBinaryEncoding.GIAI202ToBinary(gs1CompanyPrefix, Indicator, idStr, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(GIAI202Ba);
                    RensaRelCommon.BitArray2Bytes(GIAI202Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(GIAI202Ba);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // GIAI96 uses index 11 and has the same shape as GIAI202, with the 96-bit encoder.
                case BarCodePrint.EPCT.GIAI96:                              //GIAI96
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    BitArray GIAI96Ba = rensaRelBinaryEncoding.GIAI96ToBinary(gs1CompanyPrefix, Indicator, idStr, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(GIAI96Ba);
                    RensaRelCommon.BitArray2Bytes(GIAI96Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(GIAI96Ba);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // GID96 has no filter field, so dot fields [0], [1] and [2] are the prefix, the
                // middle field and idStr, and the encoder takes no filter argument. For
                // "urn:epc:tag:gid-96:95100000.12345.400" the three values would be "95100000",
                // "12345" and "400".
                case BarCodePrint.EPCT.GID96:                               //GID96
                    crownComboBox1.SelectedIndex = 1;
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    BitArray GID96Ba = rensaRelBinaryEncoding.GID96ToBinary(gs1CompanyPrefix, Indicator, idStr);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(GID96Ba);
                    RensaRelCommon.BitArray2Bytes(GID96Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(GID96Ba);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    // crownComboBox7 is set to 0 here rather than parsed. Neither gid URI for
                    // index 1 reads it.
                    this.crownComboBox7.SelectedIndex = 0;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // SGTIN198 uses index 14 and the same digit split as SGTIN96, then passes the
                // parts to the 198-bit encoder.
                case BarCodePrint.EPCT.SGTIN198:                            //SGTIN198
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    serialNumber = Indicator.Substring(0, 1);
                    if (Indicator.Length > 1)
                    {
                        Indicator = Indicator.Substring(1, Indicator.Length - 1);
                    }
                    else
                    {
                        Indicator = "";
                    }
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray SGTIN198Ba = rensaRelBinaryEncoding.SGTIN198ToBinary(gs1CompanyPrefix, Indicator, serialNumber, idStr, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(SGTIN198Ba);
                    RensaRelCommon.BitArray2Bytes(SGTIN198Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(SGTIN198Ba);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(serialNumber);
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // CPIVar uses index 34 and fixes serialNumber at "0", so crownComboBox6 ends on
                // index 0. The cpi-var encoder is not given serialNumber.
                case BarCodePrint.EPCT.CPIVar:                              //CPIVar
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    serialNumber = "0";
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    // Only the prefix, the middle field, idStr and the filter go to the encoder
                    // here. The fixed "0" is used only to set crownComboBox6 below.
                    BitArray CPIVarBa = rensaRelBinaryEncoding.CPI_varToBinary(gs1CompanyPrefix, Indicator, idStr, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(CPIVarBa);
                    RensaRelCommon.BitArray2Bytes(CPIVarBa);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(CPIVarBa);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(serialNumber);
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // CPI96 uses index 23. Like CPIVar, it fixes serialNumber at "0", but this encoder
                // takes it as an argument between the middle field and idStr.
                case BarCodePrint.EPCT.CPI96:                               //CPI96
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    serialNumber = "0";
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray CPI96Ba = rensaRelBinaryEncoding.CPI96ToBinary(gs1CompanyPrefix, Indicator, serialNumber, idStr, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(CPI96Ba);
                    RensaRelCommon.BitArray2Bytes(CPI96Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(CPI96Ba);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(serialNumber);
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // SGCN96 uses index 24 and follows the four-field pattern with SGCNFilterValue.
                case BarCodePrint.EPCT.SGCN96:                              //SGCN96
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray SGCN96Ba = rensaRelBinaryEncoding.SGCN96ToBinary(gs1CompanyPrefix, Indicator, idStr, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(SGCN96Ba);
                    RensaRelCommon.BitArray2Bytes(SGCN96Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(SGCN96Ba);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // SylaVan uses index 40 and encodes with ADI_varToBinary. Both URI switches build
                // adi-var strings for index 40.
                case BarCodePrint.EPCT.SylaVan:
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    // The filter field is parsed again with Convert.ToInt32 and assigned to the
                    // same combo, leaving the index that the line above set.
                    int filter = Convert.ToInt32(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    crownComboBox7.SelectedIndex = filter;
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray Ba = rensaRelBinaryEncoding.ADI_varToBinary(gs1CompanyPrefix, Indicator, idStr, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(Ba);
                    RensaRelCommon.BitArray2Bytes(Ba);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(Ba);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // ITIP110 uses index 37. The fourth dot field [3] is not read, and the fifth, [4],
                // becomes idStr. A tag string with fewer than five dot fields therefore throws
                // IndexOutOfRangeException at this line.
                case BarCodePrint.EPCT.ITIP110:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[4];
                    // The encoder gets the constant strings "0", "10" and "25" between the middle
                    // field and idStr, in place of any values from the tag string.
                    BitArray Ba1 = rensaRelBinaryEncoding.ITIP110ToBinary(gs1CompanyPrefix, Indicator, "0", "10", "25", idStr, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(Ba1);
                    RensaRelCommon.BitArray2Bytes(Ba1);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(Ba1);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // ITIP212 uses index 38 and follows the same steps as ITIP110, including the
                // skipped field [3] and the constants passed to the encoder.
                case BarCodePrint.EPCT.ITIP212:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    gs1CompanyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    Indicator = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    idStr = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[4];
                    BitArray Ba2 = rensaRelBinaryEncoding.ITIP212ToBinary(gs1CompanyPrefix, Indicator, "0", "10", "25", idStr, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    codingBinaryStr14 = RensaRelCommon.BitArray2BinaryString(Ba2);
                    RensaRelCommon.BitArray2Bytes(Ba2);
                    codingHexStr14 = RensaRelCommon.BitArray2HexString(Ba2);
                    this.crownTextBox4.Text = gs1CompanyPrefix;
                    this.crownTextBox5.Text = Indicator;
                    this.crownTextBox7.Text = idStr;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = codingHexStr14;
                    this.crownTextBox10.Text = codingBinaryStr14;
                    break;
                // For the Plus schemes nothing is parsed or re-encoded. Only crownComboBox1 is
                // set, and the input hex goes straight into crownTextBox9. crownTextBox4,
                // crownTextBox5, crownTextBox7, crownTextBox10 and both other combos keep their
                // previous values.
                case BarCodePrint.EPCT.CPIPlus:
                    crownComboBox1.SelectedIndex = 35;
                    this.crownTextBox9.Text = epc;
                    break;
                // GRAIPlus selects index 29. As with every Plus case, the URI switches take their
                // strings from the decoder for this index.
                case BarCodePrint.EPCT.GRAIPlus:
                    crownComboBox1.SelectedIndex = 29;
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGLNPlus:
                    crownComboBox1.SelectedIndex = 28;
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.ITIPPlus:
                    crownComboBox1.SelectedIndex = 39;
                    this.crownTextBox9.Text = epc;
                    break;
                // GSRNPlus and GSRNPPlus select indices 31 and 32, which sit next to each other in
                // both URI switches.
                case BarCodePrint.EPCT.GSRNPlus:
                    crownComboBox1.SelectedIndex = 31;
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GSRNPPlus:
                    crownComboBox1.SelectedIndex = 32;
                    this.crownTextBox9.Text = epc;
                    break;
                // GDTIPlus selects index 33. This index has a case in the identity switch but none
                // in the tag switch.
                case BarCodePrint.EPCT.GDTIPlus:
                    crownComboBox1.SelectedIndex = 33;
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGTINPlus:
                    crownComboBox1.SelectedIndex = 25;
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGCNPlus:
                    crownComboBox1.SelectedIndex = 36;
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SSCCPlus:
                    crownComboBox1.SelectedIndex = 27;
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GIAIPlus:
                    crownComboBox1.SelectedIndex = 30;
                    this.crownTextBox9.Text = epc;
                    break;
                // DSGTINPlus selects index 26. An ePCT value with no case in this switch changes
                // no control, so the URI switches run on whatever crownComboBox1 already had
                // selected.
                case BarCodePrint.EPCT.DSGTINPlus:
                    crownComboBox1.SelectedIndex = 26;
                    this.crownTextBox9.Text = epc;
                    break;
            }
            // Both strings start empty. An index with no case in either switch, such as 0, leaves
            // both empty, and crownTextBox3 then gets only a line break.
            string urnStr = "",  tagStr = "";
            // Builds the identity URI from the controls written above, not from the local
            // variables. For example, gdti-174 with prefix "0614141", middle field "12345" and
            // idStr "400" gives "urn:epc:id:gdti-174:0614141.12345.400".
            switch (this.crownComboBox1.SelectedIndex)
            {
                // The gid identity joins all three text boxes and has no filter.
                case 1:
                    urnStr = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Indices 2 and 3 build the same sgtin-96 string. The crownComboBox6 index is put
                // directly in front of crownTextBox5 with no dot between them, so index 8 and
                // "12345" give "812345".
                case 2:
                    urnStr = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 3:
                    urnStr = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // sgtin-198 uses the same field layout as sgtin-96, including the combo digit
                // joined to crownTextBox5.
                case 14:
                    urnStr = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Indices 4 and 5 build sscc-96 from the prefix and the digit joined to
                // crownTextBox5. crownTextBox7 is not used.
                case 4:
                    urnStr = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 5:
                    urnStr = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                // Indices 6 and 7 both give sgln-96, and index 15 gives sgln-195. All three join
                // the three text boxes with dots.
                case 6:
                    urnStr = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 7:
                    urnStr = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 15:
                    urnStr = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Indices 8 and 9 both give grai-96, and index 16 gives grai-170, with the same
                // three-field layout.
                case 8:
                    urnStr = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 9:
                    urnStr = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16:
                    urnStr = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // The giai identities for indices 10, 11 and 17 use only crownTextBox4 and
                // crownTextBox5.
                case 10:
                    urnStr = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 11:
                    urnStr = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 17:
                    urnStr = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                // usdod for indices 12 and 13 joins crownTextBox4 and crownTextBox7 and skips
                // crownTextBox5. No case in the scheme switch selects these indices, so these
                // branches run only when the combo already held them.
                case 12:
                    urnStr = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 13:
                    urnStr = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                // The gdti identities for indices 18, 19 and 20 join all three text boxes and
                // leave out the filter.
                case 18:
                    urnStr = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 19:
                    urnStr = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 20:
                    urnStr = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // gsrn-96 and gsrnp-96 use only the prefix and crownTextBox5, which matches the
                // two fields their scheme cases parse.
                case 21:
                    urnStr = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 22:
                    urnStr = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 23:
                    urnStr = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 24:
                    urnStr = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // For the Plus indices both strings come straight from the decoder: hid becomes
                // the first line and tagFormat the second. The tag switch below sets them again
                // for most of these indices.
                case 25:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 26:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 27:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 28:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 29:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 30:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 31:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 32:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 33:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                // cpi-var joins the three text boxes. It does not include crownComboBox6, which
                // the CPIVar case set to 0.
                case 34:
                    urnStr = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 35:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 36:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                // The literal "1025" is inserted between crownTextBox5 and crownTextBox7 with no
                // separators. For example, prefix "0614141", middle field "812345" and idStr "01"
                // give "urn:epc:id:itip-110:0614141.812345102501".
                case 37:
                    urnStr = "urn:epc:id:itip-110:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                // Index 38 builds the itip-212 identity form; the identity URI carries no filter
                // value.
                case 38:
                    urnStr = "urn:epc:id:itip-212:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 39:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                // adi-var joins the three text boxes. The filter parsed in the SylaVan case
                // appears only in the tag URI.
                case 40:
                    urnStr = "urn:epc:id:adi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
            }
            // Builds the tag URI, which, unlike the identity URI, puts crownComboBox7's index
            // first as the filter. With the SGTIN values traced above and filter 3, index 3 gives
            // "urn:epc:tag:sgtin-96:3.0614141.812345.6789". For the Plus indices this switch sets
            // both strings again and overwrites the identity switch's result.
            switch (this.crownComboBox1.SelectedIndex)
            {
                // gid-96 has no filter in its tag string, consistent with crownComboBox7 having
                // been set to 0 rather than parsed.
                case 1:
                    tagStr = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 2:
                    tagStr = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 3:
                    tagStr = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 14:
                    tagStr = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 4:
                    // The sscc-96 tag strings have the filter, the prefix and the digit joined to
                    // crownTextBox5, but no crownTextBox7.
                    tagStr = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 5:
                    tagStr = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 6:
                    tagStr = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 7:
                    tagStr = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 15:
                    tagStr = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 8:
                    tagStr = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 9:
                    tagStr = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16:
                    tagStr = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 10:
                    // The giai tag strings have the filter and two fields, like their identity
                    // forms.
                    tagStr = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 11:
                    tagStr = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 17:
                    tagStr = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                // The usdod tag strings have no filter and use crownTextBox4 and crownTextBox7, as
                // the identity form does.
                case 12:
                    tagStr = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 13:
                    tagStr = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 18:
                    tagStr = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 19:
                    tagStr = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 20:
                    tagStr = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 21:
                    // The gsrn-96 and gsrnp-96 tag strings have the filter and the same two fields
                    // as their identity forms.
                    tagStr = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 22:
                    tagStr = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 23:
                    tagStr = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 24:
                    tagStr = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // For index 25 this switch puts tagFormat in urnStr and hid in tagStr. That
                // replaces what the identity switch set, so the SGTINPlus output shows the
                // decoder's tag-format string on the first line and hid on the second.
                case 25:
                    urnStr = tagFormat;
                    tagStr = hid;
                    break;
                case 26:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 27:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 28:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 29:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 30:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 31:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 32:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                // Index 33 has no case in this switch, so for GDTIPlus the hid and tagFormat pair
                // set by the identity switch stands.
                case 34:
                    tagStr = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 35:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 36:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                case 37:
                    // The filter value appears once, followed by the prefix and the reference
                    // with "1025" and the last field appended without separators.
                    tagStr = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                // itip-212 follows the itip-110 tag layout: the filter, the prefix, then the
                // middle field with "1025" and crownTextBox7 appended directly.
                case 38:
                    tagStr = "urn:epc:tag:itip-212:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 39:
                    urnStr = hid;
                    tagStr = tagFormat;
                    break;
                // The adi-var tag string puts the crownComboBox7 index first. After the SylaVan
                // case that index is the filter parsed from the tag string.
                case 40:
                    tagStr = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
            }
            // The two strings go into one box separated by Environment.NewLine, identity first and
            // tag second, except where the index-25 case reverses them.
            this.crownTextBox3.Text = urnStr + Environment.NewLine + tagStr;
        }
    }
}
