/*
 * Decodes a hex EPC string into the form's input controls and rebuilds its display strings from
 * them. DeCoding converts the hex to bytes and gets a text result from RensaRelBinaryDecoding. It
 * then switches on the first byte to choose a scheme: each handled case splits that text into
 * dot-separated parts, writes them to the text and combo boxes, re-encodes them with
 * RensaRelBinaryEncoding, and shows the hex and binary renderings. Two later switches read the
 * scheme index from crownComboBox1 and the values back from the controls, not from locals, to
 * build an identity URI and a tag URI. The controls are the state these steps share, so the header
 * switch has to run before the two URI switches.
 */
using BarCode.drivers;
using System;
using System.Collections;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    /// <summary>
    /// RFID所有类型汇总组件
    /// </summary>
    public partial class RfidControlSGCNPlus : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Takes the hex EPC text and returns nothing; every result is written into form controls.
        /// A header byte with no handling case leaves the controls as they were, and the URI text
        /// at the end is still rebuilt from those earlier values.
        /// </summary>
        private void DeCoding(string epc)
        {
            // Both coder objects are created on each call and are not kept in fields, so each call
            // starts from fresh instances.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // HexString2Bytes is a member of this class. The switch below reads element 0, so if
            // it returns an empty array an IndexOutOfRangeException is thrown before any control
            // changes.
            byte[] hexstr2bytes = HexString2Bytes(epc);
            // Every handled case parses this text with Split(':')[4] and then Split('.'). It
            // therefore needs at least five colon-separated fields and enough dot-separated parts
            // for that case; with fewer, an IndexOutOfRangeException leaves this method after some
            // controls may already have changed.
            string DecodingResult = rensaRelBinaryDecoding.DeCoding2TagFormat(hexstr2bytes);
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // tagFormat and hexstr start empty and are written to the output boxes only inside
            // handled cases, so unhandled headers leave crownTextBox9 and crownTextBox10
            // untouched.
            string tagFormat = "";
            string hexstr = "";
            // These defaults are read from the current controls. Cases that never reassign a value
            // re-encode and write back what the user had already typed. For example, the 0x31,
            // 0x2D, 0x2E, 0x34, 0x38 and 0x35 cases never set nomenclatureCodes1, so crownTextBox7
            // keeps its text.
            string CompanyPrefix = crownTextBox4.Text;
            string ItemReference = crownTextBox5.Text;
            string nomenclatureCodes1 = crownTextBox7.Text;
            // cp holds the indicator index as text. The cases that split a leading digit off the
            // item reference overwrite it. The other cases set crownComboBox6 to 0 directly
            // instead.
            string cp = crownComboBox6.SelectedIndex.ToString();


            //确定编码方案
            switch (hexstr2bytes[0])
            {
                // Header 0x3E goes through GDTI174ToBinary and scheme index 20, which the URI
                // switches below turn into gdti-174 strings. Dot part 0 is the filter number, and
                // parts 1 to 3 fill the prefix, the reference and crownTextBox7.
                case 0x3E:
                    crownComboBox1.SelectedIndex = 20;
                    // Convert.ToInt16 throws FormatException if dot part 0 is not numeric, and the
                    // number must be a valid index of crownComboBox7. Example: a fifth colon field
                    // of 3.0614141.12345.678 gives filter 3, prefix 0614141, reference 12345 and
                    // third part 678.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    nomenclatureCodes1 = DecodingResult.Split(':')[4].Split('.')[3];


                    // The value is encoded again from the parsed parts rather than from the input
                    // bytes, so the output boxes show the encoder's own rendering of the decoded
                    // fields. The cast turns combo index n into the GDTIFilterValue member whose
                    // numeric value is n, so the combo order must follow the enum values.
                    BitArray bit14 = rensaRelBinaryEncoding.GDTI174ToBinary(CompanyPrefix,
                        ItemReference, nomenclatureCodes1,
                        (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    // One BitArray is rendered by two RensaRelCommon helpers. The binary-string
                    // form goes to crownTextBox10 and the hex form to crownTextBox9 below.
                    tagFormat = RensaRelCommon.BitArray2BinaryString(bit14);
                    byte[] bytes14 = RensaRelCommon.BitArray2Bytes(bit14);
                    hexstr = RensaRelCommon.BitArray2HexString(bit14);

                    crownComboBox1.SelectedIndex = 20;
                    // Writing the parsed parts back to crownTextBox4, 5 and 7 matters: the URI
                    // switches at the end read these boxes, not the locals.
                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    // GDTI has no indicator digit, so crownComboBox6 is reset to 0. The GDTI URI
                    // cases (18 to 20) never read it.
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;

                    break;
                // 0x3A follows the 0x3E path through GDTI113ToBinary and index 19, which yields
                // gdti-113 URIs below. It needs the same four dot parts.
                case 0x3A:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    nomenclatureCodes1 = DecodingResult.Split(':')[4].Split('.')[3];

                    BitArray bit13 = rensaRelBinaryEncoding.GDTI113ToBinary(CompanyPrefix,
                        ItemReference, nomenclatureCodes1,
                        (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    tagFormat = RensaRelCommon.BitArray2BinaryString(bit13);
                    byte[] bytes13 = RensaRelCommon.BitArray2Bytes(bit13);
                    hexstr = RensaRelCommon.BitArray2HexString(bit13);

                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                case 0x2C:

                    // 0x2C is the third GDTI variant, using GDTI96ToBinary and index 18. The three
                    // GDTI cases differ only in encoder and index.
                    crownComboBox1.SelectedIndex = 18;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    nomenclatureCodes1 = DecodingResult.Split(':')[4].Split('.')[3];

                    BitArray bit12 = rensaRelBinaryEncoding.GDTI96ToBinary(CompanyPrefix,
                    ItemReference, nomenclatureCodes1, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    tagFormat = RensaRelCommon.BitArray2BinaryString(bit12);
                    byte[] bytes12 = RensaRelCommon.BitArray2Bytes(bit12);
                    hexstr = RensaRelCommon.BitArray2HexString(bit12);

                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                // 0x2D reads only the filter, prefix and reference parts. Index 21 produces
                // gsrn-96 URIs that leave out crownTextBox7, although that box is still rewritten
                // with the unchanged nomenclatureCodes1.
                case 0x2D:
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];

                    // The GSRNFilterValue cast maps the combo index number straight to the enum
                    // value. A filter number outside the combo's range has already thrown at the
                    // SelectedIndex assignment above.
                    BitArray bit2 = rensaRelBinaryEncoding.GSRNPToBinary(CompanyPrefix, ItemReference, nomenclatureCodes1, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    tagFormat = RensaRelCommon.BitArray2BinaryString(bit2);
                    byte[] bytes2 = RensaRelCommon.BitArray2Bytes(bit2);
                    hexstr = RensaRelCommon.BitArray2HexString(bit2);

                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                // 0x2E reads the same three parts as 0x2D and sets index 22, whose URIs use the
                // gsrnp-96 names and also leave out crownTextBox7.
                case 0x2E:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];

                    BitArray bit3 = rensaRelBinaryEncoding.GSRNPToBinary(CompanyPrefix, ItemReference, nomenclatureCodes1, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    tagFormat = RensaRelCommon.BitArray2BinaryString(bit3);
                    byte[] bytes3 = RensaRelCommon.BitArray2Bytes(bit3);
                    hexstr = RensaRelCommon.BitArray2HexString(bit3);

                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                // 0x30 takes the SGTIN path with index 3. Its reference part carries an indicator
                // digit in front of the item reference; that digit is split off into cp and joined
                // back on only when the URIs are built.
                case 0x30:
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    // Substring(0, 1) throws ArgumentOutOfRangeException when the reference part
                    // is empty. Example: 812345 gives cp = 8 and ItemReference = 12345. A lone 8
                    // gives cp = 8 and an empty reference through the else branch.
                    cp = ItemReference.Substring(0, 1);

                    if (ItemReference.Length > 1)
                    {
                        ItemReference = ItemReference.Substring(1, ItemReference.Length - 1);
                    }
                    else
                    {
                        ItemReference = "";
                    }
                    // The serial comes from dot part 3 and is read after the split, so the
                    // shortened reference and the serial are independent.
                    nomenclatureCodes1 = DecodingResult.Split(':')[4].Split('.')[3];
                 
                    // The indicator digit is passed to the encoder as its own argument, separate
                    // from the shortened reference.
                    BitArray bit5 = rensaRelBinaryEncoding.SGTIN96ToBinary(CompanyPrefix, ItemReference, cp.ToString(), nomenclatureCodes1.ToString(), (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    tagFormat = RensaRelCommon.BitArray2BinaryString(bit5);
                    byte[] bytes5 = RensaRelCommon.BitArray2Bytes(bit5);
                    hexstr = RensaRelCommon.BitArray2HexString(bit5);

                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    // Convert.ToInt32 needs cp to be a digit, and that digit becomes the
                    // crownComboBox6 index, so the combo must have at least cp + 1 entries; cp = 8
                    // selects the ninth entry. The URI switches print this index right before
                    // crownTextBox5, which joins 8 and 12345 back into 812345.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(cp);

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                // 0x31 takes the SSCC path with index 5. It performs the same indicator split as
                // SGTIN but reads only three dot parts, and its URIs below use only the prefix and
                // the rejoined reference.
                case 0x31:
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    cp = ItemReference.Substring(0, 1);
                    if (ItemReference.Length > 1)
                    {
                        ItemReference = ItemReference.Substring(1, ItemReference.Length - 1);
                    }
                    else
                    {
                        ItemReference = "";
                    }
                    // nomenclatureCodes1 still holds crownTextBox7's text from entry, because this
                    // case reads no fourth part.
                    BitArray bit6 = rensaRelBinaryEncoding.SSCC96ToBinary(CompanyPrefix, ItemReference, cp.ToString(), nomenclatureCodes1, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    tagFormat = RensaRelCommon.BitArray2BinaryString(bit6);
                    byte[] bytes6 = RensaRelCommon.BitArray2Bytes(bit6);
                    hexstr = RensaRelCommon.BitArray2HexString(bit6);

                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(cp);

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                // 0x39 uses SGLN195ToBinary and index 15, giving sgln-195 URIs. The four dot parts
                // map as in the GDTI cases, and crownComboBox6 is reset because SGLN has no
                // indicator split.
                case 0x39:
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    nomenclatureCodes1 = DecodingResult.Split(':')[4].Split('.')[3];
                    BitArray bit15 = rensaRelBinaryEncoding.SGLN195ToBinary(CompanyPrefix, ItemReference, nomenclatureCodes1, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    tagFormat = RensaRelCommon.BitArray2BinaryString(bit15);
                    byte[] bytes15 = RensaRelCommon.BitArray2Bytes(bit15);
                    hexstr = RensaRelCommon.BitArray2HexString(bit15);

                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                // 0x32 is the 96-bit SGLN counterpart with index 7. It needs four dot parts, and
                // its URIs print prefix, reference and crownTextBox7.
                case 0x32:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    nomenclatureCodes1 = DecodingResult.Split(':')[4].Split('.')[3];
                    BitArray bit7 = rensaRelBinaryEncoding.SGLN96ToBinary(CompanyPrefix, ItemReference, nomenclatureCodes1, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    tagFormat = RensaRelCommon.BitArray2BinaryString(bit7);
                    byte[] bytes7 = RensaRelCommon.BitArray2Bytes(bit7);
                    hexstr = RensaRelCommon.BitArray2HexString(bit7);

                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                // 0x33 builds a GRAI value from four parts through GRAI96ToBinary, with index 9
                // selecting grai-96 URIs.
                case 0x33:
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    nomenclatureCodes1 = DecodingResult.Split(':')[4].Split('.')[3];
                    BitArray bit9 = rensaRelBinaryEncoding.GRAI96ToBinary(CompanyPrefix, ItemReference, nomenclatureCodes1, (GRAIFilterValue)crownComboBox7.SelectedIndex);

                    tagFormat = RensaRelCommon.BitArray2BinaryString(bit9);
                    byte[] bytes9 = RensaRelCommon.BitArray2Bytes(bit9);
                    hexstr = RensaRelCommon.BitArray2HexString(bit9);
                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                // 0x37 reads the same four GRAI parts as 0x33 but calls GRAI170ToBinary, with
                // index 16 selecting grai-170 URIs.
                case 0x37:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    nomenclatureCodes1 = DecodingResult.Split(':')[4].Split('.')[3];
                    BitArray bit16 = rensaRelBinaryEncoding.GRAI170ToBinary(CompanyPrefix, ItemReference, nomenclatureCodes1, (GRAIFilterValue)crownComboBox7.SelectedIndex);

                    tagFormat = RensaRelCommon.BitArray2BinaryString(bit16);
                    byte[] bytes16 = RensaRelCommon.BitArray2Bytes(bit16);
                    hexstr = RensaRelCommon.BitArray2HexString(bit16);
                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                // 0x38 is a GIAI case with index 17 that reads three parts; its giai-202 URIs
                // print only the prefix and reference.
                case 0x38:
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    BitArray bit17 = rensaRelBinaryEncoding.GIAI202ToBinary(CompanyPrefix, ItemReference, nomenclatureCodes1, (GIAIFilterValue)crownComboBox7.SelectedIndex);

                    tagFormat = RensaRelCommon.BitArray2BinaryString(bit17);
                    byte[] bytes17 = RensaRelCommon.BitArray2Bytes(bit17);
                    hexstr = RensaRelCommon.BitArray2HexString(bit17);
                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                // 0x34 reads the same three GIAI parts as 0x38 with GIAI96ToBinary and index 11,
                // so crownTextBox7 keeps the user's earlier text.
                case 0x34:
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    BitArray bit11 = rensaRelBinaryEncoding.GIAI96ToBinary(CompanyPrefix, ItemReference, nomenclatureCodes1, (GIAIFilterValue)crownComboBox7.SelectedIndex);

                    tagFormat = RensaRelCommon.BitArray2BinaryString(bit11);
                    byte[] bytes11 = RensaRelCommon.BitArray2Bytes(bit11);
                    hexstr = RensaRelCommon.BitArray2HexString(bit11);
                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                // 0x35 has no filter part. The prefix and reference are dot parts 0 and 1,
                // GID96ToBinary takes no filter argument, and crownComboBox7 is reset to 0 after
                // encoding. The index 1 URIs below use crownTextBox7 as their third part, which
                // here is whatever that box already held.
                case 0x35:
                    crownComboBox1.SelectedIndex = 1;
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[0];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[1];
                    BitArray bit1 = rensaRelBinaryEncoding.GID96ToBinary(CompanyPrefix, ItemReference, nomenclatureCodes1);

                    tagFormat = RensaRelCommon.BitArray2BinaryString(bit1);
                    byte[] bytes1 = RensaRelCommon.BitArray2Bytes(bit1);
                    hexstr = RensaRelCommon.BitArray2HexString(bit1);
                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                case 0x36:
                    // 0x36 sets index 14 and performs the indicator split as in 0x30, then sets
                    // crownComboBox6 from the split-off digit.
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    cp = ItemReference.Substring(0, 1);
                    if (ItemReference.Length > 1)
                    {
                        ItemReference = ItemReference.Substring(1, ItemReference.Length - 1);
                    }
                    else
                    {
                        ItemReference = "";
                    }
                    nomenclatureCodes1 = DecodingResult.Split(':')[4].Split('.')[2];
                    BitArray bit14Q = rensaRelBinaryEncoding.SGTIN96ToBinary(CompanyPrefix, ItemReference, cp.ToString(), nomenclatureCodes1, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    tagFormat = RensaRelCommon.BitArray2BinaryString(bit14Q);
                    byte[] bytes14Q = RensaRelCommon.BitArray2Bytes(bit14Q);
                    hexstr = RensaRelCommon.BitArray2HexString(bit14Q);

                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(cp);

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                case 0x3D:
                    // 0x3D, with index 34, splits the indicator digit into cp and selects it in
                    // crownComboBox6. CPI_varToBinary receives only the prefix, the shortened
                    // reference and dot part 3.
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    cp = ItemReference.Substring(0, 1);
                    if (ItemReference.Length > 1)
                    {
                        ItemReference = ItemReference.Substring(1, ItemReference.Length - 1);
                    }
                    else
                    {
                        ItemReference = "";
                    }
                    nomenclatureCodes1 = DecodingResult.Split(':')[4].Split('.')[3];

                    BitArray bitCPID = rensaRelBinaryEncoding.CPI_varToBinary(CompanyPrefix, ItemReference, nomenclatureCodes1, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    tagFormat = RensaRelCommon.BitArray2BinaryString(bitCPID);
                    byte[] bytesCPID = RensaRelCommon.BitArray2Bytes(bitCPID);
                    hexstr = RensaRelCommon.BitArray2HexString(bitCPID);

                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(cp);

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                case 0x3C:
                    // 0x3C, with index 23, performs the same split but passes cp to CPI96ToBinary
                    // as a separate argument, as the SGTIN cases do.
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    cp = ItemReference.Substring(0, 1);
                    if (ItemReference.Length > 1)
                    {
                        ItemReference = ItemReference.Substring(1, ItemReference.Length - 1);
                    }
                    else
                    {
                        ItemReference = "";
                    }
                    nomenclatureCodes1 = DecodingResult.Split(':')[4].Split('.')[3];

                    BitArray bitCPI96 = rensaRelBinaryEncoding.CPI96ToBinary(CompanyPrefix, ItemReference, cp.ToString(), nomenclatureCodes1, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    tagFormat = RensaRelCommon.BitArray2BinaryString(bitCPI96);
                    byte[] bytesCPI96 = RensaRelCommon.BitArray2Bytes(bitCPI96);
                    hexstr = RensaRelCommon.BitArray2HexString(bitCPI96);

                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(cp);

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                case 0x3F:
                    // 0x3F is the SGCN case with index 24. Its four parts map like the GDTI cases,
                    // and crownComboBox6 is reset to 0.
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    nomenclatureCodes1 = DecodingResult.Split(':')[4].Split('.')[3];
                    BitArray bitSGCN = rensaRelBinaryEncoding.SGCN96ToBinary(CompanyPrefix, ItemReference, nomenclatureCodes1, (SGCNFilterValue)crownComboBox7.SelectedIndex);

                    tagFormat = RensaRelCommon.BitArray2BinaryString(bitSGCN);
                    byte[] bytesSGCN = RensaRelCommon.BitArray2Bytes(bitSGCN);
                    hexstr = RensaRelCommon.BitArray2HexString(bitSGCN);
                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                case 0x3B:
                    // 0x3B, with index 40, parses the filter number from dot part 0. p holds the
                    // same number parsed as Int32 and is assigned again, so the selection is
                    // unchanged.
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    int p = Convert.ToInt32(DecodingResult.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = p;
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];

                    nomenclatureCodes1 = DecodingResult.Split(':')[4].Split('.')[3];
                    BitArray bitADI = rensaRelBinaryEncoding.ADI_varToBinary(CompanyPrefix, ItemReference, nomenclatureCodes1, (ADIFilterValue)crownComboBox7.SelectedIndex);

                    tagFormat = RensaRelCommon.BitArray2BinaryString(bitADI);
                    byte[] bytesADI = RensaRelCommon.BitArray2Bytes(bitADI);
                    hexstr = RensaRelCommon.BitArray2HexString(bitADI);
                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                case 0x40:
                    // 0x40, with index 37, takes the serial from dot part 4 and skips part 3, so
                    // it needs five dot parts. Besides the parsed values, the encoder receives the
                    // literal strings "0", "10" and "25".
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    nomenclatureCodes1 = DecodingResult.Split(':')[4].Split('.')[4];
                    BitArray bitITIP110 = rensaRelBinaryEncoding.ITIP110ToBinary(CompanyPrefix, ItemReference, "0", "10", "25", nomenclatureCodes1, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                    tagFormat = RensaRelCommon.BitArray2BinaryString(bitITIP110);
                    byte[] bytesITIP110 = RensaRelCommon.BitArray2Bytes(bitITIP110);
                    hexstr = RensaRelCommon.BitArray2HexString(bitITIP110);
                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                case 0x41:
                    // 0x41 sets index 38 and calls ITIP212ToBinary with the same parts and
                    // literals as 0x40. Indexes 37 and 38 build identical URI text below.
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(DecodingResult.Split(':')[4].Split('.')[0]);
                    CompanyPrefix = DecodingResult.Split(':')[4].Split('.')[1];
                    ItemReference = DecodingResult.Split(':')[4].Split('.')[2];
                    nomenclatureCodes1 = DecodingResult.Split(':')[4].Split('.')[4];
                    BitArray bitITIP210 = rensaRelBinaryEncoding.ITIP212ToBinary(CompanyPrefix, ItemReference, "0", "10", "25", nomenclatureCodes1, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                    tagFormat = RensaRelCommon.BitArray2BinaryString(bitITIP210);
                    byte[] bytesITIP210 = RensaRelCommon.BitArray2Bytes(bitITIP210);
                    hexstr = RensaRelCommon.BitArray2HexString(bitITIP210);
                    crownTextBox4.Text = CompanyPrefix;
                    crownTextBox5.Text = ItemReference;
                    crownTextBox7.Text = nomenclatureCodes1;
                    crownComboBox6.SelectedIndex = 0;

                    //输出
                    crownTextBox9.Text = hexstr;
                    crownTextBox10.Text = tagFormat;
                    break;
                // 0x2F, the 0xF0 to 0xFE values and any other header fall through with no change.
                // crownComboBox1 keeps its earlier index, and the URI switches below rebuild
                // strings from whatever the controls already held.
                case 0x2f:
                    break;
                case 0xF0:
                    break;
                case 0xF1:
                    break;
                case 0xF2:
                    break;
                case 0xF3:
                    break;
                case 0xF4:
                    break;
                case 0xF5:
                    break;
                case 0xF6:
                    break;
                case 0xF7:
                    break;
                case 0xF8:
                    break;
                case 0xF9:
                    break;
                case 0xFA:
                    break;
                case 0xFB:
                    break;
                case 0xFC:
                    break;
                case 0xFD:
                    break;
                case 0xFE:
                    break;
                default:
                    break;

            }


            // rpid and url start empty. An index with no case below leaves them empty, and
            // crownTextBox3 then shows only the line break.
            string rpid = "";
            string url = "";
            // This switch depends only on crownComboBox1's index. Indexes 2, 4, 6, 8, 10, 12, 13,
            // 25 to 33, 35, 36 and 39 are never set by the header switch above, so they are
            // reached only through a selection that was already present.
            int Id = crownComboBox1.SelectedIndex;
            //EPC转RFPID
            switch (Id)
            {

                case 1:
                    // gid identity URIs join the three text boxes with dots and carry no filter or
                    // indicator part.
                    rpid = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // The indicator index is concatenated right before crownTextBox5 with no
                    // separator. Example: prefix 0614141, crownComboBox6 at 8, reference 12345 and
                    // serial 6789 give urn:epc:id:sgtin-96:0614141.812345.6789.
                    rpid = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    rpid = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 14:
                    rpid = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // SSCC identity URIs have two parts, the prefix and the rejoined indicator
                    // plus reference, and ignore crownTextBox7.
                    rpid = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:
                    rpid = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;

                case 6:
                    // SGLN, GRAI, GDTI, CPI-96 and SGCN identity URIs below all take the same
                    // three-part prefix.reference.third shape and differ only in the scheme name.
                    rpid = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 7:
                    rpid = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    rpid = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    rpid = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    rpid = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    rpid = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    // GIAI identity URIs, like the GSRN ones, use only the prefix and reference.
                    rpid = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    rpid = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    rpid = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // usdod URIs skip crownTextBox5 and join crownTextBox4 directly with
                    // crownTextBox7.
                    rpid = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    rpid = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    rpid = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    rpid = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    rpid = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    rpid = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    rpid = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    rpid = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    rpid = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // GTIN_8 is whatever EAN13_CRC_TEST returns for the prefix concatenated with
                    // the reference. A 0 is placed before it, and crownTextBox7 follows the /21/
                    // segment.
                    string GTIN_8 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    rpid = "https://id.gs1.org/01/0" + GTIN_8 + "/21/" + crownTextBox7.Text + "";
                    break;
                case 26:
                    string UPC_A1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    rpid = "https://id.gs1.org/01/0" + UPC_A1 + "/21/" + crownTextBox7.Text + "";
                    break;
                case 27:
                    // Index 27 calls no helper and joins the prefix and reference directly after a
                    // leading 0.
                    rpid = "https://id.gs1.org/00/0" + crownTextBox4.Text + "" + crownTextBox5.Text + "";
                    break;
                case 28:
                    string a1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // Index 28 puts the helper result before a /254/ segment and the crownTextBox7
                    // text after it.
                    rpid = "https://id.gs1.org/414/" + a1 + "/254/" + crownTextBox7.Text + "";
                    break;
                case 29:
                    string a2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // Index 29 appends crownTextBox7 directly after the helper result with no
                    // separator.
                    rpid = "https://id.gs1.org/8003/0" + a2 + crownTextBox7.Text + "";
                    break;
                case 30:
                    // Indexes 30 to 32 differ only in their numeric path segment. Each joins the
                    // two text boxes unchanged.
                    rpid = "https://id.gs1.org/8004/" + crownTextBox4.Text + "" + crownTextBox5.Text + "";
                    break;
                case 31:
                    rpid = "https://id.gs1.org/8018/" + crownTextBox4.Text + "" + crownTextBox5.Text + "";
                    break;
                case 32:
                    rpid = "https://id.gs1.org/8017/" + crownTextBox4.Text + "" + crownTextBox5.Text + "";
                    break;
                case 33:
                    string GDTI_253 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // Index 33 also joins the helper result and crownTextBox7 with no separator.
                    rpid = "https://id.gs1.org/253/" + GDTI_253 + "" + crownTextBox7.Text + "";
                    break;
                case 34:
                    rpid = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 35:
                    // Index 35 is the only web form here that places crownTextBox7 after a second
                    // numbered segment, 8011.
                    rpid = "https://id.gs1.org/8010/" + crownTextBox4.Text + "" + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    string CPI_VAR = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    rpid = "https://id.gs1.org/8010/" + CPI_VAR + "" + crownTextBox7.Text;
                    break;
                case 37:
                    // ITIP identity URIs print the filter index first and the literal 1025 between
                    // the reference and the serial, with no dots around it. Example: filter 0,
                    // prefix 0614141, reference 812345 and serial 01 give
                    // urn:epc:id:itip-110:0.0614141.812345102501.
                    rpid = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    rpid = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    // The int index is added to a string, so C# converts it to text and
                    // concatenates. Index 2 with 0614141 and 812345 gives 20614141812345, followed
                    // by 1025.
                    var itip_8006 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    rpid = "https://id.gs1.org/8006/" + itip_8006 + "/21/" + crownTextBox7.Text + "";
                    break;
                case 40:
                    // adi-var identity URIs include the filter index as their first part, unlike
                    // the other urn:epc:id forms except ITIP.
                    rpid = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                default:

                    break;
            }

            //RPID转URL
            var Url = crownComboBox1.SelectedIndex;
            // The tag-URI switch uses the same index but, for most schemes, inserts
            // crownComboBox7's filter index as the first part. Example: filter 3 with the SGTIN
            // values above gives urn:epc:tag:sgtin-96:3.0614141.812345.6789.
            switch (Url)
            {
                case 1:
                    // The gid tag form adds -96 to the scheme name and, like usdod, carries no
                    // filter part.
                    url = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    url = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    url = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 14:
                    url = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // SSCC tag URIs place the filter, then the prefix, then the indicator index
                    // joined to the reference, and again leave out crownTextBox7.
                    url = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:
                    url = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;

                case 6:
                    url = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 7:
                    url = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 15:
                    url = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    url = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    url = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    url = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    // GIAI and GSRN tag URIs stop after the reference, matching their two-part
                    // identity forms with the filter added in front.
                    url = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    url = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    url = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // usdod tag URIs match the identity form apart from the urn:epc:tag prefix.
                    url = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    url = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    url = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    url = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    url = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    url = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    url = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    url = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    url = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // For indexes 25 to 33, 35, 36 and 39, the web forms repeat the identity
                    // switch exactly, so rpid and url hold equal text for those indexes.
                    string GTIN_8A = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    url = "https://id.gs1.org/01/0" + GTIN_8A + "/21/" + crownTextBox7.Text + "";
                    break;
                case 26:
                    string UPC_A1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    url = "https://id.gs1.org/01/0" + UPC_A1 + "/21/" + crownTextBox7.Text + "";
                    break;
                case 27:
                    url = "https://id.gs1.org/00/0" + crownTextBox4.Text + "" + crownTextBox5.Text + "";
                    break;
                case 28:
                    string GTIN_14 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    url = "https://id.gs1.org/414/" + GTIN_14 + "/254/" + crownTextBox7.Text + "";
                    break;
                case 29:
                    string Ean = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    url = "https://id.gs1.org/8003/0" + Ean + crownTextBox7.Text + "";
                    break;
                case 30:
                    url = "https://id.gs1.org/8004/" + crownTextBox4.Text + "" + crownTextBox5.Text + "";
                    break;
                case 31:
                    url = "https://id.gs1.org/8018/" + crownTextBox4.Text + "" + crownTextBox5.Text + "";
                    break;
                case 32:
                    url = "https://id.gs1.org/8017/" + crownTextBox4.Text + "" + crownTextBox5.Text + "";
                    break;
                case 33:
                    string GDTI_253 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    url = "https://id.gs1.org/253/" + GDTI_253 + "" + crownTextBox7.Text + "";
                    break;
                case 34:
                    // cpi-var and adi-var tag URIs put the filter first, followed by the three
                    // text boxes.
                    url = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 35:
                    url = "https://id.gs1.org/8010/" + crownTextBox4.Text + "" + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    string CPI_VAR = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    url = "https://id.gs1.org/8010/" + CPI_VAR + "" + crownTextBox7.Text;
                    break;
                case 37:
                    url = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    url = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    // This uses the same int-plus-string concatenation as the identity case, so
                    // both lines match.
                    var itip_8006b = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    url = "https://id.gs1.org/8006/" + itip_8006b + "/21/" + crownTextBox7.Text + "";
                    break;
                case 40:
                    url = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                default:

                    break;
            }
            // Both strings go into one box, identity line first, separated by Environment.NewLine.
            // An unknown index yields two empty lines rather than an error.
            crownTextBox3.Text = rpid + Environment.NewLine + url;
        }
    }
}
