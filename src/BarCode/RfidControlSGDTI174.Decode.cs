/*
 * Decodes a raw EPC hex string read from a tag and loads its fields into the form. The hex is
 * turned into bytes, RensaRelBinaryDecoding renders them as a colon-and-dot separated tag string,
 * and the first byte picks a branch for one scheme. Each branch selects the scheme in
 * crownComboBox1 and the filter in crownComboBox7, and splits the tag string into the
 * crownTextBox4, crownTextBox5 and crownTextBox7 fields. It then re-encodes those fields with
 * RensaRelBinaryEncoding and shows the result as hex in crownTextBox9 and as bits in
 * crownTextBox10. Two later switches on crownComboBox1's index build an identity string and a tag
 * string from the controls, not from the locals, so they must run after the branch has written the
 * controls, and the pair ends up in crownTextBox3.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using System.IO.Ports;

using ReaLTaiizor.Forms;
using BarCode.drivers.RensaRelRFIDrivers;

using Newtonsoft.Json;
using System.Xml.Serialization;

using BraraTra.melteRia;

namespace BarCode
{
    public partial class RfidControlSGDTI174 : LostForm
    {
        /// <summary>
        /// Takes the EPC as hex text and returns nothing; all results land in form controls. There
        /// is no exception handling here, so a parse, index or conversion failure inside a branch
        /// propagates to the caller with whatever controls were already assigned left changed and
        /// the rest untouched.
        /// </summary>
        private void DeCoding(string epc)
        {
            // Decoder and encoder are created fresh on each call and are only used inside this
            // method, so no codec state carries over from one decode to the next.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();

            // HexString2Bytes is a member of this class defined elsewhere. Only the first byte of
            // its result is read directly, to choose the scheme branch; if it yields an empty
            // array, reading ePC[0] throws IndexOutOfRangeException before any control is touched.
            byte[] ePC = HexString2Bytes(epc);

            // Every branch below reads epcstring.Split(':')[4], so the string must have at least
            // five colon-separated parts. That fifth part is then split on '.', and most branches
            // treat its first field as the filter value. For a string shaped like
            // urn:epc:tag:gdti-96:3.0614141.12345.400, Split(':')[4] is 3.0614141.12345.400,
            // giving filter 3 and fields 0614141, 12345 and 400.
            string epcstring = rensaRelBinaryDecoding.DeCoding2TagFormat(ePC);

            // The encoder turns the text fields parsed from the tag back into bits. The hex and
            // binary shown on the form therefore come from re-encoding the parsed fields, not from
            // the bytes passed in.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();

            // Both display strings stay empty unless a recognised header branch fills them. They
            // are only written to the form inside those branches, so the default case leaves
            // crownTextBox9 and crownTextBox10 unchanged.
            string binaryString = "";

            string hexString = "";

            // These start from the current text boxes. Cases that do not overwrite a value
            // re-encode and redisplay the value already on the form. The GSRN and GIAI cases
            // leave temp3 this way.
            string temp1 = crownTextBox4.Text;
            string temp2 = crownTextBox5.Text;
            string temp3 = crownTextBox7.Text;

            // Holds a single leading digit split off the second field. The SGTIN, SSCC and CPI
            // branches pass it to the encoder or show it through crownComboBox6.
            string temp4 = "";

            // By default temp4 is the current crownComboBox6 index as text, for example "0" for
            // index 0. Branches that split a leading digit off temp2 overwrite it; every other
            // branch leaves it unread.
            int tmpGS1Company = crownComboBox6.SelectedIndex;
            temp4 = tmpGS1Company.ToString();

            // The first EPC byte selects the scheme. Each case calls the encoder method for one
            // scheme and sets crownComboBox1 to the index that the URI switches further down map
            // back to the same scheme name, so a case's index and those switch labels must stay in
            // step.
            switch (ePC[0])
            {
                // GDTI start
                    case 0x3e:
                    // Index 20 is the gdti-174 entry in both URI switches below.
                    crownComboBox1.SelectedIndex = 20;
                    // The first dot field becomes the filter selection. Convert.ToInt16 throws
                    // FormatException on non-numeric text and OverflowException beyond the Int16
                    // range. The same index is later cast to the scheme's filter enum for the
                    // encoder.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    // The company, document-type and serial fields are dot fields 1, 2 and 3.
                    // Splitting the string again for each field gives the same result every time,
                    // because epcstring does not change during the call.
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    temp3 = epcstring.Split(':')[4].Split('.')[3];
                    // The filter reaches the encoder only through crownComboBox7.SelectedIndex, so
                    // the encoded bits depend on the value the combo box accepted in the line
                    // above.
                    BitArray outVarBA = rensaRelBinaryEncoding.GDTI174ToBinary(temp1, temp2, temp3,(GDTIFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA);
                    RensaRelCommon.BitArray2Bytes(outVarBA);
                    hexString =RensaRelCommon.BitArray2HexString(outVarBA);
                    crownComboBox1.SelectedIndex = 20;

                    // The text boxes are written only after encoding succeeds. If the encoder
                    // throws, the boxes keep their old values while the scheme and filter combo
                    // boxes already show the new ones.
                    crownTextBox4.Text=temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    // This scheme has no separate leading digit, so crownComboBox6 is reset to 0.
                    // The URI builders below do not read it for the GDTI indexes.
                    crownComboBox6.SelectedIndex =0;

                    // Hex goes to crownTextBox9 and the bit string to crownTextBox10. Both come
                    // from the same BitArray, so they always describe the same value.
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                    

                // Same field layout as the branch above, filter plus three fields, but routed to
                // GDTI113ToBinary. Index 19 maps to gdti-113 in the URI switches.
                case 0x3a:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    temp3 = epcstring.Split(':')[4].Split('.')[3];
                    BitArray outVarBA3 = rensaRelBinaryEncoding.GDTI113ToBinary(temp1, temp2, temp3,(GDTIFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA3);
                    RensaRelCommon.BitArray2Bytes(outVarBA3);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA3);
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;

                    // Filter plus three fields again, routed to GDTI96ToBinary. Index 18 maps to
                    // gdti-96 in the URI switches.
                    case 0x2c:
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    temp3 = epcstring.Split(':')[4].Split('.')[3];
                    BitArray outVarBA2 = rensaRelBinaryEncoding.GDTI96ToBinary(temp1, temp2, temp3,(GDTIFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA2);
                    RensaRelCommon.BitArray2Bytes(outVarBA2);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA2);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                    // GDTI end

                   // GSRN-96 start
                    case 0x2d:
                    // Only two fields follow the filter here, and temp3 is not reassigned.
                    // GSRN96ToBinary therefore receives whatever crownTextBox7 already held, and
                    // that same text is written back to crownTextBox7 unchanged. Index 21 maps to
                    // gsrn-96, whose URIs use only crownTextBox4 and crownTextBox5.
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 =epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2]; 
                    BitArray outVarBA4 = rensaRelBinaryEncoding.GSRN96ToBinary(temp1, temp2, temp3,(GSRNFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA4);
                    RensaRelCommon.BitArray2Bytes(outVarBA4);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA4);
                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;

                    break;
                // Same two-field handling as the branch above, with temp3 again carried over from
                // crownTextBox7. GSRNPToBinary does the encoding, and index 22 maps to gsrnp-96.
                case 0x2e:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 =epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2]; 
                    BitArray outVarBA5 = rensaRelBinaryEncoding.GSRNPToBinary(temp1, temp2, temp3,(GSRNFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA5);
                    RensaRelCommon.BitArray2Bytes(outVarBA5);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA5);

                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;

                    break;
                    // GSRN-96 end

                    // SGTIN-96 / SGTIN-198 start
                    case 0x30:
                    // Index 3 maps to sgtin-96 in both URI switches. The second dot field arrives
                    // with a leading digit that is split off just below.
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    // The first character moves into temp4 and the rest stays in temp2. For
                    // "812345", temp4 becomes "8" and temp2 becomes "12345"; for a one-character
                    // field like "8", temp2 becomes "". An empty field makes Substring(0, 1) throw
                    // ArgumentOutOfRangeException.
                    temp4 = temp2.Substring(0, 1);
                    if (temp2.Length > 1)
                    {
                        temp2 = temp2.Substring(1, temp2.Length - 1);
                    }
                    else
                    {
                        temp2 = "";
                    }
                    // The serial is the third dot field, read only after the split, so temp2 no
                    // longer holds the leading digit when it is passed on.
                    temp3 = epcstring.Split(':')[4].Split('.')[3];
                    // The leading digit is passed as its own argument, between the remaining
                    // reference and the serial.
                    BitArray outVarBA6 = rensaRelBinaryEncoding.SGTIN96ToBinary(temp1, temp2, temp4, temp3, (SGTINFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA6);
                    RensaRelCommon.BitArray2Bytes(outVarBA6);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA6);

                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    // Convert.ToInt32 turns the digit back into an index: "8" selects entry 8 of
                    // crownComboBox6. The URI builders read that index and put it back in front of
                    // crownTextBox5, which restores "812345" in the example.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(temp4);

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;

                    break;
                case 0x31:
                    // Index 5 maps to sscc-96. The leading digit is split off as in the SGTIN
                    // branch, but temp3 is never read from the tag, so SSCC96ToBinary receives the
                    // current crownTextBox7 text and that text is written back unchanged.
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    // For "800000123", temp4 becomes "8" and temp2 becomes "00000123". An empty
                    // second field throws here, as in the SGTIN branch.
                    temp4 = temp2.Substring(0, 1);
                    if (temp2.Length > 1)
                    {
                        temp2 = temp2.Substring(1, temp2.Length - 1);
                    }
                    else
                    {
                        temp2 = "";
                    }
                    BitArray outVarBA7 = rensaRelBinaryEncoding.SSCC96ToBinary(temp1, temp2, temp4, temp3,(SSCCFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA7);
                    RensaRelCommon.BitArray2Bytes(outVarBA7);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA7);

                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    // The split-off digit becomes the crownComboBox6 index, which the sscc-96 URI
                    // cases put back in front of crownTextBox5.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(temp4);

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                   
                    case 0x39:
                    // Index 15 maps to sgln-195. The filter is followed by three fields with no
                    // digit split, encoded by SGLN195ToBinary.
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    temp3 = epcstring.Split(':')[4].Split('.')[3];
                    BitArray outVarBA8 = rensaRelBinaryEncoding.SGLN195ToBinary(temp1, temp2, temp3, (SGLNFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString =RensaRelCommon.BitArray2BinaryString(outVarBA8);
                    RensaRelCommon.BitArray2Bytes(outVarBA8);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA8);
                    
                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;

                    break;
                case 0x32:
                    // Index 7 maps to sgln-96. The layout matches the sgln-195 branch, but
                    // SGLN96ToBinary does the encoding.
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    temp3 = epcstring.Split(':')[4].Split('.')[3];
                    BitArray outVarBA9 = rensaRelBinaryEncoding.SGLN96ToBinary(temp1, temp2, temp3,(SGLNFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA9);
                    RensaRelCommon.BitArray2Bytes(outVarBA9);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA9);

                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                case 0x33:
                    // Index 9 maps to grai-96. The filter is followed by three fields, encoded by
                    // GRAI96ToBinary.
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    temp3 = epcstring.Split(':')[4].Split('.')[3];
                    BitArray outVarBA10 = rensaRelBinaryEncoding.GRAI96ToBinary(temp1, temp2, temp3,(GRAIFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA10);
                    RensaRelCommon.BitArray2Bytes(outVarBA10);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA10);
                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;


                case 0x37:
                    // Index 16 maps to grai-170. Same three-field layout as grai-96, encoded by
                    // GRAI170ToBinary.
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    temp3 = epcstring.Split(':')[4].Split('.')[3];
                    BitArray outVarBA11 = rensaRelBinaryEncoding.GRAI170ToBinary(temp1, temp2, temp3,(GRAIFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA11);
                    RensaRelCommon.BitArray2Bytes(outVarBA11);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA11);
                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                    //GRAI-170 end

                    //GIAI-96 202 start
                    case 0x38:
                    // Index 17 maps to giai-202. Only two fields follow the filter, so temp3 keeps
                    // the crownTextBox7 text from before the call, and GIAI202ToBinary receives it
                    // alongside the parsed fields.
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];

                    BitArray outVarBA12 = rensaRelBinaryEncoding.GIAI202ToBinary(temp1, temp2, temp3, (GIAIFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA12);
                    RensaRelCommon.BitArray2Bytes(outVarBA12);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA12);
                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;

                    case 0x34:
                    // Index 11 maps to giai-96. Like giai-202, only two fields are parsed and
                    // temp3 carries over from crownTextBox7.
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                   
                    BitArray outVarBA13 = rensaRelBinaryEncoding.GIAI96ToBinary(temp1, temp2, temp3, (GIAIFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA13);
                    RensaRelCommon.BitArray2Bytes(outVarBA13);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA13);
                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;


                    break;
                    case 0x35:
                    // Index 1 maps to gid. This branch reads no filter, so the three fields are
                    // dot fields 0, 1 and 2 rather than 1, 2 and 3. GID96ToBinary takes no filter
                    // argument.
                    crownComboBox1.SelectedIndex =1;
                    temp1 = epcstring.Split(':')[4].Split('.')[0];
                    temp2 = epcstring.Split(':')[4].Split('.')[1];
                    temp3 = epcstring.Split(':')[4].Split('.')[2];
                    BitArray outVarBA15 = rensaRelBinaryEncoding.GID96ToBinary(temp1, temp2, temp3);
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA15);
                    RensaRelCommon.BitArray2Bytes(outVarBA15);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA15);
                  
                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    // With no filter field in this scheme, crownComboBox7 is reset to 0 instead of
                    // being read from the tag.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;

                    case 0x36:
                    // Index 14 maps to sgtin-198. The leading digit is split off as in the
                    // sgtin-96 branch, and the result is encoded with SGTIN198ToBinary.
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    // As in sgtin-96: for "812345", temp4 becomes "8" and temp2 becomes "12345".
                    temp4 = temp2.Substring(0, 1);
                    if (temp2.Length > 1)
                    {
                        temp2 = temp2.Substring(1, temp2.Length - 1);
                    }
                    else
                    {
                        temp2 = "";
                    }
                   
                    temp3 = epcstring.Split(':')[4].Split('.')[3];
                    BitArray outVarBA16 = rensaRelBinaryEncoding.SGTIN198ToBinary(temp1, temp2, temp4, temp3, (SGTINFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA16);
                    RensaRelCommon.BitArray2Bytes(outVarBA16);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA16);

                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(temp4);

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;

                case 0x3d:
                    // Index 34 maps to cpi-var. The leading digit is split off into temp4, but
                    // CPI_varToBinary takes only temp1, temp2 and temp3, so temp4 reaches only
                    // crownComboBox6.
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    // For "512AB", temp4 becomes "5" and temp2 becomes "12AB". Convert.ToInt32
                    // below throws FormatException if the first character is not a digit.
                    temp4 = temp2.Substring(0, 1);
                    if (temp2.Length > 1)
                    {
                        temp2 = temp2.Substring(1, temp2.Length - 1);
                    }
                    else
                    {
                        temp2 = "";
                    }
                    temp3 = epcstring.Split(':')[4].Split('.')[3];
                    BitArray outVarBA18 = rensaRelBinaryEncoding.CPI_varToBinary(temp1, temp2, temp3, (CPIFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA18);
                    RensaRelCommon.BitArray2Bytes(outVarBA18);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA18);
                    
                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(temp4);

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                
                    case 0x3c:
                    // Index 23 maps to cpi-96. The leading digit is split off and passed to
                    // CPI96ToBinary as its own argument.
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    temp4 = temp2.Substring(0, 1);
                    if (temp2.Length > 1)
                    {
                        temp2 = temp2.Substring(1, temp2.Length - 1);
                    }
                    else
                    {
                        temp2 = "";
                    }
                    temp3 = epcstring.Split(':')[4].Split('.')[3];
                    BitArray outVarBA19 = rensaRelBinaryEncoding.CPI96ToBinary(temp1, temp2, temp4, temp3,(CPIFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA19);
                    RensaRelCommon.BitArray2Bytes(outVarBA19);
                    hexString =  RensaRelCommon.BitArray2HexString(outVarBA19);
                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(temp4);

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                    

                    case 0x3f:
                    // Index 24 maps to sgcn-96. The filter is followed by three fields with no
                    // digit split, encoded by SGCN96ToBinary.
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    temp3 = epcstring.Split(':')[4].Split('.')[3];
                    BitArray outVarBA20 = rensaRelBinaryEncoding.SGCN96ToBinary(temp1, temp2, temp3,(SGCNFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA20);
                    RensaRelCommon.BitArray2Bytes(outVarBA20);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA20);

                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex =0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;

                    case 0x3b:
                    // Index 40 maps to adi-var. The filter index is set once through
                    // Convert.ToInt16 and again through Convert.ToInt32; both parse the same dot
                    // field, so the second assignment sets the same value.
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    int tmpVarInt = Convert.ToInt32(epcstring.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = tmpVarInt;
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    temp3 = epcstring.Split(':')[4].Split('.')[3];
                    BitArray outVarBA21 = rensaRelBinaryEncoding.ADI_varToBinary(temp1, temp2, temp3,(ADIFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA21);
                    RensaRelCommon.BitArray2Bytes(outVarBA21);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA21);
                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;

                    break;
                case 0x40:
                    // Index 37 maps to itip-110. The serial is taken from dot field 4, so dot
                    // field 3 is not read. For 1.0614141.812345.01.6789, temp1 is 0614141, temp2
                    // is 812345 and temp3 is 6789.
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    temp3 = epcstring.Split(':')[4].Split('.')[4];
                    // The three string arguments "0", "10" and "25" are fixed literals. They do
                    // not come from the tag, so the re-encoded bits use these values whatever dot
                    // field 3 held.
                    BitArray outVarBA22 = rensaRelBinaryEncoding.ITIP110ToBinary(temp1, temp2, "0", "10", "25", temp3,(ITIPFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA22);
                    RensaRelCommon.BitArray2Bytes(outVarBA22);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA22);
                    
                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;

                    break;
                case 0x41:
                    // Index 38 maps to itip-212. The field handling matches the itip-110 branch,
                    // with serial from dot field 4 and the same fixed literals, but
                    // ITIP212ToBinary does the encoding. The URI switches below build itip-110
                    // text for index 38 as well.
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epcstring.Split(':')[4].Split('.')[0]);
                    temp1 = epcstring.Split(':')[4].Split('.')[1];
                    temp2 = epcstring.Split(':')[4].Split('.')[2];
                    temp3 = epcstring.Split(':')[4].Split('.')[4];
                    BitArray outVarBA23 = rensaRelBinaryEncoding.ITIP212ToBinary(temp1, temp2, "0", "10", "25", temp3,(ITIPFilterValue)(crownComboBox7.SelectedIndex));
                    binaryString = RensaRelCommon.BitArray2BinaryString(outVarBA23);
                    RensaRelCommon.BitArray2Bytes(outVarBA23);
                    hexString = RensaRelCommon.BitArray2HexString(outVarBA23);
                   
                    crownTextBox4.Text = temp1;
                    crownTextBox5.Text = temp2;
                    crownTextBox7.Text = temp3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;

                    break;
                

                // An unknown header changes no control. The URI switches below still run against
                // crownComboBox1's current selection, so they rebuild the strings for whatever
                // scheme the form already showed.
                default:

                    break;
            }
           
            // Both strings stay empty when crownComboBox1's index has no matching case, such as
            // index 0 or any index above 40.
            string S_urn = "";
            string T_urn = "";

            // Builds the identity form from the controls, not the locals. Indexes 2, 4, 6, 8, 10,
            // 12 and 13 are never set by the decoding branches above, but they are reached when
            // the default branch leaves one of them selected.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    // With 0614141, 12345 and 400 in the three text boxes this gives
                    // urn:epc:id:gid:0614141.12345.400.
                    S_urn = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // The string on the left makes C# turn the crownComboBox6 index into text, so
                    // the digit is glued directly onto crownTextBox5. Index 8 with 0614141, 12345
                    // and 6789 gives urn:epc:id:sgtin-96:0614141.812345.6789.
                    S_urn = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    S_urn = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    S_urn = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // This form has no serial part, so crownTextBox7 is not read. Index 8 with
                    // 0614141 and 00000123 gives urn:epc:id:sscc-96:0614141.800000123.
                    S_urn = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:
                    S_urn = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 6:
                    S_urn = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    S_urn = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    S_urn = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    S_urn = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    S_urn = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    S_urn = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    S_urn = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    S_urn = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    S_urn = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // Uses crownTextBox4 and crownTextBox7 only; crownTextBox5 does not appear in
                    // this form.
                    S_urn = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    S_urn = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    S_urn = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    S_urn = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    S_urn = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // Two parts only, matching the two fields the GSRN branches parse from the
                    // tag.
                    S_urn = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    S_urn = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    S_urn = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    S_urn = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;


                case 25:
                    // crownTextBox4 and crownTextBox5 are concatenated without a separator and
                    // passed to BarCodeHelper.EAN13_CRC_TEST. Its result goes after a literal "0"
                    // in the /01/ path, followed by /21/ and crownTextBox7.
                    string GTIN13_25 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    S_urn = "https://id.gs1.org/01/0" + GTIN13_25 + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    string GTIN13_26 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    S_urn = "https://id.gs1.org/01/0" + GTIN13_26 + "/21/" + crownTextBox7.Text;
                    break;
                case 27:
                    // No helper call here: crownTextBox4 and crownTextBox5 are appended directly
                    // after /00/0.
                    S_urn = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    string GTIN13_28 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    S_urn = "https://id.gs1.org/414/" + GTIN13_28 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    string GTIN13_29 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper's result and crownTextBox7 are joined with no separator after
                    // /8003/0.
                    S_urn = "https://id.gs1.org/8003/0" + GTIN13_29 + crownTextBox7.Text;
                    break;
                case 30:
                    // Indexes 30 to 32 join crownTextBox4 and crownTextBox5 directly after their
                    // numeric path segment, with no helper call and no serial.
                    S_urn = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    S_urn = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    S_urn = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    string GTIN13_33 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    S_urn = "https://id.gs1.org/253/" + GTIN13_33 + crownTextBox7.Text;
                    break;
                case 34:
                    // Unlike the cpi-96 case, this form reads no crownComboBox6 index, so the
                    // digit the cpi-var branch split off does not appear here.
                    S_urn = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    // crownTextBox4 and crownTextBox5 are joined after /8010/, and crownTextBox7
                    // follows /8011/.
                    S_urn = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    string GTIN13_36 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    S_urn = "https://id.gs1.org/8010/" + GTIN13_36 + crownTextBox7.Text;
                    break;

                case 37:
                    // The filter index comes first, then crownTextBox4, then crownTextBox5
                    // followed directly by the literal "1025" and crownTextBox7. Filter 1 with
                    // 0614141, 812345 and 6789 gives urn:epc:id:itip-110:1.0614141.81234510256789.
                    S_urn = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text +"1025" + crownTextBox7.Text;
                    break;
                case 38:
                    S_urn = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text +"1025" + crownTextBox7.Text;
                    break;

                case 39:
                    // The int on the left is followed by a string, so C# concatenates text instead
                    // of adding numbers. Index 3 with 0614141 and 12345 gives 3061414112345 and
                    // then 30614141123451025.
                    string comb239 =  crownComboBox7.SelectedIndex+crownTextBox4.Text + crownTextBox5.Text + "1025";
                    S_urn = "https://id.gs1.org/8006/" + comb239 + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    // The filter index leads the fields here, unlike the other urn:epc:id forms in
                    // this switch.
                    S_urn = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 0 builds nothing, so S_urn stays empty.
                case 0:

                    break;


            }


            // Builds the tag form for the same indexes. Most cases add crownComboBox7's filter
            // index right after the scheme name; the gid, usdod and https cases add none.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    // No filter appears here, matching the gid branch above, which parses no
                    // filter from the tag.
                    T_urn = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // Filter 3, company 0614141, digit index 8, reference 12345 and serial 6789
                    // give urn:epc:tag:sgtin-96:3.0614141.812345.6789.
                    T_urn = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    T_urn = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    T_urn = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // Same digit-gluing as the identity form, with the filter index in front.
                    // Filter 0, 0614141, index 8 and 00000123 give
                    // urn:epc:tag:sscc-96:0.0614141.800000123.
                    T_urn = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:
                    T_urn = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 6:
                    T_urn = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    T_urn = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    T_urn = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    T_urn = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    T_urn = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    T_urn = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    T_urn = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    T_urn = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    T_urn = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // Like the identity form, this uses crownTextBox4 and crownTextBox7 and
                    // carries no filter.
                    T_urn = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    T_urn = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    T_urn = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    T_urn = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    T_urn = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // Filter index then two fields; crownTextBox7 is not part of the GSRN tag
                    // form.
                    T_urn = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    T_urn = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    T_urn = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    T_urn = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Indexes 25 to 33, 35, 36 and 39 produce the same text as the first switch, so
                // both lines of crownTextBox3 match for these schemes.
                case 25:
                    string GTIN13_25 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    T_urn = "https://id.gs1.org/01/0" + GTIN13_25 + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    string GTIN13_26 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    T_urn = "https://id.gs1.org/01/0" + GTIN13_26 + "/21/" + crownTextBox7.Text;
                    break;
                case 27:
                    T_urn = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    string GTIN13_28 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    T_urn = "https://id.gs1.org/414/" + GTIN13_28 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    string GTIN13_29 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    T_urn = "https://id.gs1.org/8003/0" + GTIN13_29 + crownTextBox7.Text;
                    break;
                case 30:
                    T_urn = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    T_urn = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    T_urn = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    string GTIN13_33 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    T_urn = "https://id.gs1.org/253/" + GTIN13_33 + crownTextBox7.Text;
                    break;
                case 34:
                    // Filter index first, then the three text boxes. crownComboBox6 is not read,
                    // as in the identity form.
                    T_urn = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    T_urn = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    string GTIN13_36 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    T_urn = "https://id.gs1.org/8010/" + GTIN13_36 + crownTextBox7.Text;
                    break;


                case 37:
                    // The filter index fills both of the first two dot fields, and "1025" is
                    // placed between crownTextBox5 and crownTextBox7. Filter 1 with 0614141,
                    // 812345 and 6789 gives urn:epc:tag:itip-110:1.1.0614141.81234510256789.
                    T_urn = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text +"1025"  + crownTextBox7.Text;
                    break;
                case 38:
                    T_urn = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text +"1025" + crownTextBox7.Text;
                    break;

                case 39:
                    // Same int-then-string concatenation as in the first switch, so both lines
                    // hold the same link.
                    string comb239 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    T_urn = "https://id.gs1.org/8006/" + comb239 + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    // Same field order as the adi-var identity form, with tag in place of id.
                    T_urn = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 0:

                    break;
            }

            // The identity string goes on the first line and the tag string on the second. When
            // neither switch matched, crownTextBox3 receives just a line break.
            crownTextBox3.Text = S_urn + Environment.NewLine + T_urn;
        }

    }
}
