/*
 * Decodes a hex EPC according to a given scheme and loads the result into the form's editing
 * controls. DeCoding turns the hex string into bytes and asks RensaRelBinaryDecoding for two
 * strings: a tag URN and a pure identity URN. For fixed-length schemes, it splits the tag URN into
 * filter, company prefix, reference and serial fields. It re-encodes those fields with
 * RensaRelBinaryEncoding and writes the fields, hex and bit text back to the controls. "Plus"
 * schemes only select their row and show the input hex. Two later switches then read the row
 * chosen in crownComboBox1, build the identity and tag URNs, and show them in crownTextBox3, so
 * they depend on the first switch running before them.
 */
using System;
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using System.Collections;
using Newtonsoft.Json;
using System.Net.Http;


namespace BarCode
{
    public partial class RfidControlSGID96 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Takes the EPC as a hex string together with the scheme already detected for it. The
        /// scheme decides which branch parses the decoded text and which crownComboBox1 row is
        /// selected. Nothing is returned: every result is written into the form's controls, ending
        /// with the two-line URN text in crownTextBox3. An ePCT value with no case in the first
        /// switch changes no controls there, and the URNs are then built from whatever row and
        /// fields the form already shows.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            // A new decoder is made on each call. It serves both decoding calls below, which get
            // the same bytes and the same scheme.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // The byte array is built once and passed to both decoder calls, so the tag URN and
            // the pure URN always come from the same input.
            byte[] epcBytes = HexString2Bytes(epc);
            // decodedTagUri is split on ':' and field [4] is read, so the tag string needs at least five
            // colon-separated parts. For a fixed-length scheme the first dot field is read as the
            // filter. If the decoder returns a shorter string, the [4] index throws
            // IndexOutOfRangeException.
            string decodedTagUri = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes, ePCT);
            // decodedPureUri is only used by the "Plus" branches of the two later switches, as one of the
            // two URNs.
            string decodedPureUri = rensaRelBinaryDecoding.DeCoding(epcBytes, ePCT);
            // The encoder rebuilds the binary form from the fields parsed out of the tag URN. For
            // non-Plus schemes, its output, not the input hex, is what ends up in crownTextBox9
            // and crownTextBox10.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // All four start empty. Plus branches never assign bitStr or hexStr. A row that no
            // later case matches leaves strId or strTag empty, so crownTextBox3 can show an empty
            // first or second line.
            string bitStr = ""; string hexStr = ""; string strId = ""; string strTag = "";
            // These values are read from the form before the switch so that any branch which does
            // not parse a field keeps what is on screen. GSRN, GSRNP, GIAI and SSCC never assign
            // serialNumber, so they rebuild with the current crownTextBox7 text and write it back
            // unchanged.
            string companyPrefix = this.crownTextBox4.Text;
            // Several branches store a field here that the encoder takes as its reference
            // argument, whatever the scheme calls that field. For GID it is the second of three
            // fields, and for GSRN and GIAI it is the last field read.
            string itemReference = this.crownTextBox5.Text;
            string serialNumber = this.crownTextBox7.Text;
            // SelectedIndex is -1 when nothing is selected in crownComboBox6, which would make the
            // default indicator the string "-1".
            int type = this.crownComboBox6.SelectedIndex;
            // This default is replaced in the branches that split a leading digit off the second
            // field. Other branches never pass indicator to an encoder.
            string indicator = type.ToString();


            // Each non-Plus case follows the same steps. It selects the scheme row, selects the
            // filter from dot field 0, copies the remaining fields, re-encodes them, and writes
            // text fields, hex and bits back. Plus cases only select the row and copy the input
            // hex.
            switch (ePCT)
            {
                // Example: a tag URN ending in ":1.0614141.12345.400" selects crownComboBox7 index
                // 1. It gives companyPrefix "0614141", itemReference "12345" and serialNumber
                // "400", which are then re-encoded as GDTI-174.
                case BarCodePrint.EPCT.GDTI174:
                    // Row 20 is what the identity and tag switches below read to choose the
                    // gdti-174 URN formats.
                    this.crownComboBox1.SelectedIndex = 20;
                    // The filter digit is parsed with Convert.ToInt16, so a non-numeric field
                    // throws FormatException. The number is then used directly as a list position,
                    // so crownComboBox7 needs an item at that index; filter 3 selects the fourth
                    // entry.
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];

                    // The filter passed to the encoder is read back from crownComboBox7, not taken
                    // from the parsed number, so the encoder gets whatever index the combo box now
                    // holds.
                    BitArray gdti174 = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    // bitStr and hexStr are both taken from the same BitArray, so the binary and
                    // hex text boxes show one encoding.
                    bitStr = RensaRelCommon.BitArray2BinaryString(gdti174);
                    byte[] gdti174_2 = RensaRelCommon.BitArray2Bytes(gdti174);
                    hexStr = RensaRelCommon.BitArray2HexString(gdti174);

                    // The row is set again to the same value as before parsing, so the URN
                    // switches see row 20 either way.
                    this.crownComboBox1.SelectedIndex = 20;
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    // This branch has no indicator digit, so crownComboBox6 goes back to its first
                    // item; the gdti URNs below never read that box.
                    this.crownComboBox6.SelectedIndex = 0;
                    // crownTextBox9 gets the re-encoded hex and crownTextBox10 the bit string.
                    // Both come from the parsed fields, not directly from epc.
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;

                    break;
                // Same steps as GDTI-174, but with row 19 and the 113-bit encoder. The tag URN
                // again needs four dot fields, filter first.
                case BarCodePrint.EPCT.GDTI113:
                    this.crownComboBox1.SelectedIndex = 19;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];

                    BitArray gdti113 = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gdti113);
                    byte[] gdti113_2 = RensaRelCommon.BitArray2Bytes(gdti113);
                    hexStr = RensaRelCommon.BitArray2HexString(gdti113);

                    this.crownComboBox1.SelectedIndex = 19;
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;

                    break;
                // Same steps again, with row 18 and the 96-bit GDTI encoder.
                case BarCodePrint.EPCT.GDTI96:
                    this.crownComboBox1.SelectedIndex = 18;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];

                    BitArray gdti96 = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gdti96);
                    byte[] gdti96_2 = RensaRelCommon.BitArray2Bytes(gdti96);
                    hexStr = RensaRelCommon.BitArray2HexString(gdti96);

                    this.crownComboBox1.SelectedIndex = 18;
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;

                    break;
                // Only the filter and two fields are read, so three dot fields in the tag URN are
                // enough here, and field [3] is never touched.
                case BarCodePrint.EPCT.GSRN96:
                    this.crownComboBox1.SelectedIndex = 21;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];

                    BitArray gsrn = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gsrn);
                    byte[] gsrn2 = RensaRelCommon.BitArray2Bytes(gsrn);
                    hexStr = RensaRelCommon.BitArray2HexString(gsrn);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Same as GSRN-96, but on row 22 with the GSRNP encoder. The filter is still cast
                // to GSRNFilterValue.
                case BarCodePrint.EPCT.GSRNP96:
                    this.crownComboBox1.SelectedIndex = 22;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];

                    BitArray gsrnp = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gsrnp);
                    byte[] gsrnp2 = RensaRelCommon.BitArray2Bytes(gsrnp);
                    hexStr = RensaRelCommon.BitArray2HexString(gsrnp);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Example: ":3.0614141.812345.6789" gives filter index 3, companyPrefix "0614141",
                // indicator "8", itemReference "12345" and serialNumber "6789".
                case BarCodePrint.EPCT.SGTIN96:
                    this.crownComboBox1.SelectedIndex = 3;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // The first character of the second field is split off as the indicator digit
                    // and the rest is kept as the item reference. Example: "012345" gives indicator =
                    // "0" and itemReference = "12345". If the field has only one character, the item
                    // reference becomes "". If the field is empty, Substring throws.
                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    // The serial is read after the split from field [3]. The split changes only
                    // itemReference and indicator, never the fields themselves.
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];

                    // SGTIN encoders take the indicator as a separate argument, which is why the
                    // digit is split off the second field before this call.
                    BitArray sg = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(sg);
                    byte[] asd = RensaRelCommon.BitArray2Bytes(sg);
                    hexStr = RensaRelCommon.BitArray2HexString(sg);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    // The indicator digit becomes the crownComboBox6 index; for example, "8"
                    // selects index 8, so the list needs at least nine items. A non-digit
                    // indicator makes Convert.ToInt32 throw FormatException. The URN switches
                    // below read this index to put the digit back in front of the item reference.
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Example: ":0.0614141.1234567890" gives filter 0, companyPrefix "0614141",
                // indicator "1" and itemReference "234567890". The identity switch later joins
                // them back as "0614141.1234567890".
                case BarCodePrint.EPCT.SSCC96:
                    this.crownComboBox1.SelectedIndex = 5;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // The SSCC serial field is split the same way: first character as the
                    // extension digit, the rest as the serial reference. SSCC has no third field,
                    // so serialNumber keeps the form's crownTextBox7 text.
                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }

                    BitArray Ssc = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(Ssc);
                    byte[] Ssc_2 = RensaRelCommon.BitArray2Bytes(Ssc);
                    hexStr = RensaRelCommon.BitArray2HexString(Ssc);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    // Same rule as in the SGTIN-96 branch: the split-off digit is kept as
                    // crownComboBox6's index, not as text.
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Row 15 with the 195-bit SGLN encoder. The third dot field is passed as
                // serialNumber, which the sgln-195 URNs below place after the second field.
                case BarCodePrint.EPCT.SGLN195:
                    this.crownComboBox1.SelectedIndex = 15;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];

                    BitArray Sgl = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(Sgl);
                    byte[] Sgl2 = RensaRelCommon.BitArray2Bytes(Sgl);
                    hexStr = RensaRelCommon.BitArray2HexString(Sgl);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Row 7, not row 6, is selected for SGLN-96. Both rows build the same sgln-96 URNs
                // below.
                case BarCodePrint.EPCT.SGLN96:
                    this.crownComboBox1.SelectedIndex = 7;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];

                    BitArray Sgl2Value = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(Sgl2Value);
                    byte[] Sgl2Value2 = RensaRelCommon.BitArray2Bytes(Sgl2Value);
                    hexStr = RensaRelCommon.BitArray2HexString(Sgl2Value);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Row 9 is selected here. Rows 8 and 9 build the same grai-96 URNs below.
                case BarCodePrint.EPCT.GRAI96:
                    this.crownComboBox1.SelectedIndex = 9;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];

                    BitArray Grai96 = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(Grai96);
                    byte[] Grai96_2 = RensaRelCommon.BitArray2Bytes(Grai96);
                    hexStr = RensaRelCommon.BitArray2HexString(Grai96);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Row 16 with the 170-bit GRAI encoder. Otherwise the steps match GRAI-96.
                case BarCodePrint.EPCT.GRAI170:
                    this.crownComboBox1.SelectedIndex = 16;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];

                    BitArray Grai170 = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(Grai170);
                    byte[] Grai170_2 = RensaRelCommon.BitArray2Bytes(Grai170);
                    hexStr = RensaRelCommon.BitArray2HexString(Grai170);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Only the filter and two fields are read, and the second field goes into
                // itemReference. The giai URNs below use crownTextBox4 and crownTextBox5 only, so
                // the crownTextBox7 text does not reach them.
                case BarCodePrint.EPCT.GIAI202:
                    this.crownComboBox1.SelectedIndex = 17;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];

                    BitArray GIai202 = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(GIai202);
                    byte[] GIai202_2 = RensaRelCommon.BitArray2Bytes(GIai202);
                    hexStr = RensaRelCommon.BitArray2HexString(GIai202);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Row 11 is selected. Rows 10 and 11 both build giai-96 URNs.
                case BarCodePrint.EPCT.GIAI96:
                    this.crownComboBox1.SelectedIndex = 11;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];

                    BitArray GIai96 = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(GIai96);
                    byte[] GIai96_2 = RensaRelCommon.BitArray2Bytes(GIai96);
                    hexStr = RensaRelCommon.BitArray2HexString(GIai96);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // This branch reads no filter, so the dot fields are taken from index 0: field [0]
                // into companyPrefix, [1] into itemReference and [2] into serialNumber. For
                // example, ":95100000.12345.400" gives those three strings in that order.
                case BarCodePrint.EPCT.GID96:
                    this.crownComboBox1.SelectedIndex = 1;
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[0];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[1];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[2];

                    // GID96ToBinary takes no filter argument, so crownComboBox7 plays no part in
                    // this encoding.
                    BitArray gid96 = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gid96);
                    byte[] Gid96_2 = RensaRelCommon.BitArray2Bytes(gid96);
                    hexStr = RensaRelCommon.BitArray2HexString(gid96);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    // crownComboBox7 is reset to index 0 after the fields are written. The gid
                    // URNs below do not read it.
                    this.crownComboBox7.SelectedIndex = 0;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Same split as SGTIN-96, on row 14 with the 198-bit encoder. The indicator again
                // comes from the first character of the second field, and an empty field throws.
                case BarCodePrint.EPCT.SGTIN198:
                    this.crownComboBox1.SelectedIndex = 14;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }

                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];

                    BitArray sgt198 = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(sgt198);
                    byte[] asd198 = RensaRelCommon.BitArray2Bytes(sgt198);
                    hexStr = RensaRelCommon.BitArray2HexString(sgt198);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // No indicator is split off here. indicator is set to "0" so that crownComboBox6
                // is set to index 0 further down; CPI_varToBinary is not given an indicator.
                case BarCodePrint.EPCT.CPIVar:
                    this.crownComboBox1.SelectedIndex = 34;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicator = "0";
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];

                    BitArray Civar = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(Civar);
                    byte[] Civar_2 = RensaRelCommon.BitArray2Bytes(Civar);
                    hexStr = RensaRelCommon.BitArray2HexString(Civar);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Unlike CPI-var, the fixed "0" indicator is passed to CPI96ToBinary as well as
                // being used for crownComboBox6.
                case BarCodePrint.EPCT.CPI96:
                    this.crownComboBox1.SelectedIndex = 23;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicator = "0";
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];

                    BitArray Cpi = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(Cpi);
                    byte[] Cpi_2 = RensaRelCommon.BitArray2Bytes(Cpi);
                    hexStr = RensaRelCommon.BitArray2HexString(Cpi);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Row 24 with the SGCN encoder. Four dot fields are read, filter first.
                case BarCodePrint.EPCT.SGCN96:
                    this.crownComboBox1.SelectedIndex = 24;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];

                    BitArray Sgcn = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(Sgcn);
                    byte[] Sgcn_2 = RensaRelCommon.BitArray2Bytes(Sgcn);
                    hexStr = RensaRelCommon.BitArray2HexString(Sgcn);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Row 40 is selected, and the ADI encoder below is used for this scheme.
                case BarCodePrint.EPCT.SylaVan:
                    this.crownComboBox1.SelectedIndex = 40;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // The filter field is parsed a second time, with Convert.ToInt32, and assigned
                    // to the same combo box. Both conversions read the same text, so the index
                    // does not change.
                    int appid = Convert.ToInt32(decodedTagUri.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = appid;
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];

                    // The filter is cast to ADIFilterValue, and the URNs built for row 40 below
                    // use the adi-var prefix.
                    BitArray Sylavan = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(Sylavan);
                    byte[] Sylavan_2 = RensaRelCommon.BitArray2Bytes(Sylavan);
                    hexStr = RensaRelCommon.BitArray2HexString(Sylavan);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Field [3] is skipped and the serial comes from field [4], so the tag URN needs
                // at least five dot fields here. For example, ":0.a.b.c.d" gives companyPrefix
                // "a", itemReference "b" and serialNumber "d", while "c" is not read.
                case BarCodePrint.EPCT.ITIP110:
                    this.crownComboBox1.SelectedIndex = 37;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[4];


                    // The encoder receives the fixed strings "0", "10" and "25" rather than values
                    // from the decoded tag. The rebuilt bits therefore depend on those strings and
                    // not on field [3].
                    BitArray Itip110 = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(Itip110);
                    byte[] Itip110_2 = RensaRelCommon.BitArray2Bytes(Itip110);
                    hexStr = RensaRelCommon.BitArray2HexString(Itip110);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Same field layout as ITIP-110, on row 38 with the 212-bit encoder and the same
                // fixed strings.
                case BarCodePrint.EPCT.ITIP212:
                    this.crownComboBox1.SelectedIndex = 38;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[4];
                    BitArray Itip212 = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(Itip212);
                    byte[] Itip212_2 = RensaRelCommon.BitArray2Bytes(Itip212);
                    hexStr = RensaRelCommon.BitArray2HexString(Itip212);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Plus cases skip parsing and re-encoding. Only the scheme row and crownTextBox9
                // change; crownTextBox4, 5, 7 and 10 and both the filter and indicator combo boxes
                // keep their previous values.
                case BarCodePrint.EPCT.CPIPlus:
                    this.crownComboBox1.SelectedIndex = 35;
                    // crownTextBox9 shows the input string exactly as it was passed in, not a
                    // re-encoded value.
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GRAIPlus:
                    this.crownComboBox1.SelectedIndex = 29;
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGLNPlus:
                    this.crownComboBox1.SelectedIndex = 28;
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.ITIPPlus:
                    this.crownComboBox1.SelectedIndex = 39;
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GSRNPlus:
                    this.crownComboBox1.SelectedIndex = 31;
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GSRNPPlus:
                    this.crownComboBox1.SelectedIndex = 32;
                    this.crownTextBox9.Text = epc;
                    break;
                // GDTIPlus selects row 33, which the tag switch below has no case for. Its URNs
                // are therefore set only in the identity switch.
                case BarCodePrint.EPCT.GDTIPlus:
                    this.crownComboBox1.SelectedIndex = 33;
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGTINPlus:
                    this.crownComboBox1.SelectedIndex = 25;
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGCNPlus:
                    this.crownComboBox1.SelectedIndex = 36;
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SSCCPlus:
                    this.crownComboBox1.SelectedIndex = 27;
                    this.crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GIAIPlus:
                    this.crownComboBox1.SelectedIndex = 30;
                    this.crownTextBox9.Text = epc;
                    break;
                // DSGTINPlus selects row 26. Like the other Plus rows, its text fields are left as
                // they were.
                case BarCodePrint.EPCT.DSGTINPlus:
                    this.crownComboBox1.SelectedIndex = 26;
                    this.crownTextBox9.Text = epc;
                    break;
            }
            // This builds the identity URN from what the form now shows, not from the decoded
            // string, so any field a branch left unchanged is written into the URN. crownComboBox1
            // rows that have no case here, such as 33, leave strId empty.
            switch (this.crownComboBox1.SelectedIndex)
            {
                // Row 1 joins the three text boxes with dots, with no filter and no indicator.
                case 1:
                    //用标签数据转换成EPC
                    strId = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Rows 2, 4, 6, 8, 10, 12 and 13 are never selected by the first switch. They
                // apply only when crownComboBox1 already showed that row and ePCT matched no case
                // there.
                case 2:
                    strId = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // The crownComboBox6 index is written straight in front of the item reference with
                // no dot, which puts the split-off indicator back. For example, prefix "0614141",
                // index 8, reference "12345" and serial "6789" give
                // "urn:epc:id:sgtin-96:0614141.812345.6789".
                case 3:
                    strId = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 14:
                    strId = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // This identity has no serial part: the URN ends with the extension index joined
                // to crownTextBox5.
                case 4:
                    strId = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 5:
                    strId = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                // SGLN identity URNs take all three text boxes in order, with no filter.
                case 6:
                    strId = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 7:
                    strId = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 15:
                    strId = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 8:
                    strId = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 9:
                    strId = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16:
                    strId = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // GIAI identity URNs stop after crownTextBox5, so crownTextBox7 is not part of
                // them.
                case 10:
                    strId = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 11:
                    strId = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 17:
                    strId = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                // Rows 12 and 13 use crownTextBox4 and crownTextBox7 and leave out crownTextBox5.
                case 12:
                    strId = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 13:
                    strId = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 18:
                    strId = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 19:
                    strId = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 20:
                    strId = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // GSRN and GSRNP use only the two text boxes that their branches filled from the
                // tag URN.
                case 21:
                    strId = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 22:
                    strId = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                // CPI-96 uses the three text boxes. The fixed "0" indicator set for this row is
                // not included.
                case 23:
                    strId = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 24:
                    strId = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 25:
                    // For "Plus" rows the identity URN comes from DeCoding, decodedPureUri, and the tag URN
                    // from DeCoding2TagFormat, decodedTagUri.
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 26:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 27:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 28:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 29:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 30:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 31:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 32:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                // Row 33 is set by GDTIPlus. The tag switch below has no case 33, so the pair
                // assigned here is the one shown.
                case 33:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                // CPI-var is built from the text boxes like the fixed-length rows, not taken from
                // the decoder's pure URN.
                case 34:
                    strId = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 35:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 36:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 38:
                    // "1025" is inserted between the item reference and the serial with no dot on
                    // either side.
                    strId = "urn:epc:id:itip-212:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                // Row 37 builds the itip-110 identity in the same shape as row 38 above.
                case 37:
                    strId = "urn:epc:id:itip-110:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 39:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                // Row 40, selected by the SylaVan branch, builds an adi-var URN from the three
                // text boxes.
                case 40:
                    strId = "urn:epc:id:adi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Row 0 has a case but assigns nothing. strId stays empty, the same as for any
                // index with no case, such as -1.
                case 0:
                    break;
            }

            // Builds the tag URN. Unlike the identity URN, it puts the crownComboBox7 index first
            // for most rows; the GID and USDOD rows leave the filter out.
            switch (this.crownComboBox1.SelectedIndex)
            {
                case 1:
                    //用EPC转换成标签数据
                    strTag = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 2:
                    strTag = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 3:
                    // With filter index 3 and the SGTIN values from the identity example, this
                    // gives "urn:epc:tag:sgtin-96:3.0614141.812345.6789".
                    strTag = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 14:
                    strTag = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // The filter comes first, then the prefix, then the extension index joined to
                // crownTextBox5.
                case 4:
                    strTag = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 5:
                    strTag = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 6:
                    strTag = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 7:
                    strTag = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 15:
                    strTag = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 8:
                    strTag = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 9:
                    strTag = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16:
                    strTag = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // GIAI tag URNs hold the filter, the prefix and crownTextBox5 only.
                case 10:
                    strTag = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 11:
                    strTag = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 17:
                    strTag = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                // USDOD tag URNs, like the GID one, carry no filter index.
                case 12:
                    strTag = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 13:
                    strTag = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 18:
                    strTag = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 19:
                    strTag = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 20:
                    strTag = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 21:
                    strTag = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 22:
                    strTag = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 23:
                    strTag = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 24:
                    strTag = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 25:
                    strId = decodedTagUri;
                    strTag = decodedPureUri;
                    break;
                // Rows 26 to 32, 35, 36 and 39 assign the same pair as the identity switch did, so
                // the result for them does not change here.
                case 26:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 27:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 28:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 29:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 30:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 31:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 32:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                // CPI-var gets a tag URN from the filter index and the three text boxes, matching
                // its identity URN built above.
                case 34:
                    strTag = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 35:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 36:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                case 37:
                    // The filter index is written once before the company prefix. Row 37 gives the
                    // itip-110 prefix and row 38 the itip-212 prefix.
                    strTag = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 38:
                    strTag = "urn:epc:tag:itip-212:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 39:
                    strId = decodedPureUri;
                    strTag = decodedTagUri;
                    break;
                // Row 40 gets an adi-var tag URN from the filter index and the three text boxes.
                case 40:
                    strTag = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Row 0 leaves strTag as it was, and the identity switch never sets it for row 0,
                // so it stays empty.
                case 0:
                    break;
            }

            // crownTextBox3 receives the identity URN, a line break from Environment.NewLine, then
            // the tag URN. An empty value still keeps the line break, so "" and "x" give a blank
            // first line.
            this.crownTextBox3.Text = strId + System.Environment.NewLine + strTag;

        }
    }
}
