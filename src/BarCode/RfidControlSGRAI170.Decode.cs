/*
 * Turns a hex EPC read from a tag into form field values and two URI strings. DeCoding converts
 * the hex to bytes, asks RensaRelBinaryDecoding for a tag-URI string, and branches on the first
 * byte. Each handled header splits that string into filter, prefix, reference and serial pieces.
 * It then selects matching entries in crownComboBox1, crownComboBox7 and crownComboBox6,
 * re-encodes the pieces with RensaRelBinaryEncoding, and shows the hex and binary results. Two
 * later switches read the scheme index and the field boxes back to build a pure-identity string
 * and a tag string, which are written together to crownTextBox3. The form controls are the only
 * state shared between these stages, so the URI text reflects whatever the first switch left in
 * them.
 */
using BarCode;
using System;
using System.Windows.Forms;
using System.IO.Ports;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using System.Text;
using static BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon;

namespace BarCode
{
    public partial class RfidControlSGRAI170 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Nothing here catches exceptions. A malformed hex string, a decoded string with too few
        /// pieces, a non-numeric piece or an index the combos can't take stops the method before
        /// crownTextBox3 is written, and leaves any controls already assigned in their new state.
        /// </summary>
        private void DeCoding(string epc)
        {
            // Decoding happens once, up front. Every branch below reparses the returned string
            // rather than the raw bytes, so the branches depend on the colon-and-dot layout that
            // DeCoding2TagFormat produces.
            var rensaRelBinaryDecoding=new RensaRelBinaryDecoding();
            // The header read below takes bytes[0], so the conversion must yield at least one
            // byte; an empty array makes that indexer throw IndexOutOfRangeException.
            var bytes = HexString2Bytes(epc);
            // Branches read this as Split(':')[4] and then Split('.'). For a string like
            // "urn:epc:tag:sgtin-96:3.0614141.812345.6789", piece 4 is "3.0614141.812345.6789",
            // which gives filter "3", prefix "0614141", reference "812345" and serial "6789".
            var decodedTagUri=rensaRelBinaryDecoding.DeCoding2TagFormat(bytes);

            var rensaRelBinaryEncoding=new RensaRelBinaryEncoding();
            // Both strings are written to crownTextBox9 and crownTextBox10 only inside the handled
            // branches, so for any other header those two boxes keep their earlier text.
            string BinaryCode = "";
            string HexCode = "";
            // The three values are seeded from the current boxes. Branches that never parse a
            // serial (GSRN, SSCC, GIAI and GID) pass this crownTextBox7 text to the encoder and
            // write the same text back to the box.
            var companyPrefix = crownTextBox4.Text;
            var itemReference = crownTextBox5.Text;
            var serialNumber = crownTextBox7.Text;
            // Assigned only in the branches that split a leading digit off the reference. C#
            // definite-assignment rules keep it from being read anywhere else.
            string indicator;
            byte Header;
            // The whole first byte chooses the branch. A header that is absent from the list, or
            // one whose case only breaks, changes no control, so the URI stage below then works
            // from the scheme and field values the form already held.
            Header = bytes[0];
            switch (Header)
            {
                // Scheme index 20 is the value that the two URI switches below map to their
                // gdti-174 strings.
                case 0x3E:
                    crownComboBox1.SelectedIndex = 20;
                    // Piece 0 is the filter. Convert.ToInt16 throws FormatException if it isn't
                    // numeric, and the number becomes SelectedIndex, so it must be a valid item
                    // index of crownComboBox7.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // Pieces 1–3 are taken as they stand, with leading zeros kept, because they
                    // stay strings all the way to the encoder and the text boxes.
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The filter cast reads crownComboBox7.SelectedIndex back instead of using the
                    // parsed number, so the encoder gets whatever index the combo holds after the
                    // assignment above.
                    var gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    // The binary and hex text both come from the same bit array, so the two boxes
                    // always show one encoding in two notations. The byte array is computed here
                    // but is not read afterwards.
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(gdti174Bits);
                    var gdti174Bytes = RensaRelCommon.BitArray2Bytes(gdti174Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(gdti174Bits);

                    // This sets the same index value that was set at the top of the branch.
                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    // This scheme decodes no indicator digit, so the indicator combo is put back
                    // to its first item. The gdti URI cases below don't print that combo.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x3A:
                    // Index 19 selects the gdti-113 strings in both URI switches. The piece
                    // handling is identical to the previous branch, and only the encoder differs.
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // This gets the same four values as the previous branch. GDTI113ToBinary
                    // receives the serial text exactly as decoded, so any length or character
                    // limits are left to that encoder.
                    var gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(gdti113Bits);
                    var gdti113Bytes = RensaRelCommon.BitArray2Bytes(gdti113Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(gdti113Bits);

                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x2C:
                    // Index 18 selects the gdti-96 strings. The parsing and control updates match
                    // the two branches above.
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    var gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(gdti96Bits);
                    var gdti96Bytes = RensaRelCommon.BitArray2Bytes(gdti96Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(gdti96Bits);

                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x2D:
                    // Index 21 selects the gsrn-96 strings. Only pieces 0–2 are read, so a decoded
                    // string with three dotted pieces is enough for this branch.
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // The serial passed here is the crownTextBox7 text captured at entry, not a
                    // decoded value, so the resulting bits depend on what the form held before the
                    // read.
                    var gsrn96Bits = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
                    var gsrn96Bytes = RensaRelCommon.BitArray2Bytes(gsrn96Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(gsrn96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    // This rewrites the serial box with the text it already held; the gsrn URIs
                    // below don't print the serial at all.
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;

                    break;
                case 0x2E:
                    // Index 22 selects the gsrnp-96 strings. The parsing, the GSRNPToBinary call
                    // and the entry-time serial are the same as in the 0x2D branch, so only the
                    // scheme index tells the two results apart.
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    var gsrnp96Bits = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(gsrnp96Bits);
                    var gsrnp96Bytes = RensaRelCommon.BitArray2Bytes(gsrnp96Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(gsrnp96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x30:
                    // Index 3 is one of the two entries (2 and 3) that the URI switches map to
                    // sgtin-96.
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // Substring(0, 1) throws ArgumentOutOfRangeException when piece 2 is empty, so
                    // the reference must have at least one character. That first character is
                    // treated as the indicator digit.
                    indicator = itemReference.Substring(0,1);
                    // For reference "812345", the indicator becomes "8" and the reference becomes
                    // "12345". A one-character reference such as "8" leaves the indicator alone
                    // and an empty reference.
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length-1);

                    }
                    else
                    { itemReference = ""; }
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The indicator goes to the encoder as its own argument, and the reference
                    // passed is the shortened one.
                    var sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
                    var sgtin96Bytes = RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(sgtin96Bits);

                    crownTextBox4.Text = companyPrefix;
                    // The box shows the reference without its first digit. The URI switches put
                    // the indicator combo's index back in front of it.
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    // Convert.ToInt32 turns a digit character into 0–9 and throws FormatException
                    // on anything else. That number becomes the indicator combo's index, so the
                    // combo must have an item at that position.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x31:

                    // Index 5 is one of the two entries (4 and 5) that the URI switches map to
                    // sscc-96.
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // The indicator split works as in the 0x30 branch: the first character of
                    // piece 2 becomes the indicator, and the rest becomes the reference.
                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else 
                    { itemReference = ""; }
                    // Piece 3 is never read here, so the serial passed to SSCC96ToBinary is the
                    // crownTextBox7 text from entry.
                    var sscc96Bits= rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                    var sscc96Bytes = RensaRelCommon.BitArray2Bytes(sscc96Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(sscc96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    // The sscc URIs below print the filter, the prefix and the indicator followed
                    // by the reference, and no serial, so the serial box has no effect on them.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x39:
                    // Index 15 selects the sgln-195 strings. All four pieces are read, so the
                    // decoded body needs at least four dotted parts.
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // SGLN195ToBinary gets the extension from piece 3 unchanged. The third box
                    // shows the same text afterwards.
                    var sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(sgln195Bits);
                    var sgln195Bytes = RensaRelCommon.BitArray2Bytes(sgln195Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(sgln195Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x32:
                    // Index 7 is one of the two entries (6 and 7) that the URI switches map to
                    // sgln-96.
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    var sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(sgln96Bits);
                    var sgln96Bytes = RensaRelCommon.BitArray2Bytes(sgln96Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(sgln96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x33:
                    // Index 9 is one of the two entries (8 and 9) that the URI switches map to
                    // grai-96.
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The serial from piece 3 is passed as text. Any numeric or length checks
                    // needed for the 96-bit layout happen inside GRAI96ToBinary, not here.
                    var grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(grai96Bits);
                    var grai96Bytes = RensaRelCommon.BitArray2Bytes(grai96Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(grai96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x37:
                    // Index 16 selects the grai-170 strings. The parsing matches the grai-96
                    // branch, and only the encoder call changes.
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    var grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(grai170Bits);
                    var grai170Bytes = RensaRelCommon.BitArray2Bytes(grai170Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(grai170Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x38:
                    // Index 17 selects the giai-202 strings. Only pieces 0–2 are read, and the
                    // giai URIs below print only the prefix and piece 2.
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // The serial argument is the crownTextBox7 text from entry, because this
                    // branch doesn't parse piece 3.
                    var giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(giai202Bits);
                    var giai202Bytes = RensaRelCommon.BitArray2Bytes(giai202Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(giai202Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x34:
                    // Index 11 is one of the two entries (10 and 11) that the URI switches map to
                    // giai-96. The handling otherwise matches the giai-202 branch.
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    var giai96Bits =rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(giai96Bits);
                    var giai96Bytes = RensaRelCommon.BitArray2Bytes(giai96Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(giai96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x35:
                    // Index 1 selects the gid strings. This layout has no filter piece, so the
                    // prefix is piece 0 and the reference is piece 1, one position earlier than in
                    // every other branch.
                    crownComboBox1.SelectedIndex = 1;
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[0];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[1];
                    // GID96ToBinary takes no filter argument. The serial is the crownTextBox7 text
                    // from entry.
                    var gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(gid96Bits);
                    var gid96Bytes = RensaRelCommon.BitArray2Bytes(gid96Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(gid96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    // No filter is decoded, so the filter combo is reset to its first item. The
                    // gid URI cases don't print it.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x36:
                    // Index 14 selects the sgtin-198 strings. The indicator split and its edge
                    // cases are the same as in the 0x30 branch.
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    { itemReference = ""; }
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];

                    // The bits come from SGTIN96ToBinary, the same call that the 0x30 branch
                    // makes. The hex and binary boxes therefore show that encoder's output for
                    // these values.
                    var sgtin198Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
                    var sgtin198Bytes = RensaRelCommon.BitArray2Bytes(sgtin198Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(sgtin198Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x3D:
                    // Index 34 selects the cpi-var strings. Piece 2 loses its first character here
                    // as in the sgtin branches, and that character is kept as the indicator.
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);

                    }
                    else
                    { itemReference = ""; }
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The encoder receives itemReference after the first character was removed. The
                    // displayed crownTextBox5 holds that same shortened value.
                    var cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(cpiVarBits);
                    var cpiVarBytes = RensaRelCommon.BitArray2Bytes(cpiVarBits);
                    HexCode = RensaRelCommon.BitArray2HexString(cpiVarBits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    // The indicator combo takes the split-off digit. The cpi-var URI cases below
                    // don't print that combo, so that digit doesn't appear in crownTextBox3.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x3C:
                    // Index 23 selects the cpi-96 strings. Pieces are split exactly as in the
                    // cpi-var branch.
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);

                    }
                    else
                    { itemReference = ""; }
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // Unlike CPI_varToBinary, CPI96ToBinary receives the split-off indicator as a
                    // separate argument along with the shortened reference.
                    var cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(cpi96Bits);
                    var cpi96Bytes = RensaRelCommon.BitArray2Bytes(cpi96Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(cpi96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    // As with cpi-var, the cpi-96 URI cases don't print the indicator combo. The
                    // printed reference is therefore the shortened one.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x3F:
                    // Index 24 selects the sgcn-96 strings. All four pieces are read and passed
                    // unchanged to SGCN96ToBinary.
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    var sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
                    var sgcn96Bytes = RensaRelCommon.BitArray2Bytes(sgcn96Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(sgcn96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x3B:
                    // Index 40 selects the adi-var strings, which are the only URN strings in the
                    // pure switch that include the filter.
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // The filter piece is parsed again as Int32 and assigned again. The combo ends
                    // up with the same index as the line before, and the encoder reads it from
                    // there.
                    int ADI_var_filter = Convert.ToInt32(decodedTagUri.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = ADI_var_filter;
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    var adiVarBits = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(adiVarBits);
                    var adiVarBytes = RensaRelCommon.BitArray2Bytes(adiVarBits);
                    HexCode = RensaRelCommon.BitArray2HexString(adiVarBits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x40:
                    // Index 37 selects the itip-110 strings.
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // Piece 4 is read, so the decoded body must have at least five dotted parts,
                    // or IndexOutOfRangeException is thrown. Piece 3 isn't read in this branch.
                    string in110Serial = decodedTagUri.Split(':')[4].Split('.')[4];
                    // The three literal strings "0", "10" and "25" are passed in place of decoded
                    // pieces. The encoded result therefore depends only on the filter, the prefix,
                    // the reference and piece 4.
                    var itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "10", "25", in110Serial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(itip110Bits);
                    var itip110Bytes = RensaRelCommon.BitArray2Bytes(itip110Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(itip110Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    // The serial box receives the piece-4 value, because this branch never
                    // reassigns serialNumber.
                    crownTextBox7.Text = in110Serial;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                case 0x41:
                    // Index 38 is the second entry that the pure switch maps to itip-110 text. The
                    // parsing matches the 0x40 branch, and only the encoder call changes.
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    string in212Serial = decodedTagUri.Split(':')[4].Split('.')[4];
                    // These are the same fixed "0", "10" and "25" arguments as in the ITIP110
                    // call, and the same piece-4 serial.
                    var itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "10", "25", in212Serial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    BinaryCode = RensaRelCommon.BitArray2BinaryString(itip212Bits);
                    var itip212Bytes = RensaRelCommon.BitArray2Bytes(itip212Bits);
                    HexCode = RensaRelCommon.BitArray2HexString(itip212Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    // As in the 0x40 branch, the serial box shows piece 4 and not the entry-time
                    // serialNumber.
                    crownTextBox7.Text = in212Serial;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexCode;
                    crownTextBox10.Text = BinaryCode;
                    break;
                // This header is listed but only breaks. No control changes, and the URI stage
                // runs on whatever the form held before.
                case 0x2F:
                    break;
                // Each case from 0xF0 to 0xFE only breaks, with the same effect as the case above.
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
            // Both strings start empty. A scheme index with no case below leaves its string empty,
            // and that empty line still appears in crownTextBox3.
            var pureUri = "";
            var tagUri = "";
            // The text is chosen by the combo's current index, not by the header byte. It follows
            // the index the first switch set for handled headers, or the form's earlier selection
            // for all other headers.
            var GridSelectIndex = crownComboBox1.SelectedIndex;
            switch (GridSelectIndex)
            {
                case 1://gid                     
                    // This joins prefix, reference and serial with dots and no filter, for example
                    // "urn:epc:id:gid:" + "951" + "." + "12" + "." + "34".
                    pureUri = "urn:epc:id:gid:"+crownTextBox4.Text+"."+crownTextBox5.Text+"."+crownTextBox7.Text;                   
                    break;
                case 2: //sgtin-96                  
                    // The indicator index is printed directly in front of the reference with no
                    // separator. Indicator 8 and reference "12345" give ".812345." in the middle,
                    // which restores the piece the first switch split.
                    pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3: //sgtin-96                 
                    // Index 3 gives the same text as index 2, so either selection yields identical
                    // output.
                    pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "."+ crownComboBox6.SelectedIndex.ToString()+ crownTextBox5.Text + "."+crownTextBox7.Text;
                    break;
                case 14: //sgtin-198                  
                    pureUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4: //sscc-96                    
                    // Only the prefix and the indicator followed by the reference are printed,
                    // with no serial and no filter. Index 5, set above, gives the same text as
                    // index 4.
                    pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "."+ crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5: //sscc-96                  
                    pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6: //sgln-96                   
                    // Indexes 6 and 7 give identical sgln-96 text of the form
                    // prefix.reference.serial.
                    pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "."+ crownTextBox7.Text; ;
                    break;
                case 7: //sgln-96                    
                    pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "."+ crownTextBox7.Text;
                    break;
                case 15: //sgln-195                  
                    pureUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8: //grai-96                   
                    // Indexes 8 and 9 give identical grai-96 text. Index 16 differs only in its
                    // scheme name.
                    pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9: //grai-96               
                    pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16: //grai-170                   
                    pureUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10: //giai-96                    
                    // The giai strings carry two dotted parts: the prefix and the reference box.
                    // The serial box isn't used.
                    pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11: //giai-96                   
                    pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17: //giai-202                   
                    pureUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // The first switch sets neither index 12 nor 13, so these two strings appear
                    // only when the form already showed those indexes. Both join the prefix box
                    // and the serial box.
                    pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    // The three gdti indexes set by the first switch (18, 19 and 20) produce
                    // prefix.reference.serial under their own scheme names.
                    pureUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    pureUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    pureUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    //urn:epc:id:gsrn-96的属性是没有filter只有2个"."
                    pureUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    //urn:epc:id:gsrnp-96的属性是没有filter只有2个"."
                    pureUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    // No indicator is printed here, so for a 0x3C decode the string carries the
                    // reference without its first digit.
                    pureUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    // The sgcn-96 text is prefix.reference.serial and has no filter.
                    pureUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // Indexes 25–36 and 39 produce GS1 Digital Link web text rather than URN text.
                    // Here EAN13_CRC_TEST receives the prefix followed by the reference, and its
                    // result is placed after a literal "0".
                    var checkcode1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text+ crownTextBox5.Text);
                    pureUri =  "https://id.gs1.org/01/0"+ checkcode1 + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    var checkcode = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    pureUri = "https://id.gs1.org/01/0" + checkcode + "/21/" + crownTextBox7.Text;
                    break;

                case 27:
                    // Index 27 calls no helper and concatenates the prefix and reference directly
                    // after a literal "0".
                    pureUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;//SSCC-18
                    break;
                case 28:
                    var checkcode2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper result goes in without a leading "0", and the serial box follows
                    // a second path segment.
                    pureUri = "https://id.gs1.org/414/" + checkcode2 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    var checkcode3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper result follows a literal "0", and the serial is appended directly
                    // with no separator.
                    pureUri = "https://id.gs1.org/8003/0" + checkcode3 + crownTextBox7.Text;
                    break;
                case 30:
                    // Indexes 30, 31 and 32 join prefix and reference directly after different
                    // numeric segments, and no helper call is involved.
                    pureUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text; ;//GIAI-96
                    break;
                case 31:
                    pureUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;//GSRN-96
                    break;
                case 32:
                    pureUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;//GSRNP-96
                    break;
                case 33:
                    var checkcode4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper result and the serial are concatenated with no separator between
                    // them.
                    pureUri = "https://id.gs1.org/253/" + checkcode4 + crownTextBox7.Text;
                    break;
                case 34:
                    // Index 34, set by the 0x3D branch, prints the shortened reference, so the
                    // split-off indicator digit doesn't appear.
                    pureUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    // This is the only web-style case here with two parts taken from the boxes:
                    // prefix plus reference, then the serial.
                    pureUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    var checkcode5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // Index 36 passes prefix plus reference through the helper, then appends the
                    // serial with no separator.
                    pureUri = "https://id.gs1.org/8010/" + checkcode5 + crownTextBox7.Text;
                    break;
                case 37:
                    // The filter index leads, then the prefix, then the reference followed by the
                    // literal "1025" and the serial with no separators. For example, filter 1,
                    // prefix "0614141", reference "812345" and serial "01" give
                    // "1.0614141.812345102501".
                    pureUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    // Index 38, set by the 0x41 branch, builds exactly the same itip-110 text as
                    // index 37.
                    pureUri = "urn:epc:id:itip-110:"+ crownComboBox7.SelectedIndex.ToString() +"."+ crownTextBox4.Text+"."+ crownTextBox5.Text+ "1025" +crownTextBox7.Text;
                    break;
                case 39:
                    // The filter index, prefix, reference and "1025" are joined with no separators
                    // into one segment, and the serial follows after its own path part.
                    var itipI212compontent = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text+"1025";
                    pureUri = "https://id.gs1.org/8006/" + itipI212compontent + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    // This includes the filter index as the first dotted part, followed by prefix,
                    // reference and serial.
                    pureUri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
            }

            // Nothing between the two switches changes crownComboBox1, so this reads the same
            // index again.
            GridSelectIndex = crownComboBox1.SelectedIndex;
            
            // For schemes that have a filter, the tag strings mainly differ from the pure strings
            // by adding the filter index as the first dotted part after the scheme name.
            switch (GridSelectIndex)
            {
                case 1://gid                     
                    // The gid tag string uses the scheme name gid-96, while the pure string uses
                    // gid. Neither prints a filter.
                    tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2: //sgtin-96                  
                    // Example: filter 3, prefix "0614141", indicator 8, reference "12345" and
                    // serial "6789" give "urn:epc:tag:sgtin-96:3.0614141.812345.6789". That string
                    // has the same layout the decoder returned.
                    tagUri = "urn:epc:tag:sgtin-96:"+ crownComboBox7.SelectedIndex.ToString() +"." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() +crownTextBox5.Text+ "." +crownTextBox7.Text;
                    break;
                case 3: //sgtin-96                 
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14: //sgtin-198                  
                    tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4: //sscc-96                    
                    // The filter index comes first, then the prefix, then the indicator followed
                    // by the reference. As in the pure form, the serial isn't printed.
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() +"."+ crownTextBox4.Text + "."+ crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5: //sscc-96                  
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6: //sgln-96                   
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text +"."+ crownTextBox7.Text; ;
                    break;
                case 7: //sgln-96                    
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "."+ crownTextBox5.Text + "."+ crownTextBox7.Text;
                    break;
                case 15: //sgln-195                  
                    // The sgln and grai tag strings all follow the pattern
                    // filter.prefix.reference.serial under their own scheme names.
                    tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8: //grai-96                   
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9: //grai-96               
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16: //grai-170                   
                    tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10://giai-96                   
                    // The giai tag strings have three dotted parts: filter, prefix and reference.
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11: //giai-96                   
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17: //giai-202                   
                    tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12://usdod
                    // The usdod tag strings print no filter, the same as their pure counterparts.
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
               
                case 18:
                    // The gdti tag strings put the filter index in front of the same three parts
                    // the pure strings use.
                    tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21://gsrn-96
                    //urn:epc:id:gsrn-96的属性是没有filter只有2个"."  tag 属性带type value
                    tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    //urn:epc:id:gsrnp-96的属性是没有filter只有2个"."
                    tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    // The cpi tag strings carry the filter but not the indicator digit, so a 0x3C
                    // or 0x3D decode shows the reference without its first character.
                    tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // For every web-style index (25–36 and 39), the tag string is built exactly
                    // like the pure string, so the two lines in crownTextBox3 are identical.
                    var checkcode10 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/01/0" + checkcode10 + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    var checkcode11 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/01/0" + checkcode11 + "/21/" + crownTextBox7.Text;
                    break;

                case 27:
                    tagUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;//SSCC-18
                    break;
                case 28:
                    var checkcode20 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/414/" + checkcode20 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    var checkcode30 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/8003/0" + checkcode30 + crownTextBox7.Text;
                    break;
                case 30:
                    tagUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text; ;//GIAI-96
                    break;
                case 31:
                    tagUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;//GSRN-96
                    break;
                case 32:
                    tagUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;//GSRNP-96
                    break;
                case 33:
                    var checkcode40 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/253/" + checkcode40 + crownTextBox7.Text;
                    break;
                case 34:
                    tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    tagUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    var checkcode50 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/8010/" + checkcode50 + crownTextBox7.Text;
                    break;
                case 37:
                    // The filter index is printed twice, as the first and as the second dotted
                    // part, before the prefix. The rest matches the pure itip-110 string.
                    tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    // Index 38 gives the same text as index 37, including the repeated filter
                    // index.
                    tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    var itipI212compontents = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    tagUri = "https://id.gs1.org/8006/" + itipI212compontents + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    // The adi-var tag string has the same parts as the pure adi-var string, so the
                    // two lines differ only in "tag" versus "id".
                    tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
            }
            // Both strings are written together, one per line. If the selected index has no case,
            // the box shows two empty lines or one of them empty.
            crownTextBox3.Text = pureUri+ Environment.NewLine+tagUri;
        }
    }
}
