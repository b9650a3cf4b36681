/*
 * Decodes a hex tag value back into its separate fields, shows them on the form, and rebuilds the
 * binary, hex and text forms of the same tag. DeCoding turns the hex text into bytes and has
 * RensaRelBinaryDecoding produce a colon- and dot-separated text form. It then branches on the
 * first byte. Each handled branch sets a scheme index in crownComboBox1, takes the filter,
 * company, item and serial fields from that text, re-encodes them with RensaRelBinaryEncoding, and
 * writes fields, hex and binary back to the text boxes. Two later switches on
 * crownComboBox1.SelectedIndex build an identity string and a tag string from those text boxes, so
 * the scheme index and the text boxes carry the state from decoding to output.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
namespace BarCode
{
    public partial class RfidControlSGDTI113 : LostForm
    {

        /// <summary>
        /// Decodes a hex tag value, picks the numbering scheme from its first byte, fills the form
        /// fields, re-encodes the fields to binary and hex, and writes an identity string and a tag
        /// string into crownTextBox3. The input must hold at least one byte, because epcBytes[0] is read
        /// without a length check.
        /// </summary>
        void DeCoding(String epc)
        {

            // A new decoder is created on each call. In this method only its DeCoding2TagFormat is
            // used, and that result, tagFormat, is the single source of every field parsed below.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();

            // The same byte array is used in two ways: the decoder turns the whole array into
            // tagFormat, and the switch below reads only its first element. The branch chosen and
            // the text it splits therefore both come from this one conversion.
            byte[] epcBytes = HexString2Bytes(epc);
            // Branches read tagFormat only through Split(':')[4] followed by Split('.'), so the
            // first four colon-separated parts never reach the form. For example, a fifth part of
            // "2.0614141.12345.006847" gives field 0 = "2", field 1 = "0614141", field 2 =
            // "12345", field 3 = "006847".
            string tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes);


            // One encoder instance serves whichever branch runs. Each branch calls a single
            // ...ToBinary method on it and turns the returned BitArray into the binary and hex
            // strings shown on the form.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();

            // These strings are written to crownTextBox10 and crownTextBox9 only inside the
            // branches that fill them, so their empty start values never reach the form.
            string ByteString = "";
            string HexStr = "";

            // The locals start from what the form already shows. A branch that parses a field
            // overwrites the matching local. A field a branch doesn't parse keeps its on-screen
            // text, which then goes to the encoder and back into the same text box.
            string company = crownTextBox4.Text;
            string item = crownTextBox5.Text;
            string serNo = crownTextBox7.Text;
            int comboIndex = crownComboBox6.SelectedIndex;

            // indicator starts as crownComboBox6's index in text form, for example index 7 gives
            // "7". Each branch that passes indicator to an encoder first replaces it with the
            // first character of the item field.
            string indicator = comboIndex.ToString();

            // Only this first byte chooses the branch. The rest of the decoded content reaches the
            // branches only through tagFormat.
            byte nByte = epcBytes[0];
            // Each handled first byte is paired with a fixed crownComboBox1 index, for example
            // 0x30 → 3, 0x31 → 5, 0x35 → 1, 0x36 → 14, 0x2c → 18, 0x3a → 19, 0x3e → 20, 0x3d → 34,
            // 0x3b → 40, 0x40 → 37 and 0x41 → 38. These indices must agree with the case labels of
            // the two string switches after this one, or the output strings take another scheme's
            // prefix.
            switch (nByte)
            {
                case 0x3e:
                    //GDTI-t174数字签名渲染标签3E领域为t174底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 20;
                    // Every branch that reads fields expects tagFormat to have at least five ':'-separated
                    // parts, with the fields of the fifth part separated by '.'. A shorter string
                    // throws IndexOutOfRangeException. Field 0 is taken as the filter value and
                    // becomes the crownComboBox7 index. A value past the combo's item count makes
                    // the SelectedIndex setter throw ArgumentOutOfRangeException.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    // Every field access splits the whole of tagFormat again. Fields are taken by
                    // position, so field 1 becomes company, field 2 item and field 3 serNo. A
                    // fifth part with only three dot-separated fields throws
                    // IndexOutOfRangeException at field 3.
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];

                    // The filter comes from the combo index just set from field 0, cast to
                    // GDTIFilterValue. A C# cast from int to an enum does not check that the
                    // number names a defined member, so any index the combo accepts reaches the
                    // encoder.
                    BitArray resgdti174 = rensaRelBinaryEncoding.GDTI174ToBinary(company, item, serNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    // The same BitArray is turned into two strings: binary text for crownTextBox10
                    // and hex text for crownTextBox9, both written at the end of this branch.
                    ByteString = RensaRelCommon.BitArray2BinaryString(resgdti174);
                    RensaRelCommon.BitArray2Bytes(resgdti174);
                    HexStr = RensaRelCommon.BitArray2HexString(resgdti174);


                    // This re-assigns the scheme index after encoding. The value left in
                    // crownComboBox1 at the end of the switch is what both string builders below
                    // read, so here they build the gdti-174 strings.
                    crownComboBox1.SelectedIndex = 20;
                    // The parsed fields go back into the text boxes the locals were first read
                    // from. The string switches after this one read those text boxes, not the
                    // locals, so these writes must happen before the switch ends.
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    // This branch uses no indicator digit, so crownComboBox6 is reset to 0. The
                    // gdti string cases don't read it.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x3a:
                    //GDTI-t113数字签名渲染标签3A领域为t113底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 19;
                    // A non-numeric field 0 makes Convert.ToInt16 throw FormatException here.
                    // crownComboBox1 has already been set by then, but none of the text boxes in
                    // this branch has changed yet.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    // Same flow as the 0x3e branch, with GDTI113ToBinary and scheme index 19.
                    // Index 19 makes both string switches use the gdti-113 prefixes.
                    BitArray resgdti113 = rensaRelBinaryEncoding.GDTI113ToBinary(company, item, serNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(resgdti113);
                    RensaRelCommon.BitArray2Bytes(resgdti113);
                    HexStr = RensaRelCommon.BitArray2HexString(resgdti113);


                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;

                    break;
                case 0x2c:
                    //GDTI-t96数字签名渲染标签2C领域为t96底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    // Same flow again with GDTI96ToBinary. Index 18 selects the gdti-96 string
                    // cases, which use filter, company, item and serial.
                    BitArray resgdti96 = rensaRelBinaryEncoding.GDTI96ToBinary(company, item, serNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(resgdti96);
                    RensaRelCommon.BitArray2Bytes(resgdti96);
                    HexStr = RensaRelCommon.BitArray2HexString(resgdti96);


                    // As in the other GDTI branches, the scheme index is re-assigned after
                    // encoding, here to the 18 set at the top of this case. The string builders
                    // below therefore follow 18.
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x2d:
                    //GSRN数字签名渲染标签2D领域为SGRN底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 21;
                    // Field 0 is converted and used as the filter index exactly as in the GDTI
                    // branches. The cast below uses GSRNFilterValue instead.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];

                    // Only fields 0 to 2 are parsed here. serNo still holds the text crownTextBox7 had
                    // before decoding, so that old value is passed to the encoder and written back
                    // unchanged.
                    BitArray resgsrn96 = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(resgsrn96);
                    RensaRelCommon.BitArray2Bytes(resgsrn96);
                    HexStr = RensaRelCommon.BitArray2HexString(resgsrn96);


                    // crownComboBox1 is not set again in this branch, so the 21 set at its top is
                    // what the string switches read. Both gsrn-96 cases build their strings from
                    // crownTextBox4 and crownTextBox5 only, so the serNo kept from the form
                    // appears in crownTextBox7 and in the encoding but not in crownTextBox3.
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;

                case 0x2e:
                    //GSRNP数字签名渲染标签2E领域为GSRNP底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    // As in the GSRN branch, serNo is not taken from the tag and keeps crownTextBox7's
                    // previous text.
                    BitArray resgsrnp96 = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(resgsrnp96);
                    RensaRelCommon.BitArray2Bytes(resgsrnp96);
                    HexStr = RensaRelCommon.BitArray2HexString(resgsrnp96);


                    // Scheme index 22 gives gsrnp-96 strings that, like the gsrn case, read
                    // crownTextBox4 and crownTextBox5 and leave out crownTextBox7.
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x30:
                    //SSGTIN96数字签名渲染标签30领域为SGTIN96底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    // The first character of the second field is split off as a separate digit and
                    // shown through crownComboBox6. For example, "7123456" gives indicator = "7" and item =
                    // "123456". A one-character field leaves item empty. An empty field makes
                    // Substring(0, 1) throw.
                    indicator = item.Substring(0, 1);
                    if (item.Length > 1)
                    {
                        item = item.Substring(1, item.Length - 1);
                    }
                    else
                    {
                        item = "";
                    }
                    // serNo is read after the indicator split, straight from field 3 of tagFormat,
                    // so the split changes only item.
                    serNo = tagFormat.Split(':')[4].Split('.')[3];

                    // The encoder receives the indicator digit and the shortened item as separate
                    // arguments, in the order company, item, indicator, serNo.
                    BitArray ressgtin96 = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(ressgtin96);
                    RensaRelCommon.BitArray2Bytes(ressgtin96);
                    HexStr = RensaRelCommon.BitArray2HexString(ressgtin96);

                    // crownTextBox5 receives the shortened item. Cases 3 of both string switches
                    // put the crownComboBox6 digit in front of it again, so the item text in
                    // crownTextBox3 matches field 2 of the tag.
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    // indicator is a single character, so the resulting index is 0 to 9. The combo box
                    // needs that many items, or the setter throws.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x31:
                    //SSCC96数字签名渲染标签31领域为SSCC96底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    // Same split as in the 0x30 branch. An empty item field makes Substring(0, 1)
                    // throw ArgumentOutOfRangeException before anything in this branch other than
                    // the two combo boxes has changed.
                    indicator = item.Substring(0, 1);
                    if (item.Length > 1)
                    {
                        item = item.Substring(1, item.Length - 1);
                    }
                    else
                    {
                        item = "";
                    }
                    // serNo is not parsed in this branch. The encoder receives crownTextBox7's
                    // previous text, and the same text is written back.
                    BitArray ressscc96 = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, indicator, serNo, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(ressscc96);
                    RensaRelCommon.BitArray2Bytes(ressscc96);
                    HexStr = RensaRelCommon.BitArray2HexString(ressscc96);

                    // With index 5, both string switches build sscc-96 strings from crownTextBox4
                    // and the indicator-prefixed crownTextBox5, with no crownTextBox7. The serNo
                    // kept from the form therefore shows only in crownTextBox7 and in the
                    // encoding.
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    // If field 2 starts with a non-digit, Convert.ToInt32 throws FormatException
                    // here. By then the three text boxes above have already been updated, but the
                    // hex and binary boxes have not.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x39:
                    //SSGLN96数字签名渲染标签39领域为SGLN195底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    // Four positional fields are parsed as in the GDTI branches. Index 15 selects
                    // the sgln-195 string cases, which use filter, company, item and serial.
                    BitArray ressgln195 = rensaRelBinaryEncoding.SGLN195ToBinary(company, item, serNo, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(ressgln195);
                    RensaRelCommon.BitArray2Bytes(ressgln195);
                    HexStr = RensaRelCommon.BitArray2HexString(ressgln195);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x32:
                    //SSGLN96数字签名渲染标签32领域为SGLN96底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];


                    // Index 7, set at the top of this case, selects the sgln-96 cases. Cases 6 and
                    // 7 of both switches build identical strings.
                    BitArray ressgln96 = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, serNo, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(ressgln96);
                    RensaRelCommon.BitArray2Bytes(ressgln96);
                    HexStr = RensaRelCommon.BitArray2HexString(ressgln96);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x33:
                    //SSGRAI96数字签名渲染标签33领域为GRAI96底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];

                    // GRAIFilterValue receives the field-0 index. Index 9 selects grai-96 strings,
                    // and cases 8 and 9 build identical strings.
                    BitArray resgrai96 = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, serNo, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(resgrai96);
                    RensaRelCommon.BitArray2Bytes(resgrai96);
                    HexStr = RensaRelCommon.BitArray2HexString(resgrai96);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x37:
                    //SSGRAI170数字签名渲染标签37领域为GRAI170底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    // Same GRAIFilterValue cast as the 96-bit branch. Index 16 selects the
                    // grai-170 prefixes.
                    BitArray resgrai170 = rensaRelBinaryEncoding.GRAI170ToBinary(company, item, serNo, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(resgrai170);
                    RensaRelCommon.BitArray2Bytes(resgrai170);
                    HexStr = RensaRelCommon.BitArray2HexString(resgrai170);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;

                case 0x38:
                    //SS202数字签名渲染标签38领域为GIAI202底层参数字节匹配回显

                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    // Only fields 0 to 2 are parsed. serNo keeps crownTextBox7's previous text, both
                    // for encoding and for the field written back.
                    BitArray resgiai202 = rensaRelBinaryEncoding.GIAI202ToBinary(company, item, serNo, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(resgiai202);
                    RensaRelCommon.BitArray2Bytes(resgiai202);
                    HexStr = RensaRelCommon.BitArray2HexString(resgiai202);

                    // With index 17 both giai-202 strings use only crownTextBox4 and
                    // crownTextBox5. The serNo kept from the form affects only the encoder's input
                    // and crownTextBox7.
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x34:
                    //SSGIAI96数字签名渲染标签34领域为GIAI96底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    // serNo is handled as in the 202-bit branch and stays as crownTextBox7's previous
                    // text.
                    BitArray resgiai96 = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, serNo, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(resgiai96);
                    RensaRelCommon.BitArray2Bytes(resgiai96);
                    HexStr = RensaRelCommon.BitArray2HexString(resgiai96);

                    // Index 11 selects giai-96 strings, built like the 202-bit ones from company
                    // and item only. Cases 10 and 11 are identical.
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x35:
                    //GID96数字签名渲染标签35领域为GID96底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 1;
                    // GID carries no filter field, so fields 0 and 1 are read directly and the
                    // encoder takes no filter argument. serNo is read from field 2.
                    company = tagFormat.Split(':')[4].Split('.')[0];
                    serNo = tagFormat.Split(':')[4].Split('.')[2];
                    item = tagFormat.Split(':')[4].Split('.')[1];
                    // Field 0 goes into company as text with no numeric conversion, so a
                    // non-numeric value does not throw here as it would in the filtered branches.
                    BitArray resgid96 = rensaRelBinaryEncoding.GID96ToBinary(company, item, serNo);
                    ByteString = RensaRelCommon.BitArray2BinaryString(resgid96);
                    RensaRelCommon.BitArray2Bytes(resgid96);
                    HexStr = RensaRelCommon.BitArray2HexString(resgid96);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    // crownComboBox7 is reset to 0 instead of being parsed. Neither gid string
                    // case reads it, so this value only affects what the form shows.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x36:
                    //SSGTIN195x数字签名渲染标签36领域为SGTIN195底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    indicator = item.Substring(0, 1);
                    if (item.Length > 1)
                    {
                        item = item.Substring(1, item.Length - 1);
                    }
                    else
                    {
                        item = "";
                    }

                    serNo = tagFormat.Split(':')[4].Split('.')[3];

                    // The encoder call matches the 0x30 branch. Only the scheme index 14 set above
                    // differs, and it selects the sgtin-198 prefixes in the string switches.
                    BitArray ressgtin198 = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(ressgtin198);
                    RensaRelCommon.BitArray2Bytes(ressgtin198);
                    HexStr = RensaRelCommon.BitArray2HexString(ressgtin198);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    // As in the 0x30 branch, a non-digit first character makes Convert.ToInt32
                    // throw, after crownTextBox4, 5 and 7 have been written.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x3d:
                    //SSCPI_Var数字签名渲染标签3D领域为CPI_Var底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    // indicator is split off here, but the encoder call below receives only company, item and serNo.
                    indicator = item.Substring(0, 1);
                    if (item.Length > 1)
                    {
                        item = item.Substring(1, item.Length - 1);
                    }
                    else
                    {
                        item = "";
                    }

                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    // item is read again so that the encoder receives the whole field.
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    BitArray rescpi_var = rensaRelBinaryEncoding.CPI_varToBinary(company, item, serNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(rescpi_var);
                    RensaRelCommon.BitArray2Bytes(rescpi_var);
                    HexStr = RensaRelCommon.BitArray2HexString(rescpi_var);
                    // Because item was read again, crownTextBox5 holds the whole field 2. Index 34
                    // builds cpi-var strings from crownTextBox5 as it is, without the
                    // crownComboBox6 digit, which is reset to 0 below.
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x3c:
                    //SSGIN_96数字签名渲染标签3C领域为SIN96底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    indicator = item.Substring(0, 1);
                    if (item.Length > 1)
                    {
                        item = item.Substring(1, item.Length - 1);
                    }
                    else
                    {
                        item = "";
                    }

                    serNo = tagFormat.Split(':')[4].Split('.')[3];

                    // CPI96ToBinary takes the indicator as a separate argument, like the SGTIN and
                    // SSCC encoders. The strings for index 23 put the crownComboBox6 digit back in
                    // front of crownTextBox5.
                    BitArray rescpi96 = rensaRelBinaryEncoding.CPI96ToBinary(company, item, indicator, serNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(rescpi96);
                    RensaRelCommon.BitArray2Bytes(rescpi96);
                    HexStr = RensaRelCommon.BitArray2HexString(rescpi96);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x3f:
                    //SSGCN96数字签名渲染标签3F领域为SGCN96底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    // A plain four-field branch. Index 24 selects sgcn-96 strings with filter,
                    // company, item and serial.
                    BitArray ressgcn96 = rensaRelBinaryEncoding.SGCN96ToBinary(company, item, serNo, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(ressgcn96);
                    RensaRelCommon.BitArray2Bytes(ressgcn96);
                    HexStr = RensaRelCommon.BitArray2HexString(ressgcn96);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x3b:
                    //SSADI96数字签名渲染标签3B领域为ADI_Var底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    int ia = System.Convert.ToInt32(tagFormat.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = ia;
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    // The ADIFilterValue cast uses the same field-0 index. Of the two strings for
                    // index 40, only the tag string includes it.
                    BitArray resadi_var = rensaRelBinaryEncoding.ADI_varToBinary(company, item, serNo, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(resadi_var);
                    RensaRelCommon.BitArray2Bytes(resadi_var);
                    HexStr = RensaRelCommon.BitArray2HexString(resadi_var);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x40:
                    //SSITIP110数字签名渲染标签40领域为ITIP-110底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    // For this scheme serNo comes from field 4, and field 3 is skipped.
                    serNo = tagFormat.Split(':')[4].Split('.')[4];
                    // The encoder receives the fixed strings "0", "10" and "25" between item and
                    // serNo instead of values from the tag, so field 3 of the tag doesn't reach
                    // the encoder.
                    BitArray resitip110 = rensaRelBinaryEncoding.ITIP110ToBinary(company, item, "0", "10", "25", serNo, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(resitip110);
                    RensaRelCommon.BitArray2Bytes(resitip110);
                    HexStr = RensaRelCommon.BitArray2HexString(resitip110);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;
                    break;
                case 0x41:
                    //SSITIP212数字签名渲染标签41领域为ITIP-212底层参数字节匹配回显
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    // serNo again comes from field 4, as in the 110-bit branch.
                    serNo = tagFormat.Split(':')[4].Split('.')[4];
                    // Same fixed arguments and field positions as the 110-bit branch. Only the
                    // encoder and the scheme index 38 differ.
                    BitArray resitip212 = rensaRelBinaryEncoding.ITIP212ToBinary(company, item, "0", "10", "25", serNo, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    ByteString = RensaRelCommon.BitArray2BinaryString(resitip212);
                    RensaRelCommon.BitArray2Bytes(resitip212);
                    HexStr = RensaRelCommon.BitArray2HexString(resitip212);

                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = ByteString;

                    break;

                // These first bytes, like default, have empty branches. No control changes, so the
                // string switches below run on crownComboBox1's previous index and the text boxes'
                // previous contents, and crownTextBox3 is still rewritten from them.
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
                default:
                    break;
            }
            //添加数字签名串dglink


            string dgstr1 = "";




            // This switch builds the identity string from the text boxes, keyed by scheme index
            // rather than by first byte. Indices no decode branch sets, such as 2, 4, 25 to 33 or
            // 39, are reached only when crownComboBox1 already held them.
            int jj = crownComboBox1.SelectedIndex;
            switch (jj)
            {
                // Index 0 leaves dgstr1 empty. The second switch also leaves ss2 empty for 0, so
                // crownTextBox3 ends up holding only a newline.
                case 0:
                    break;
                case 1:
                    // The gid identity joins the three text boxes with dots and has no filter,
                    // matching the 0x35 branch, which doesn't parse one.
                    dgstr1 = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 2:
                    // The crownComboBox6 digit is prefixed directly to crownTextBox5, reversing
                    // the split made during decoding. For example, indicator 7 and "123456" give
                    // "7123456".
                    dgstr1 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 3:
                    dgstr1 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 14:
                    dgstr1 = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 4:

                    // sscc identities carry no serial part. The string ends with the indicator
                    // digit followed by crownTextBox5.
                    dgstr1 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "";
                    break;
                case 5:
                    dgstr1 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "";
                    break;
                case 6:
                    dgstr1 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 7:
                    dgstr1 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 15:
                    dgstr1 = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 8:
                    dgstr1 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 9:
                    dgstr1 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 16:
                    dgstr1 = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 10:
                    // giai identities have only two dot-separated parts, company and item, and so
                    // do the gsrn and gsrnp cases below.
                    dgstr1 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "";
                    break;
                case 11:
                    dgstr1 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "";
                    break;
                case 17:
                    dgstr1 = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text + "";
                    break;
                case 12:
                    // usdod strings skip crownTextBox5 and use crownTextBox4 and crownTextBox7. No
                    // decode branch sets index 12 or 13.
                    dgstr1 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text + "";
                    break;
                case 13:
                    dgstr1 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text + "";
                    break;
                case 18:
                    dgstr1 = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 19:
                    dgstr1 = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 20:
                    dgstr1 = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 21:
                    dgstr1 = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "";
                    break;
                case 22:
                    dgstr1 = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "";

                    break;
                case 23:
                    dgstr1 = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 24:
                    dgstr1 = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 25:
                    // cd1 is whatever EAN13_CRC_TEST returns for the company text followed
                    // directly by the item text. It is placed after a fixed "0", and "/21/" and
                    // the serial follow.
                    string cd1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    dgstr1 = "https://id.gs1.org/01/0" + cd1 + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    string cd2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    dgstr1 = "https://id.gs1.org/01/0" + cd2 + "/21/" + crownTextBox7.Text;
                    break;

                case 27:
                    // No helper call here: the company and item text are appended directly after
                    // the "0".
                    dgstr1 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    string cd3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    dgstr1 = "https://id.gs1.org/414/" + cd3 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:

                    string cd4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper result and crownTextBox7 are joined with no separator between
                    // them.
                    dgstr1 = "https://id.gs1.org/8003/0" + cd4 + crownTextBox7.Text;
                    break;
                case 30:
                    // Cases 30 to 32 append company and item directly after their fixed prefixes
                    // and leave crownTextBox7 out.
                    dgstr1 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    dgstr1 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    dgstr1 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    string cd7 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    dgstr1 = "https://id.gs1.org/253/" + cd7 + crownTextBox7.Text;
                    break;
                case 34:
                    dgstr1 = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 35:
                    // Company and item form the first part, and crownTextBox7 follows "/8011/".
                    dgstr1 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;

                case 36:
                    string cd5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    dgstr1 = "https://id.gs1.org/8010/" + cd5 + crownTextBox7.Text;
                    break;
                case 37:
                    // The fixed "1025" sits between crownTextBox5 and crownTextBox7 with no dot.
                    dgstr1 = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    dgstr1 = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    // cc starts with the filter index. For example, index 3, company "0614141" and
                    // item "12345" give "30614141123451025".
                    string cc = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";

                    dgstr1 = "https://id.gs1.org/8006/" + cc + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    // The identity string carries no filter index.
                    dgstr1 = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;

                default:
                    break;
            }

            string ss2 = "";
            // Nothing between the two switches changes crownComboBox1, so ii equals jj. The tag
            // forms differ from the identity forms mainly in putting the crownComboBox7 index
            // first, as the opening dot-separated field.
            int ii = crownComboBox1.SelectedIndex;
            switch (ii)
            {
                case 0:
                    break;
                case 1:
                    ss2 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // For example, filter 1, company "0614141", indicator 8, item "12345" and
                    // serial "400" give "urn:epc:tag:sgtin-96:1.0614141.812345.400".
                    ss2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +  crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 3:
                    ss2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 14:
                    ss2 = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 4:
                    // Like the identity form, the sscc tag string has no serial. The filter,
                    // company and indicator-prefixed item are its three fields.
                    ss2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "";
                    break;
                case 5:
                    ss2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "";
                    break;
                case 6:
                    ss2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 7:
                    ss2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;

                case 15:
                    ss2 = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 8:
                    ss2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 9:
                    ss2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 16:
                    ss2 = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 10:
                    ss2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "";
                    break;
                case 11:
                    ss2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "";
                    break;
                case 17:
                    ss2 = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "";
                    break;
                case 12:

                    // usdod tag strings carry no filter index, unlike the other URN cases in this
                    // switch.
                    ss2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text + "";
                    break;
                case 13:
                    ss2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text + "";
                    break;
                case 18:
                    ss2 = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 19:
                    ss2 = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 20:
                    ss2 = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 21:
                    // gsrn and gsrnp tag strings have filter, company and item, and no serial
                    // field.
                    ss2 = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "";
                    break;
                case 22:
                    ss2 = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "";

                    break;
                case 23:
                    ss2 = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 24:
                    ss2 = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 25:
                    // Cases 25 to 33, 35, 36 and 39 build exactly the strings the first switch
                    // builds for the same index. For those schemes crownTextBox3 shows the same
                    // text on both lines.
                    string cd1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ss2 = "https://id.gs1.org/01/0" + cd1 + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    string cd2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ss2 = "https://id.gs1.org/01/0" + cd2 + "/21/" + crownTextBox7.Text;
                    break;

                case 27:
                    ss2 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    string cd3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ss2 = "https://id.gs1.org/414/" + cd3 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    string cd4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ss2 = "https://id.gs1.org/8003/0" + cd4 + crownTextBox7.Text;
                    break;
                case 30:
                    ss2 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    ss2 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    ss2 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    string cd7 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ss2 = "https://id.gs1.org/253/" + cd7 + crownTextBox7.Text;
                    break;
                case 34:
                    ss2 = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;
                case 35:
                    ss2 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;

                case 36:
                    string cd5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ss2 = "https://id.gs1.org/8010/" + cd5 + crownTextBox7.Text;
                    break;
                case 37:
                    // The ITIP tag strings put the filter index first and otherwise follow the
                    // identity form, including the fixed "1025" between item and serial.
                    ss2 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text + "";
                    break;
                case 38:
                    ss2 = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text + "";
                    break;
                case 39:
                    string cc = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    ss2 = "https://id.gs1.org/8006/" + cc + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    // Unlike the adi-var identity string, this form starts with the crownComboBox7
                    // index.
                    ss2 = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text + "";
                    break;

                // An unlisted index leaves ss2 empty, so crownTextBox3 ends with the newline.
                default:
                    break;
            }

            // crownTextBox3 is fully replaced, not appended to: identity string, newline, tag
            // string. Either part may be empty, depending on the scheme index.
            crownTextBox3.Text = dgstr1 + Environment.NewLine + ss2;
        }
    }
}
