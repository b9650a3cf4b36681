/*
 * Decodes a hex EPC from a tag and refills the form from it. The first byte picks a scheme branch,
 * which reads the filter and fields from the tag URI text returned by RensaRelBinaryDecoding. The
 * branch re-encodes those fields with RensaRelBinaryEncoding and writes the fields, hex and binary
 * into the controls. Two later switches, keyed on crownComboBox1's index, rebuild an identity
 * string and a tag string from the controls rather than the locals, so the first switch must
 * finish before they run. Both strings land in crownTextBox3 on two lines.
 */
using System;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using BraraTra.melteRia;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlITIP212 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Takes the EPC as a hex string and returns nothing. All results go into form controls, so
        /// it must run on the thread that owns the form. It throws on input that the header
        /// branches cannot split or parse. Headers with no branch, or with an empty one, leave the
        /// scheme combo and field boxes untouched, and the URN switches then rebuild from whatever
        /// the form already held.
        /// </summary>
        private void DeCoding(string epc)
        {
            // A new decoder is created on every call, and no state is kept between calls.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();

            // The first byte of the converted array is the header read at the top of the switch.
            // If the conversion yields no bytes, bytes[0] throws IndexOutOfRangeException before
            // any control is changed.
            byte[] bytes = HexString2Bytes(epc);

            // Every branch reads the fifth colon-separated part of this text, Split(':')[4], and
            // then splits it on dots. For "urn:epc:tag:sgcn-96:1.0614141.12345.400", part 4 is
            // "1.0614141.12345.400", so dot field 0 is "1", field 1 is "0614141" and so on. Text
            // with fewer than five colon parts throws IndexOutOfRangeException in any handled
            // branch.
            string tag_format = rensaRelBinaryDecoding.DeCoding2TagFormat(bytes);

            // The encoder turns the decoded fields back into bits. The result fills the hex and
            // binary boxes, so those boxes show the re-encoded form of the tag's fields.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();

            // Both strings stay empty unless a handled branch fills them, and they are only
            // written to controls inside those branches.
            string binary_string = "";
            string hex_string = "";

            // The three values start as the current text box contents. A branch that does not
            // reassign value3 (headers 0x2D, 0x2E, 0x31, 0x38 and 0x34) passes the existing
            // crownTextBox7 text to its encoder and writes that same text back.
            string value1 = crownTextBox4.Text;
            string value2 = crownTextBox5.Text;
            string value3 = crownTextBox7.Text;
            
            // ftmp holds one leading digit. It starts as the current crownComboBox6 index, and the
            // branches that split a digit off value2 overwrite it.
            string ftmp = "";
            byte header;
            int serial;
            // These strings are reset again after the header switch, so only the URN switches
            // decide their final text.
            string epc_urn = "", dpkg_urn = "";
            ftmp = crownComboBox6.SelectedIndex.ToString();
            // The header byte alone selects the branch; nothing else in the byte array is read
            // here.
            header = bytes[0];
            // A handled branch sets the scheme index in crownComboBox1, takes the filter and
            // fields from tag_format, re-encodes them, and writes fields, hex and binary to the
            // controls. Headers that match no case, and the empty cases, fall through with no
            // change.
            switch (header)
            {
                // The branch sets crownComboBox1 to 20 and later sets it to 20 again, so the URN
                // switches see 20.
                case 0x3E:
                    crownComboBox1.SelectedIndex = 20;
                    // Dot field 0 is the filter. Convert.ToInt16 throws FormatException on
                    // non-digit text, and the value then becomes both the combo index and the
                    // filter enum cast.
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    // Dot fields 1 to 3 become value1 to value3. Field 3 must exist, or indexing
                    // throws IndexOutOfRangeException.
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    value3 = tag_format.Split(':')[4].Split('.')[3];

                    // The encoder reads the filter back from crownComboBox7 rather than from the
                    // parsed text, so the combo must accept the index set two lines above.
                    BitArray barray10 = rensaRelBinaryEncoding.GDTI174ToBinary(value1, value2, value3, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray10);
                    byte[] bs174 = RensaRelCommon.BitArray2Bytes(barray10);
                    hex_string = RensaRelCommon.BitArray2HexString(barray10);

                    // This repeats the 20 set at the top of the branch.
                    crownComboBox1.SelectedIndex = 20;
                    // The URN switches below read these boxes, not value1 to value3. Writing them
                    // here is what carries the decoded fields into the output strings.
                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    // GDTI has no split-off leading digit, so the digit combo is cleared to index
                    // 0.
                    crownComboBox6.SelectedIndex = 0;
                    // The hex form goes to crownTextBox9 and the bit string to crownTextBox10.
                    // Both come from the same BitArray.
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                break;

                case 0x3A:
                    // Header 0x3A selects index 19, which the URN switches map to the gdti-113
                    // prefix. Its fields are read the same way as in the 0x3E branch.
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    value3 = tag_format.Split(':')[4].Split('.')[3];

                    // Same field layout as the 0x3E branch, encoded with the 113-bit GDTI method.
                    BitArray barray5 = rensaRelBinaryEncoding.GDTI113ToBinary(value1, value2, value3, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray5);
                    byte[] bs113 = RensaRelCommon.BitArray2Bytes(barray5);
                    hex_string = RensaRelCommon.BitArray2HexString(barray5);

                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                break;

                case 0x2C:
                    // The branch sets crownComboBox1 to 18 and later to 18 again, so the URNs are
                    // built with the 18 prefix.
                    crownComboBox1.SelectedIndex = 18;
                    // The 0x2C branch reads its fields the same way, with the filter from dot
                    // field 0 and value1 to value3 from fields 1 to 3.
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    value3 = tag_format.Split(':')[4].Split('.')[3];

                    BitArray barray49 = rensaRelBinaryEncoding.GDTI96ToBinary(value1, value2, value3, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray49);
                    byte[] bs96 = RensaRelCommon.BitArray2Bytes(barray49);
                    hex_string = RensaRelCommon.BitArray2HexString(barray49);

                    // This repeats the 18 set at the top of the branch.
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                break;

                case 0x2D:
                    // Header 0x2D selects index 21 and reads only dot fields 1 and 2. The URN
                    // switches for index 21 also use only crownTextBox4 and crownTextBox5.
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];

                    // value3 here is still the crownTextBox7 text captured at the start.
                    BitArray barray50 = rensaRelBinaryEncoding.GSRNPToBinary(value1, value2, value3, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray50);
                    byte[] bs51 = RensaRelCommon.BitArray2Bytes(barray50);
                    hex_string = RensaRelCommon.BitArray2HexString(barray50);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                break;

                case 0x2E:
                    // Header 0x2E selects index 22. Like 0x2D, it reads only two dot fields after
                    // the filter.
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];

                    BitArray barray51 = rensaRelBinaryEncoding.GSRNPToBinary(value1, value2, value3, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray51);
                    byte[] bs5 = RensaRelCommon.BitArray2Bytes(barray51);
                    hex_string = RensaRelCommon.BitArray2HexString(barray51);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                break;

                case 0x30:
                    // Header 0x30 selects index 3, whose URN cases rebuild the item field as the
                    // digit combo index followed by crownTextBox5.
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    // The first character of dot field 2 is split off as ftmp. For "812345", ftmp
                    // becomes "8" and value2 becomes "12345". An empty field 2 makes Substring(0,
                    // 1) throw ArgumentOutOfRangeException.
                    ftmp = value2.Substring(0,1);
                    // A one-character field such as "8" leaves value2 empty rather than calling
                    // Substring(1, 0).
                    if (value2.Length > 1)
                    {
                        value2 = value2.Substring(1, value2.Length - 1);
                    }
                    else value2 = "";

                    value3 = tag_format.Split(':')[4].Split('.')[3];

                    // The split digit is passed separately from the rest of the item field, so the
                    // encoder receives "0614141", "12345" and "8" rather than "812345".
                    BitArray barray1 = rensaRelBinaryEncoding.SGTIN96ToBinary(value1, value2, ftmp, value3, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray1);
                    byte[] bs1 = RensaRelCommon.BitArray2Bytes(barray1);
                    hex_string = RensaRelCommon.BitArray2HexString(barray1);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    // The split digit is stored as the digit combo index, and the URN switches
                    // rebuild the field from it. Convert.ToInt32 throws FormatException if the
                    // character is not a digit, for example a letter.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(ftmp);
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                break;

                case 0x31:
                    // Header 0x31 selects index 5. It splits a leading digit from field 2 like the
                    // SGTIN branch but reads no field 3, so value3 keeps the starting text box
                    // value.
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    ftmp = value2.Substring(0, 1);
                    if (value2.Length > 1)
                    {
                        value2 = value2.Substring(1, value2.Length - 1);
                    }
                    else value2 = "";

                    // The SSCC encoder also takes the split digit separately from the reference.
                    BitArray barray2 = rensaRelBinaryEncoding.SSCC96ToBinary(value1, value2, ftmp, value3, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray2);
                    byte[] bs2 = RensaRelCommon.BitArray2Bytes(barray2);
                    hex_string = RensaRelCommon.BitArray2HexString(barray2);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(ftmp);
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                break;

                case 0x39:
                    // Header 0x39 selects index 15, which the URN switches turn into the sgln-195
                    // prefix.
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    value3 = tag_format.Split(':')[4].Split('.')[3];

                    BitArray barray3 = rensaRelBinaryEncoding.SGLN195ToBinary(value1, value2, value3, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray3);
                    byte[] bs13 = RensaRelCommon.BitArray2Bytes(barray3);
                    hex_string = RensaRelCommon.BitArray2HexString(barray3);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                break;

                case 0x32:
                    // Header 0x32 selects index 7, the sgln-96 case. Its fields are read the same
                    // way as the 195-bit branch.
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    value3 = tag_format.Split(':')[4].Split('.')[3];

                    BitArray barray52 = rensaRelBinaryEncoding.SGLN96ToBinary(value1, value2, value3, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray52);
                    byte[] bs9 = RensaRelCommon.BitArray2Bytes(barray52);
                    hex_string = RensaRelCommon.BitArray2HexString(barray52);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                break;

                case 0x33:
                    // Header 0x33 selects index 9, the grai-96 case, with filter and three dot
                    // fields.
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    value3 = tag_format.Split(':')[4].Split('.')[3];

                    BitArray barray53 = rensaRelBinaryEncoding.GRAI96ToBinary(value1, value2, value3, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray53);
                    byte[] bs7 = RensaRelCommon.BitArray2Bytes(barray53);
                    hex_string = RensaRelCommon.BitArray2HexString(barray53);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                    break;

                case 0x37:
                    // Header 0x37 selects index 16, the grai-170 case, and reads the same three
                    // fields as 0x33.
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    value3 = tag_format.Split(':')[4].Split('.')[3];

                    BitArray barray12 = rensaRelBinaryEncoding.GRAI170ToBinary(value1, value2, value3, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray12);
                    byte[] bs16 = RensaRelCommon.BitArray2Bytes(barray12);
                    hex_string = RensaRelCommon.BitArray2HexString(barray12);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                    break;

                case 0x38:
                    // Header 0x38 selects index 17. Only fields 1 and 2 are read, and the giai-202
                    // URNs likewise use only two fields.
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];

                    BitArray barray4 = rensaRelBinaryEncoding.GIAI202ToBinary(value1, value2, value3, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray4);
                    byte[] bs4 = RensaRelCommon.BitArray2Bytes(barray4);
                    hex_string = RensaRelCommon.BitArray2HexString(barray4);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                    break;

                case 0x34:
                    // Header 0x34 selects index 11, the giai-96 case. Like 0x38, it reads two
                    // fields after the filter.
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];

                    BitArray barray11 = rensaRelBinaryEncoding.GIAI96ToBinary(value1, value2, value3, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray11);
                    byte[] bs11 = RensaRelCommon.BitArray2Bytes(barray11);
                    hex_string = RensaRelCommon.BitArray2HexString(barray11);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                break;

                case 0x35:
                    // Header 0x35 carries no filter field, so dot fields 0 to 2 map straight to
                    // value1 to value3. For part 4 "95100000.12345.400", value1 is "95100000".
                    crownComboBox1.SelectedIndex = 1;
                    value1 = tag_format.Split(':')[4].Split('.')[0];
                    value2 = tag_format.Split(':')[4].Split('.')[1];
                    value3 = tag_format.Split(':')[4].Split('.')[2];

                    // GID96ToBinary takes no filter argument.
                    BitArray barray6 = rensaRelBinaryEncoding.GID96ToBinary(value1, value2, value3);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray6);
                    byte[] bs6 = RensaRelCommon.BitArray2Bytes(barray6);
                    hex_string = RensaRelCommon.BitArray2HexString(barray6);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    // With no filter in the text, the filter combo is cleared to 0 here instead of
                    // being parsed.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                break;

                case 0x36:
                    // Header 0x36 selects index 14, whose URN cases use the sgtin-198 prefixes.
                    // The digit split matches the 0x30 branch.
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    ftmp = value2.Substring(0, 1);
                    if (value2.Length > 1)
                    {
                        value2 = value2.Substring(1, value2.Length - 1);
                    }
                    else value2 = "";

                    value3 = tag_format.Split(':')[4].Split('.')[3];

                    BitArray barray7 = rensaRelBinaryEncoding.SGTIN96ToBinary(value1, value2, ftmp, value3, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray7);
                    byte[] bs7s = RensaRelCommon.BitArray2Bytes(barray7);
                    hex_string = RensaRelCommon.BitArray2HexString(barray7);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(ftmp);
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                break;

                case 0x3D:        // AI [8010] CPI Variable Length
                    // Header 0x3D selects index 34, the cpi-var case in both URN switches.
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    // The leading digit is split off as in the SGTIN branches, and CPI_varToBinary
                    // receives it rejoined in front of value2. The digit is also shown in crownComboBox6.
                    ftmp = value2.Substring(0, 1);
                    if (value2.Length > 1)
                    {
                        value2 = value2.Substring(1, value2.Length - 1);
                    }
                    else value2 = "";

                    value3 = tag_format.Split(':')[4].Split('.')[3];

                    BitArray barray8 = rensaRelBinaryEncoding.CPI_varToBinary(value1, ftmp + value2, value3, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray8);
                    byte[] bs8 = RensaRelCommon.BitArray2Bytes(barray8);
                    hex_string = RensaRelCommon.BitArray2HexString(barray8);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(ftmp);
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                    break;

                case 0x3C:        // AI [8010] CPI-96
                    // Header 0x3C selects index 23. Unlike 0x3D, the split digit goes to the
                    // encoder as its own argument instead of being rejoined.
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    ftmp = value2.Substring(0, 1);
                    if (value2.Length > 1)
                    {
                        value2 = value2.Substring(1, value2.Length - 1);
                    }
                    else value2 = "";

                    value3 = tag_format.Split(':')[4].Split('.')[3];

                    // Argument order is company, item without its first digit, the digit, and then
                    // the serial.
                    BitArray barray21 = rensaRelBinaryEncoding.CPI96ToBinary(value1, value2, ftmp, value3, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray21);
                    byte[] bsarray21 = RensaRelCommon.BitArray2Bytes(barray21);
                    hex_string = RensaRelCommon.BitArray2HexString(barray21);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(ftmp);
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                    break;

                case 0x3F:        // AI[8013], e.g. EPC URI “urn:epc:tag:sgcn-96:1.0614141.12345.400”
                    // Tracing the sample URI in the comment above: the filter is 1, value1 is
                    // "0614141", value2 is "12345" and value3 is "400". The digit combo is then
                    // set to 0.
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    value3 = tag_format.Split(':')[4].Split('.')[3];

                    BitArray barray22 = rensaRelBinaryEncoding.SGCN96ToBinary(value1, value2, value3, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray22);
                    byte[] bsarray22 = RensaRelCommon.BitArray2Bytes(barray22);
                    hex_string = RensaRelCommon.BitArray2HexString(barray22);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                    break;

                case 0x3B:        // ADI-var
                    // Header 0x3B selects index 40, the adi-var case.
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    // serial holds dot field 0 parsed with Convert.ToInt32 and is assigned to
                    // crownComboBox7 again, so the combo ends on that value.
                    serial = Convert.ToInt32(tag_format.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = serial;
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    value3 = tag_format.Split(':')[4].Split('.')[3];

                    BitArray barray9 = rensaRelBinaryEncoding.ADI_varToBinary(value1, value2, value3, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray9);
                    byte[] bsarray24 = RensaRelCommon.BitArray2Bytes(barray9);
                    hex_string = RensaRelCommon.BitArray2HexString(barray9);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                    break;

                case 0x40:        // AI[8006], filtered GTIN AIs found in the AI structure..
                    // Header 0x40 selects index 37, whose URN cases use the itip-110 prefixes.
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    // Dot field 3 is skipped and field 4 becomes value3, so tag_format needs at
                    // least five dot fields here. The literals "0", "10" and "25" passed to the
                    // encoder match the "10" and "25" fields written in the ITIP URNs below.
                    value3 = tag_format.Split(':')[4].Split('.')[4];

                    BitArray barray25 = rensaRelBinaryEncoding.ITIP110ToBinary(value1, value2, "0", "10", "25", value3, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray25);
                    byte[] bsarray25 = RensaRelCommon.BitArray2Bytes(barray25);
                    hex_string = RensaRelCommon.BitArray2HexString(barray25);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                    break;

                case 0x41:        // AI[8006], Decoding from the ITIP binary back to the itip-212 EPC 
                    // Header 0x41 selects index 38.
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = (UInt16)Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                    value1 = tag_format.Split(':')[4].Split('.')[1];
                    value2 = tag_format.Split(':')[4].Split('.')[2];
                    // Dot field 3 is skipped here as in the 0x40 branch, and field 4 becomes
                    // value3.
                    value3 = tag_format.Split(':')[4].Split('.')[4];

                    BitArray barray26 = rensaRelBinaryEncoding.ITIP212ToBinary(value1, value2, "0", "10", "25", value3, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binary_string = RensaRelCommon.BitArray2BinaryString(barray26);
                    byte[] bsarray26 = RensaRelCommon.BitArray2Bytes(barray26);
                    hex_string = RensaRelCommon.BitArray2HexString(barray26);

                    crownTextBox4.Text = value1;
                    crownTextBox5.Text = value2;
                    crownTextBox7.Text = value3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex_string;
                    crownTextBox10.Text = binary_string;
                    break;

                // These headers have empty cases. The controls keep their previous contents, and
                // the URN switches below work from them.
                case 0x2F:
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
            }

            // Both strings are cleared again, so an index with no case below leaves its line empty
            // in crownTextBox3.
            epc_urn = ""; dpkg_urn = "";

            // The index is the one a handled branch just set, or the user's existing choice if no
            // branch ran.
            var n = crownComboBox1.SelectedIndex;
            string tmpst;
            switch (n)
            {
                // GID has no filter, so the identity form joins the three boxes directly with
                // dots.
                case 1:       // EPC GID
                    epc_urn = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 2:       // EPC SGTIN
                    // With crownTextBox4 "0614141", digit index 8, crownTextBox5 "12345" and
                    // crownTextBox7 "400", this yields "urn:epc:id:sgtin-96:0614141.812345.400".
                    // The digit is rejoined in front of the item reference.
                    epc_urn = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 3:       // EPC SGTIN
                    epc_urn = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 14 comes from header 0x36 and uses the same layout as indexes 2 and 3 with
                // the 198 prefix.
                case 14:       // EPC SGTIN
                    epc_urn = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;


                case 4:       // EPC SSCC-96
                    // SSCC has only two dot fields, so crownTextBox7 is not used in this case.
                    epc_urn = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                break;

                case 5:       // EPC SSCC-96
                    epc_urn = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;

                case 6:       // EPC SGLN
                    // No header branch in this method selects index 6; it is reached only when
                    // crownComboBox1 already holds it.
                    epc_urn = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 7:       // EPC SGLN
                    epc_urn = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:       // EPC SGLN-195
                    epc_urn = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 8:       // EPC GRAI
                    epc_urn = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 9:       // EPC GRAI
                    epc_urn = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 16:       // EPC GRAI-170
                    epc_urn = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 10:       // EPC GIAI
                    // GIAI joins only company and asset reference, matching the two fields the
                    // 0x34 and 0x38 branches read.
                    epc_urn = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;

                case 11:       // EPC GIAI
                    epc_urn = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;

                case 17:       // EPC GIAI-202
                    epc_urn = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 12:       // EPC DOD-96
                    // The usdod form joins crownTextBox4 and crownTextBox7 and skips
                    // crownTextBox5.
                    epc_urn = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                break;

                case 13:       // EPC DOD-96
                    epc_urn = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                break;

                case 18:       // EPC ADI GDTI
                    epc_urn = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 19:       // EPC ADI GDTI
                    epc_urn = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 20:       // EPC ADI GDTI
                    // Index 20 is set by header 0x3E, so a decoded 0x3E tag ends here.
                    epc_urn = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 21:       // EPC ADI GSRN
                    // The GSRN forms take two fields, as the 0x2D branch supplies.
                    epc_urn = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;

                case 22:       // EPC ADI GSRNP
                    epc_urn = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;

                case 23:       // AI 8010 CPI
                    // The identity form rejoins the digit combo index in front of crownTextBox5,
                    // as in the SGTIN cases.
                    epc_urn = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 24:       // AI 8013 SGCN
                    epc_urn = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 25:       // FG/GTIN+AI [Convert EPC Long URI to Digital Link URI] AI=(01 + Serial)
                    // Indexes 25 to 33, 35, 36 and 39 are never set by a header branch here, so
                    // these Digital Link cases run only when the combo already holds them. The
                    // helper's result replaces the joined company and reference fields.
                    tmpst = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    epc_urn = "https://id.gs1.org/01/0" + tmpst +"/21/" + crownTextBox7.Text;
                break;

                case 26:       // FG/GTIN+AI [Convert EPC Long URI to Digital Link URI] AI=(01 + Serial)
                    tmpst = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    epc_urn = "https://id.gs1.org/01/0" + tmpst + "/21/" + crownTextBox7.Text;
                break;

                case 27:       // GSIN
                    // No helper is called here; the two boxes are joined directly after "00/0".
                    epc_urn = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                break;

                case 28:       // GLN Party
                    tmpst = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper result and crownTextBox7 are separated by "/254/".
                    epc_urn = "https://id.gs1.org/414/" + tmpst + "/254/" + crownTextBox7.Text;
                break;

                case 29:       // GLN/GTIN+AI 00,0 for GTIN-12
                    tmpst = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // No separator is placed between the helper result and crownTextBox7.
                    epc_urn = "https://id.gs1.org/8003/0" + tmpst + crownTextBox7.Text;
                break;

                case 30:       // GCN asset REF
                    // Indexes 30 to 32 join crownTextBox4 and crownTextBox5 with no separator, and
                    // only the path number differs.
                    epc_urn = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                break;

                case 31:       // GCN asset REF
                    epc_urn = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                break;

                case 32:       // GCN asset REF
                    epc_urn = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                break;

                case 33:       // Global Coupon Number
                    tmpst = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper result is joined directly to crownTextBox7 with no separator.
                    epc_urn = "https://id.gs1.org/253/" + tmpst + crownTextBox7.Text;
                break;

                case 34:       // EPC CPI-var
                    epc_urn = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 35:       // EPC CPI-var
                    // The first two boxes are joined for the 8010 segment, and crownTextBox7
                    // follows after "/8011/".
                    epc_urn = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                break;

                case 36:       // EPC CPI-var
                    tmpst = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper result and crownTextBox7 are joined directly after "8010/".
                    epc_urn = "https://id.gs1.org/8010/" + tmpst + crownTextBox7.Text;
                break;

                case 37:       // EPC ITIP
                    // "10" and "25" are the fixed texts passed to the ITIP encoders. They are
                    // written as dot-separated fields between the item and serial fields.
                    epc_urn = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + ".10.25." + crownTextBox7.Text;
                break;

                case 38:       // EPC ITIP
                    // Index 38 comes from header 0x41, whose encoder is ITIP212ToBinary, and this
                    // URN uses the itip-212 prefix.
                    epc_urn = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + ".10.25." + crownTextBox7.Text;
                break;

                case 39:       // AI [8006], filtered GTIN AIs found in the AI structure...
                    tmpst = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    epc_urn = "https://id.gs1.org/8006/" + tmpst + "/21/" + crownTextBox7.Text;
                break;

                case 40:       // EPC ADI-var
                    // The adi-var form puts the filter first, followed by three dot fields.
                    epc_urn = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                // Index 0 produces no identity string.
                case 0:
                break;
            }

            // Nothing between the two switches changes crownComboBox1, so both switches see the
            // same index.
            n = crownComboBox1.SelectedIndex;
            switch (n)
            {
                case 1:       // EPC GID
                    dpkg_urn = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 2:       // EPC SGTIN
                    // The tag form puts the filter index before the company prefix. For filter 1
                    // and the example above it gives "urn:epc:tag:sgtin-96:1.0614141.812345.400".
                    dpkg_urn = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 3:       // EPC SGTIN
                    dpkg_urn = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:       // EPC SGTIN
                    dpkg_urn = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 4:       // EPC SSCC-96
                    // The SSCC tag form has the filter, the company, and the digit joined to the
                    // reference, with no serial.
                    dpkg_urn = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                break;

                case 5:       // EPC SSCC-96
                    dpkg_urn = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                break;

                case 6:       // EPC SGLN
                    dpkg_urn = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 7:       // EPC SGLN
                    dpkg_urn = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 15:       // EPC SGLN-195
                    dpkg_urn = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:       // EPC GRAI
                    dpkg_urn = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 9:       // EPC GRAI
                    dpkg_urn = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 16:       // EPC GRAI-170
                    dpkg_urn = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 10:       // EPC GIAI
                    dpkg_urn = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;

                case 11:       // EPC GIAI
                    dpkg_urn = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;

                case 17:       // EPC GIAI-202
                    dpkg_urn = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:       // EPC DOD-96
                    // The usdod tag form has no filter field, unlike the other urn:epc:tag cases.
                    dpkg_urn = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                break;

                case 13:       // EPC DOD-96
                    dpkg_urn = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                break;

                case 18:       // EPC ADI GDTI
                    dpkg_urn = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 19:       // EPC ADI GDTI
                    dpkg_urn = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 20:       // EPC ADI GDTI
                    dpkg_urn = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:       // EPC ADI GSRN
                    // The GSRN tag forms carry a filter and two fields.
                    dpkg_urn = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;

                case 22:       // EPC ADI GSRNP
                    dpkg_urn = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;

                case 23:       // AI 8010 CPI
                    // This tag form joins crownTextBox4 and crownTextBox5 with a dot and has no
                    // crownComboBox6 digit.
                    dpkg_urn = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 24:       // AI 8013 SGCN
                    dpkg_urn = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 25:       // FG/GTIN+AI [Convert EPC Long URI to Digital Link URI]
                    tmpst = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The Digital Link cases build the same text in both switches, so
                    // crownTextBox3 shows the same URI on both lines.
                    dpkg_urn = "https://id.gs1.org/01/0" + tmpst + "/21/" + crownTextBox7.Text;
                break;

                case 26:       // FG/GTIN+AI [Convert EPC Long URI to Digital Link URI]
                    tmpst = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    dpkg_urn = "https://id.gs1.org/01/0" + tmpst + "/21/" + crownTextBox7.Text;
                break;

                case 27:       // GSIN
                    dpkg_urn = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                break;

                case 28:       // GLN Party
                    tmpst = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    dpkg_urn = "https://id.gs1.org/414/" + tmpst + "/254/" + crownTextBox7.Text;
                break;

                case 29:       // GLN/GTIN+AI 00,0 for GTIN-12
                    tmpst = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    dpkg_urn = "https://id.gs1.org/8003/0" + tmpst + crownTextBox7.Text;
                break;

                case 30:       // GCN asset REF
                    dpkg_urn = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                break;

                case 31:       // GCN asset REF
                    dpkg_urn = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                break;

                case 32:       // GCN asset REF
                    dpkg_urn = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                break;

                case 33:       // AI 253 GCN EPC is converted to URI. URI is converted to EPC.
                    tmpst = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    dpkg_urn = "https://id.gs1.org/253/" + tmpst + crownTextBox7.Text;
                break;

                case 34:       // EPC CPI-var 
                    // The cpi-var tag form uses the filter and three fields with no separate
                    // digit.
                    dpkg_urn = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                case 35:       // EPC CPI-var
                    dpkg_urn = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                break;

                case 36:       // EPC CPI-var
                    tmpst = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    dpkg_urn = "https://id.gs1.org/8010/" + tmpst + crownTextBox7.Text;
                break;

                case 37:       // EPC ITIP
                    // The filter value appears once here, before the first dot.
                    dpkg_urn = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + ".10.25." + crownTextBox7.Text;
                break;

                case 38:       // EPC ITIP
                    dpkg_urn = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + ".10.25." + crownTextBox7.Text;
                break;

                case 39:       // AI [8006] ITIP is converted to URI. URI is converted to ITIP
                    // For filter 1, "0614141" and "12345", tmpst is "10614141123451025", and the
                    // URI ends with "/21/" and the serial.
                    tmpst = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    dpkg_urn = "https://id.gs1.org/8006/" + tmpst + "/21/" + crownTextBox7.Text;
                break;

                case 40:       // EPC ADI-var
                    // Index 40 is set only by header 0x3B.
                    dpkg_urn = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;

                // Index 0 leaves the tag line empty as well.
                case 0:
                break;
            }

            // The identity string goes on the first line and the tag string on the second. When
            // both are empty, the box holds only the newline.
            crownTextBox3.Text = epc_urn + Environment.NewLine + dpkg_urn;
        }
    }
}
