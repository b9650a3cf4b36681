/*
 * Decodes a hex EPC string, encodes its parts again, and fills the form with those parts, their
 * hex and binary encodings, and two URIs. DeCoding turns the hex into bytes, asks
 * RensaRelBinaryDecoding for a colon-separated tag-format string, and uses the first byte as the
 * header that picks a scheme case. Each case splits the fifth colon part on dots into filter,
 * prefix, reference and serial, passes them back through RensaRelBinaryEncoding, and writes the
 * results to crownTextBox and crownComboBox controls. Two later switches read those controls,
 * keyed on crownComboBox1's position, to build an identity URI and a tag URI that are shown
 * together in crownTextBox3. The controls are the state shared between these steps, so the header
 * switch must run before the URI switches.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BraraTra.melteRia;
using System.Data.SqlClient;
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using MySql.Data.MySqlClient;
using System.Drawing.Printing;
using System.Speech.Synthesis;
using System.Net.NetworkInformation;
using ZXing;
using System.Web;
using Newtonsoft.Json;
using HttpUtility = System.Web.HttpUtility;
using Org.BouncyCastle.Asn1.X509;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlGSRNPlus : LostForm
    {
        /// <summary>
        /// Takes the EPC as hex text and returns nothing; its results exist only in crownTextBox3,
        /// 4, 5, 7, 9 and 10 and in crownComboBox1, 6 and 7. The header byte decides which scheme
        /// position, filter, fields and encodings land in those controls. An unknown header leaves
        /// the controls as they were, and the URI switches then build URIs from whatever the form
        /// already held before this call.
        /// </summary>
        private void DeCoding(string epc)
        {
            // The decoder's tag-format string is the only source of field values; every scheme
            // case takes part 4 of it split on ':' and then splits that part on '.'. For a value
            // shaped like urn:epc:tag:sgtin-96:3.0614141.812345.6789, part 4 is
            // 3.0614141.812345.6789, which gives filter 3, prefix 0614141, reference 812345 and
            // serial 6789.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // Converts the hex text with HexString2Bytes; the same byte array feeds the decoder
            // and the header check further down.
            byte[] newEPC = HexString2Bytes(epc);
            string tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(newEPC);

            // One encoder instance serves whichever case runs. Each case builds the bits again
            // from the parsed strings rather than reusing newEPC, so the hex and binary text shown
            // on the form come from the encoder's output.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();

            // Both stay empty when no case matches, and in that case they are not written to
            // crownTextBox9 or crownTextBox10 at all.
            string binaryString = ""; string hexTagCode = "";

            // These start from the current form values. Cases that read no serial from the tag
            // (GSRN-96, GSRNP-96, SSCC-96, GIAI-96 and GIAI-202) pass this crownTextBox7 value to
            // their encoder and write it back unchanged.
            string companyPrefix = crownTextBox4.Text;
            string itemRef = crownTextBox5.Text;
            string serial = crownTextBox7.Text;
            string indicator; 
    
            // The first byte is the header that selects the scheme case; an empty byte array makes
            // this index throw IndexOutOfRangeException before any control changes.
            byte tagHeader = newEPC[0];
            // indicator starts as crownComboBox6's current position in text form; only the SGTIN,
            // SSCC and CPI cases replace it with the leading character of the reference field.
            int idx = crownComboBox6.SelectedIndex;
            indicator = idx.ToString();


            // Each case sets crownComboBox1 to the scheme's position in the list. The URI switches
            // read that index as the EPCT value, so the list order and the enum values must stay in
            // step or the wrong URI is built.
            switch (tagHeader)
            {
                #region GDTI-174
                // Header 0x3E. The filter field is converted with Convert.ToInt16 and used
                // directly as crownComboBox7's position, so list positions must equal filter
                // numbers; a non-numeric field throws FormatException. The same position is then
                // cast to GDTIFilterValue for the encoder, so enum values must line up with that
                // list as well.
                case 0x3E:
                    crownComboBox1.SelectedIndex = 20;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    // binaryString and hexTagCode are both derived from this one BitArray, so the
                    // two text boxes always describe the same bits.
                    BitArray gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemRef, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(gdti174Bits);
                    RensaRelCommon.BitArray2Bytes(gdti174Bits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(gdti174Bits);
                    // The scheme position is assigned again after encoding, so it is 20 when
                    // control reaches the URI switches, which map 20 to gdti-174.
                    crownComboBox1.SelectedIndex = 20;

                    // The parsed fields go back to the form here. The URI switches below read
                    // these controls, not the locals, so these assignments must come before them.
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    // GDTI has no indicator digit, so the indicator list is reset to its first
                    // position.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region GDTI-113
                // Header 0x3A, list position 19. The four dotted fields are read as in the
                // GDTI-174 case, but the bits come from GDTI113ToBinary.
                case 0x3A:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemRef, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(gdti113Bits);
                    RensaRelCommon.BitArray2Bytes(gdti113Bits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(gdti113Bits);
                    crownComboBox1.SelectedIndex = 19;

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region GDTI-96
                // Header 0x2C, list position 18. Parsing matches the other GDTI cases; only the
                // encoder call, GDTI96ToBinary, differs.
                case 0x2C:
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemRef, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(gdti96Bits);
                    RensaRelCommon.BitArray2Bytes(gdti96Bits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(gdti96Bits);
                    crownComboBox1.SelectedIndex = 18;

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region GSRN-96
                // Header 0x2D, list position 21. Only filter, prefix and reference are read from
                // the tag; dotted field 3 is never consulted, so serial is still the crownTextBox7
                // value captured at entry.
                case 0x2D:
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    // The GSRN filter enum is cast from the crownComboBox7 position set just
                    // above, which carries the tag's filter into the encoder.
                    BitArray gsrnBits = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemRef, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(gsrnBits);
                    RensaRelCommon.BitArray2Bytes(gsrnBits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(gsrnBits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region GSRNP-96
                // Header 0x2E, list position 22. Parsed like GSRN-96 and encoded with
                // GSRNPToBinary, again with serial taken from the form rather than the tag.
                case 0x2E:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    BitArray bitArray122 = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemRef, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(bitArray122);
                    RensaRelCommon.BitArray2Bytes(bitArray122);
                    hexTagCode = RensaRelCommon.BitArray2HexString(bitArray122);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region SGTIN-96
                // Header 0x30. The list position is 3, one of the two positions (2 and 3) that the
                // URI switches map to sgtin-96.
                case 0x30:
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    // The reference field carries the indicator digit in front. With 812345 the
                    // indicator becomes "8" and the reference "12345"; a one-character field
                    // leaves the reference empty, and an empty field makes Substring throw
                    // ArgumentOutOfRangeException.
                    indicator = itemRef.Substring(0, 1);
                    if (itemRef.Length > 1)
                    {
                        itemRef = itemRef.Substring(1, itemRef.Length - 1);
                    }
                    else
                    {
                        itemRef = "";
                    }
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    // Unlike the GDTI encoders, SGTIN96ToBinary takes the indicator as its own
                    // argument, so the reference passed here lacks the leading digit.
                    BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemRef, indicator, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
                    RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(sgtin96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    // The indicator digit becomes crownComboBox6's position, so "8" selects
                    // position 8. The URI switches turn that position back into the digit, which
                    // only works while the list holds the digits in numeric order; a non-digit
                    // throws FormatException.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region SSCC-96
                // Header 0x31, list position 5. Only three dotted fields are read; serial keeps
                // the form's value, is passed to SSCC96ToBinary and is written back as it was.
                case 0x31:
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    // Same indicator split as SGTIN-96: the first character of the reference field
                    // becomes the indicator and the rest stays as the reference.
                    indicator = itemRef.Substring(0, 1);
                    if (itemRef.Length > 1)
                    {
                        itemRef = itemRef.Substring(1, itemRef.Length - 1);
                    }
                    else
                    {
                        itemRef = "";
                    }
                    BitArray ssccBits = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemRef, indicator, serial, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(ssccBits);
                    RensaRelCommon.BitArray2Bytes(ssccBits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(ssccBits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    // As in SGTIN-96, the split-off digit selects crownComboBox6's position so the
                    // URI switches can put it back in front of the reference.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region SGLN-195
                // Header 0x39, list position 15. Dotted fields 1 to 3 fill companyPrefix, itemRef
                // and serial with no indicator split, and SGLN195ToBinary encodes them.
                case 0x39:
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemRef, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(sgln195Bits);
                    RensaRelCommon.BitArray2Bytes(sgln195Bits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(sgln195Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region SGLN-96
                // Header 0x32, list position 7, the second of the two positions (6 and 7) that the
                // URI switches map to sgln-96.
                case 0x32:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemRef, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(sgln96Bits);
                    RensaRelCommon.BitArray2Bytes(sgln96Bits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(sgln96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region GRAI-96
                // Header 0x33, list position 9; positions 8 and 9 build the same grai-96 URIs.
                case 0x33:
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemRef, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(grai96Bits);
                    RensaRelCommon.BitArray2Bytes(grai96Bits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(grai96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region GRAI-170
                // Header 0x37, list position 16. Parsed like GRAI-96 but encoded with
                // GRAI170ToBinary, and mapped later to grai-170.
                case 0x37:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemRef, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(grai170Bits);
                    RensaRelCommon.BitArray2Bytes(grai170Bits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(grai170Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region GIAI-202
                // Header 0x38, list position 17. Only filter, prefix and the single reference
                // field are read; serial stays at the form value, and the URI cases for 17 use
                // only prefix and reference.
                case 0x38:
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    BitArray giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemRef, serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(giai202Bits);
                    RensaRelCommon.BitArray2Bytes(giai202Bits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(giai202Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region GIAI-96
                // Header 0x34, list position 11. Parsed like GIAI-202, with serial again taken
                // from crownTextBox7 rather than from the tag.
                case 0x34:
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemRef, serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(giai96Bits);
                    RensaRelCommon.BitArray2Bytes(giai96Bits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(giai96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region GID-96
                // GID carries no filter, so the dotted fields start one position earlier: field 0
                // is the manager number and field 1 the object class.
                case 0x35:
                    // Header 0x35, list position 1. GID96ToBinary takes no filter argument, so no
                    // enum cast happens here.
                    crownComboBox1.SelectedIndex = 1;
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    BitArray gidBits = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemRef, serial);
                    binaryString = RensaRelCommon.BitArray2BinaryString(gidBits);
                    RensaRelCommon.BitArray2Bytes(gidBits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(gidBits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    // With no filter in GID, crownComboBox7 is reset to 0; neither URI case for
                    // position 1 reads it.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region SGTIN-198
                // Header 0x36, list position 14. The indicator split and the encoder arguments
                // match SGTIN-96, but the bits come from SGTIN198ToBinary and the URIs use
                // sgtin-198.
                case 0x36:
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    indicator = itemRef.Substring(0, 1);
                    if (itemRef.Length > 1)
                    {
                        itemRef = itemRef.Substring(1, itemRef.Length - 1);
                    }
                    else
                    {
                        itemRef = "";
                    }
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray sgtin198Bits = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemRef, indicator, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
                    RensaRelCommon.BitArray2Bytes(sgtin198Bits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(sgtin198Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region CPI-var
                // Header 0x3D, list position 34, which the URI switches map to cpi-var.
                case 0x3D:
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    // The leading character is split off as an indicator here too. CPI_varToBinary
                    // receives only the remaining reference, and the split-off digit goes to
                    // crownComboBox6.
                    indicator = itemRef.Substring(0, 1);
                    if (itemRef.Length > 1)
                    {
                        itemRef = itemRef.Substring(1, itemRef.Length - 1);
                    }
                    else
                    {
                        itemRef = "";
                    }
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemRef, serial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(cpiVarBits);
                    RensaRelCommon.BitArray2Bytes(cpiVarBits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(cpiVarBits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    // The cpi-var URIs built later from position 34 use crownTextBox5 only, so the
                    // split-off digit does not appear in them.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region CPI-96
                // Header 0x3C, list position 23. CPI96ToBinary takes the indicator separately,
                // while the cpi-96 URIs for position 23 read crownTextBox5 without it.
                case 0x3C:
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    indicator = itemRef.Substring(0, 1);
                    if (itemRef.Length > 1)
                    {
                        itemRef = itemRef.Substring(1, itemRef.Length - 1);
                    }
                    else
                    {
                        itemRef = "";
                    }
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemRef, indicator, serial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(cpi96Bits);
                    RensaRelCommon.BitArray2Bytes(cpi96Bits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(cpi96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region SGCN-96
                // Header 0x3F, list position 24. Four dotted fields with no indicator split,
                // encoded with SGCN96ToBinary.
                case 0x3F:
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray sgcnBits = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemRef, serial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(sgcnBits);
                    RensaRelCommon.BitArray2Bytes(sgcnBits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(sgcnBits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region ADI-var
                case 0x3B:
                    // Header 0x3B, list position 40, which both URI switches map to adi-var with
                    // the filter position as a field.
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    // The filter field is parsed again as Int32 and assigned to the same control;
                    // both conversions give the same number, so the second assignment leaves the
                    // position where the first put it.
                    int adiFilter = Convert.ToInt32(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    crownComboBox7.SelectedIndex = adiFilter;
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[3];
                    BitArray adiBits = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemRef, serial, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(adiBits);
                    RensaRelCommon.BitArray2Bytes(adiBits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(adiBits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region ITIP-110
                // Header 0x40, list position 37, which the URI switches map to itip-110.
                case 0x40:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    // Dotted field 3 is not read; the serial comes from field 4, so part 4 of the
                    // tag-format string needs at least five dotted fields or this index throws
                    // IndexOutOfRangeException.
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[4];
                    // The fixed strings "0", "10" and "25" are passed between itemRef and serial
                    // in place of values read from the tag, so every ITIP-110 encoding here uses
                    // them.
                    BitArray itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemRef, "0", "10", "25", serial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(itip110Bits);
                    RensaRelCommon.BitArray2Bytes(itip110Bits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(itip110Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region ITIP-212
                // Header 0x41, list position 38. Field reading and fixed arguments match ITIP-110;
                // only the encoder, ITIP212ToBinary, differs.
                case 0x41:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[1];
                    itemRef = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[2];
                    serial = tagFormat.Split(new char[] { ':' })[4].Split(new char[] { '.' })[4];
                    BitArray itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemRef, "0", "10", "25", serial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(itip212Bits);
                    RensaRelCommon.BitArray2Bytes(itip212Bits);
                    hexTagCode = RensaRelCommon.BitArray2HexString(itip212Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexTagCode;
                    crownTextBox10.Text = binaryString;
                    break;
                #endregion
                #region default

                // Any other header changes no control; the URI switches then work from the scheme
                // position and texts the form held before this call.
                default:
                    break;
                    #endregion
            }

            // Both strings start empty. Position 0 and any position outside 0 to 40, such as -1
            // when nothing is selected, match no case and leave them empty.
            string targetURI = "";
            string endURI = "";
            // Reads the position back from the control, so the header case's assignment decides
            // the scheme. Some pairs of positions (2/3, 4/5, 6/7, 8/9, 10/11, 12/13, 25/26, 37/38)
            // build identical strings in both switches.
            idx = crownComboBox1.SelectedIndex;
            switch (idx)
            {
                // Identity URIs are put together from the text boxes rather than the locals:
                // crownTextBox4 holds the prefix, crownTextBox5 the reference and crownTextBox7
                // the serial, joined with dots.
                case 1:
                    targetURI = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The SGTIN identity URI puts crownComboBox6's position in front of crownTextBox5,
                // undoing the indicator split: position 8 and 12345 give 812345.
                case 2:
                    targetURI = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    targetURI = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    targetURI = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The SSCC identity URI has no serial part; it holds only the prefix and the
                // reference with the indicator in front.
                case 4:
                    targetURI = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    targetURI = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    targetURI = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    targetURI = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    targetURI = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    targetURI = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    targetURI = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    targetURI = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The GIAI identity URIs have two dotted parts, prefix and reference, matching the
                // cases that read no serial from the tag.
                case 10:
                    targetURI = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    targetURI = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    targetURI = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                // The usdod strings use crownTextBox4 and crownTextBox7 only, skipping
                // crownTextBox5.
                case 12:
                    targetURI = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    targetURI = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    targetURI = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    targetURI = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    targetURI = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // GSRN and GSRNP identity URIs hold prefix and reference only, so the serial taken
                // from the form does not appear in them.
                case 21:
                    targetURI = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    targetURI = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    targetURI = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    targetURI = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The result of BarCodeHelper.EAN13_CRC_TEST on prefix plus reference follows a
                // literal "0" in the /01/ path, and the serial follows /21/.
                case 25:
                    string barCode13s = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    targetURI = @"https://id.gs1.org/01/0" + barCode13s + @"/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    string barCode13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    targetURI = @"https://id.gs1.org/01/0" + barCode13 + @"/21/" + crownTextBox7.Text;
                    break;
                // Here prefix and reference are concatenated after a literal "0" with no separator
                // and no helper call.
                case 27:
                    targetURI = @"https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                // The helper's result for prefix plus reference goes in the /414/ path and the
                // serial after /254/.
                case 28:
                    string lwpnCode = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    targetURI = @"https://id.gs1.org/414/" + lwpnCode + @"/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    // The helper's result follows "/8003/0" and the serial is appended directly
                    // with no separator.
                    string l13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    targetURI = @"https://id.gs1.org/8003/0" + l13 + crownTextBox7.Text;
                    break;
                // Positions 30 to 32 join prefix and reference directly after their path segment,
                // with no helper call and no serial.
                case 30:
                    targetURI = @"https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    targetURI = @"https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    targetURI = @"https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                // The helper's result goes after /253/ and the serial is appended directly.
                case 33:
                    string gcn13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    targetURI = @"https://id.gs1.org/253/" + gcn13 + crownTextBox7.Text;
                    break;
                case 34:
                    targetURI = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Prefix and reference follow /8010/ unchanged, and the serial follows /8011/.
                case 35:
                    targetURI = @"https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                // The helper's result goes after /8010/ with the serial appended directly; compare
                // position 35, which uses the raw texts and a separate /8011/ segment.
                case 36:
                    string cpid = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    targetURI = @"https://id.gs1.org/8010/" + cpid + crownTextBox7.Text;
                    break;
                // The ITIP identity URI puts crownComboBox7's position first, then the prefix,
                // then the reference followed directly by the literal "1025" and the serial, with
                // no dot between those last three.
                case 37:
                    targetURI = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                // Position 38 builds the same itip-110 string as 37.
                case 38:
                    targetURI = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                // The key joins the filter position, prefix, reference and "1025" with no
                // separators before the /21/ serial segment.
                case 39:
                    string itipKey = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    targetURI = "https://id.gs1.org/8006/" + itipKey + "/21/" + crownTextBox7.Text;
                    break;
                // The adi-var identity URI includes crownComboBox7's position as its first dotted
                // field, unlike the other urn:epc:id cases here.
                case 40:
                    targetURI = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Position 0 builds nothing, leaving targetURI empty.
                case 0:
                    break;
            }

            // Re-reads the same position. Every urn:epc:tag case except gid-96 and usdod
            // (positions 1, 12 and 13) puts crownComboBox7's position in front as a filter field;
            // filter 3 for SGTIN-96 gives urn:epc:tag:sgtin-96:3.0614141.812345.6789.
            idx = crownComboBox1.SelectedIndex;
            switch (idx)
            {
                // The GID tag URI carries no filter, consistent with the GID header case forcing
                // crownComboBox7 to 0.
                case 1:
                    endURI = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Positions 2, 3 and 14 add the filter position, then prefix, then indicator and
                // reference joined, then serial.
                case 2:
                    endURI = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    endURI = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    endURI = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The SSCC tag URI adds the filter position but, like the identity URI, has no
                // serial part.
                case 4:
                    endURI = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    endURI = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    endURI = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    endURI = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    endURI = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    endURI = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    endURI = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    endURI = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    endURI = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    endURI = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    endURI = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                // The usdod tag strings carry no filter and skip crownTextBox5, the same as their
                // identity strings.
                case 12:
                    endURI = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    endURI = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    endURI = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    endURI = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    endURI = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // GSRN and GSRNP tag URIs add the filter position but still end at the reference.
                case 21:
                    endURI = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    endURI = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    endURI = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    endURI = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Positions 25 to 33, 35, 36 and 39 build the same web URI in both switches, so
                // crownTextBox3 shows it on both lines.
                case 25:
                    string barCode132 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    endURI = @"https://id.gs1.org/01/0" + barCode132 + @"/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    string barCode131 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    endURI = @"https://id.gs1.org/01/0" + barCode131 + @"/21/" + crownTextBox7.Text;
                    break;
                case 27:
                    endURI = @"https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    string lwpnCode1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    endURI = @"https://id.gs1.org/414/" + lwpnCode1 + @"/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    string l132 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    endURI = @"https://id.gs1.org/8003/0" + l132 + crownTextBox7.Text;
                    break;
                case 30:
                    endURI = @"https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    endURI = @"https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    endURI = @"https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    string gcn131 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    endURI = @"https://id.gs1.org/253/" + gcn131 + crownTextBox7.Text;
                    break;
                // The cpi-var tag URI adds the filter position before prefix, reference and
                // serial.
                case 34:
                    endURI = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    endURI = @"https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    string cpid1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    endURI = @"https://id.gs1.org/8010/" + cpid1 + crownTextBox7.Text;
                    break;
                case 37:

                    // The ITIP tag URI writes crownComboBox7's position twice, each followed by a
                    // dot, before the prefix; the reference, "1025" and serial then follow with no
                    // separators.
                    endURI = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    // Position 38 builds the same tag string as 37.
                    endURI = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    string itipKey = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    endURI = "https://id.gs1.org/8006/" + itipKey + "/21/" + crownTextBox7.Text;
                    break;
                // The adi-var tag URI has the same fields as its identity URI, with only the "tag"
                // segment differing.
                case 40:
                    endURI = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Position 0 leaves endURI empty.
                case 0:
                    break;
            }

            // The identity URI goes on the first line and the tag URI on the second; with position
            // 0 both are empty and the box holds only the line break.
            crownTextBox3.Text = targetURI + Environment.NewLine + endURI;



        }
    }
}
