using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.Properties;
using BarCodePrint;
using System;
using System.Net.Security;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlCPIVAR : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Decodes a tag's hex EPC under the given coding scheme. For the fixed-layout schemes it
        /// re-encodes the parsed fields and fills the form. In every case it then writes the
        /// pure-identity URI and the tag URI into crownTextBox3. The scheme index left in
        /// crownComboBox1 at the end of the first switch picks which branch the URI switches use,
        /// so each case must leave that index set before the switch ends.
        /// </summary>
        private void DeCoding(string epc, EPCT ePCT)
        {
            // Both decoded strings are built up front, whatever the scheme. The "Plus" schemes and
            // several URI branches show them as they are, without rebuilding anything from the
            // form fields.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // The Plus cases copy this same hex string, as passed in, into the hex box.
            var bytes = HexString2Bytes(epc);
            // The tag-format string is the source for every field parsed below. Its fifth
            // colon-separated segment (index 4) holds the dot-separated values. Any exception
            // thrown by the decoder leaves the form unchanged, because no control has been written
            // yet.
            var tagUriFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(bytes, ePCT);
            // Only the Plus indices read this string. The fixed-layout URIs are rebuilt from the
            // text boxes instead.
            var opurUriFormat = rensaRelBinaryDecoding.DeCoding(bytes, ePCT);

            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // These stay empty for the "Plus" schemes, which copy the raw hex instead of
            // re-encoding.
            string binarys = "";
            string newEpcs = "";

            // Each of these starts from the text box and is replaced only in the cases that parse
            // that part. Schemes that never assign the serial pass whatever crownTextBox7
            // currently holds to the encoder and write it back.
            string companyPrefix = crownTextBox4.Text;
            // For SGTIN and SSCC this holds the indicator digit plus the item reference until the
            // case splits them. In the other schemes it holds the dot field after the company
            // prefix unchanged.
            string itemRefAndIndicator = crownTextBox5.Text;
            string serialSerialNumber = crownTextBox7.Text;

            string indicator;
            int partitions;
            // The default indicator is the current crownComboBox6 index. Only the SGTIN and SSCC
            // cases replace it with the digit taken from the item reference.
            partitions = crownComboBox6.SelectedIndex;
            indicator = partitions.ToString();
            // Each case writes the scheme index into crownComboBox1, and the URI switches below
            // are keyed on that index. The ePCT-to-index pairing here (for example GDTI174 to 20,
            // SGTIN96 to 3) must stay in step with the combo's item order and with the case labels
            // of both URI switches.
            switch (ePCT)
            {
                case BarCodePrint.EPCT.GDTI174:
                    {
                        crownComboBox1.SelectedIndex = 20;
                        // The first dot field of segment 4 is the filter, and it is used directly
                        // as a combo index. A non-numeric field throws FormatException. A value
                        // past the last combo item throws ArgumentOutOfRangeException.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        // Example: a tag-format string "urn:epc:tag:gdti-96:1.0614141.12345.400"
                        // splits on ':' into five segments. Segment 4, "1.0614141.12345.400",
                        // gives filter 1, prefix "0614141", reference "12345" and serial "400".
                        // Each field is split again from the full string, so a segment with fewer
                        // than four dot fields throws IndexOutOfRangeException.
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];
                        serialSerialNumber = tagUriFormat.Split(':')[4].Split('.')[3];

                        // The encoder reads the filter back from the combo, so crownComboBox7 must
                        // be set before this call.
                        var afterBa = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemRefAndIndicator, serialSerialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        // The binary and hex strings come from the same re-encoded bits, so the
                        // two boxes agree with each other in every re-encoding case.
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        // This assignment replaces the one at the top of the case. The URI
                        // switches below read the value left here.
                        crownComboBox1.SelectedIndex = 20;

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;
                        // GDTI has no indicator digit, so the indicator combo is reset to its
                        // first entry.
                        crownComboBox6.SelectedIndex = 0;
                        // The hex box gets the re-encoded EPC, not the input. When re-encoding the
                        // parsed fields gives bits that differ from the tag, the box shows the new
                        // ones.
                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.GDTI113:
                    {
                        // GDTI-113 follows the GDTI-174 case field for field. Index 19 selects the
                        // gdti-113 URI branches.
                        crownComboBox1.SelectedIndex = 19;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];
                        serialSerialNumber = tagUriFormat.Split(':')[4].Split('.')[3];

                        var afterBa = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemRefAndIndicator, serialSerialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownComboBox1.SelectedIndex = 19;

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.GDTI96:
                    {
                        // GDTI-96 uses index 18 and the same four dot fields as the other GDTI
                        // cases.
                        crownComboBox1.SelectedIndex = 18;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];
                        serialSerialNumber = tagUriFormat.Split(':')[4].Split('.')[3];

                        var afterBa = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemRefAndIndicator, serialSerialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownComboBox1.SelectedIndex = 18;

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.GSRN96:
                    {
                        // GSRN uses index 21. The gsrn-96 URI branches use only the prefix and
                        // reference boxes, so the serial taken from crownTextBox7 does not reach
                        // either URI.
                        crownComboBox1.SelectedIndex = 21;
                        // This branch parses only the filter, prefix and reference fields. The
                        // serial passed on is the current text of crownTextBox7.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];

                        var afterBa = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemRefAndIndicator, serialSerialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.GSRNP96:
                    {
                        // GSRNP uses index 22. It parses the same three fields as GSRN and also
                        // passes the current crownTextBox7 text as the serial.
                        crownComboBox1.SelectedIndex = 22;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];

                        var afterBa = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemRefAndIndicator, serialSerialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                // Index 3 is one of the two sgtin-96 entries. The URI switches give 2 and 3 the
                // same strings, and this case sets 3.
                case BarCodePrint.EPCT.SGTIN96:
                    {
                        crownComboBox1.SelectedIndex = 3;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];

                        // The first character of the item-reference field is the indicator digit.
                        // Example: "0123456" gives indicator "0" and item reference "123456". An
                        // empty field makes Substring throw ArgumentOutOfRangeException.
                        indicator = itemRefAndIndicator.Substring(0, 1);
                        // If the field is the single indicator digit, the item reference becomes
                        // the empty string rather than Substring(1, 0).
                        if (itemRefAndIndicator.Length > 1)
                        {
                            itemRefAndIndicator = itemRefAndIndicator.Substring(1, itemRefAndIndicator.Length - 1);
                        }
                        else
                        {
                            itemRefAndIndicator = "";
                        }


                        serialSerialNumber = tagUriFormat.Split(':')[4].Split('.')[3];
                        // The encoder takes the item reference without its indicator and the
                        // indicator as a separate argument, so the split above must run first.
                        var afterBa = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemRefAndIndicator, indicator, serialSerialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);


                        crownTextBox4.Text = companyPrefix;
                        // The item reference box gets the value without the indicator digit, and
                        // the URI branches put the indicator combo index back in front. Example:
                        // the field "0123456" puts "123456" here and index 0 in crownComboBox6,
                        // and the URI rebuilds "0123456".
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        // The indicator becomes the combo index. It must be a digit within the
                        // combo's item range, or Convert or SelectedIndex throws.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;

                    }
                    break;
                case BarCodePrint.EPCT.SSCC96:
                    {
                        // SSCC uses index 5, one of the two sscc-96 entries.
                        crownComboBox1.SelectedIndex = 5;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];

                        // SSCC splits the indicator the same way as SGTIN. The dot field at index
                        // 3 is not read here, so the serial comes from crownTextBox7.
                        indicator = itemRefAndIndicator.Substring(0, 1);
                        if (itemRefAndIndicator.Length > 1)
                        {
                            itemRefAndIndicator = itemRefAndIndicator.Substring(1, itemRefAndIndicator.Length - 1);
                        }
                        else
                        {
                            itemRefAndIndicator = "";
                        }

                        // Neither sscc-96 URI branch reads crownTextBox7, so the serial passed
                        // here does not show in the URIs.
                        var afterBa = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemRefAndIndicator, indicator, serialSerialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        // This has the same digit-range requirement as the SGTIN indicator.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.SGLN195:
                    {
                        // SGLN-195 uses index 15. Its fields come from the same dot positions as
                        // SGLN-96.
                        crownComboBox1.SelectedIndex = 15;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];
                        serialSerialNumber = tagUriFormat.Split(':')[4].Split('.')[3];

                        var afterBa = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemRefAndIndicator, serialSerialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.SGLN96:
                    {
                        // SGLN-96 uses index 7. Index 6 builds the same URIs, but no case here
                        // sets it.
                        crownComboBox1.SelectedIndex = 7;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];
                        serialSerialNumber = tagUriFormat.Split(':')[4].Split('.')[3];

                        var afterBa = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemRefAndIndicator, serialSerialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.GRAI96:
                    {
                        // GRAI-96 uses index 9. Index 8 builds the same URIs, but no case here
                        // sets it.
                        crownComboBox1.SelectedIndex = 9;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];
                        serialSerialNumber = tagUriFormat.Split(':')[4].Split('.')[3];

                        var afterBa = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemRefAndIndicator, serialSerialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.GRAI170:
                    {
                        // GRAI-170 uses index 16 and the same fields as GRAI-96.
                        crownComboBox1.SelectedIndex = 16;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];
                        serialSerialNumber = tagUriFormat.Split(':')[4].Split('.')[3];

                        var afterBa = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemRefAndIndicator, serialSerialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.GIAI202:
                    {
                        // GIAI-202 uses index 17 and parses the same three fields as GIAI-96.
                        crownComboBox1.SelectedIndex = 17;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];

                        // GIAI segments carry filter, prefix and asset reference. The serial
                        // argument is whatever crownTextBox7 holds.
                        var afterBa = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemRefAndIndicator, serialSerialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.GIAI96:
                    {
                        // GIAI-96 uses index 11. Index 10 builds the same URIs, but no case here
                        // sets it.
                        crownComboBox1.SelectedIndex = 11;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];
                        // The giai URI branches read only the prefix and asset reference boxes.
                        // The serial from crownTextBox7 reaches the encoder but not the URIs.
                        var afterBa = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemRefAndIndicator, serialSerialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.GID96:
                    {
                        // GID uses index 1, which has no filter field in either URI.
                        crownComboBox1.SelectedIndex = 1;
                        // GID segments have no filter field. Prefix and object class sit at dot
                        // indices 0 and 1, one position earlier than in the other schemes.
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[0];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[1];
                        serialSerialNumber = tagUriFormat.Split(':')[4].Split('.')[2];
                        // The GID encoder takes no filter argument, unlike every other re-encoding
                        // case.
                        var afterBa = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemRefAndIndicator, serialSerialNumber);

                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        // With no filter in GID, the filter combo is reset to 0. The GID URI
                        // branches do not use it.
                        crownComboBox7.SelectedIndex = 0;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.SGTIN198:
                    {
                        // SGTIN-198 uses index 14 and splits the indicator exactly like SGTIN-96.
                        crownComboBox1.SelectedIndex = 14;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];

                        indicator = itemRefAndIndicator.Substring(0, 1);
                        if (itemRefAndIndicator.Length > 1)
                        {
                            itemRefAndIndicator = itemRefAndIndicator.Substring(1, itemRefAndIndicator.Length - 1);
                        }
                        else
                        {
                            itemRefAndIndicator = "";
                        }


                        serialSerialNumber = tagUriFormat.Split(':')[4].Split('.')[3];
                        var afterBa = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemRefAndIndicator, indicator, serialSerialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);


                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        // The indicator must meet the same digit-range requirement as in the
                        // SGTIN-96 case.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.CPIVar:
                    {
                        // CPI-var uses index 34.
                        crownComboBox1.SelectedIndex = 34;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];

                        // CPI-var has no indicator. The fixed "0" is not passed to the encoder. It
                        // only sets crownComboBox6 to index 0 further down.
                        indicator = "0";



                        serialSerialNumber = tagUriFormat.Split(':')[4].Split('.')[3];

                        // The filter cast to CPIFilterValue is taken from the combo index set
                        // above, so the combo order must match the enum order.
                        var afterBa = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemRefAndIndicator, serialSerialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        // Convert.ToInt32("0") gives 0, so this resets the indicator combo to its
                        // first entry.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.CPI96:
                    {
                        // CPI-96 uses index 23.
                        crownComboBox1.SelectedIndex = 23;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];

                        // CPI has no indicator digit: the whole field is the component/part
                        // reference, and the "0" the encoder puts in front leaves its value as it is.
                        indicator = "0";


                        serialSerialNumber = tagUriFormat.Split(':')[4].Split('.')[3];

                        // Unlike CPI-var, the CPI-96 encoder takes the indicator argument, here
                        // the fixed "0".
                        var afterBa = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemRefAndIndicator, indicator, serialSerialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.SGCN96:
                    {
                        // SGCN-96 uses index 24, with the same four dot fields as GDTI.
                        crownComboBox1.SelectedIndex = 24;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];
                        serialSerialNumber = tagUriFormat.Split(':')[4].Split('.')[3];

                        var afterBa = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemRefAndIndicator, serialSerialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;

                    }
                    break;
                case BarCodePrint.EPCT.SylaVan:
                    {
                        // This scheme encodes through ADI_varToBinary with ADIFilterValue, and
                        // index 40 selects the adi-var URI branches.
                        crownComboBox1.SelectedIndex = 40;
                        // The filter is parsed twice, first as Int16 and then as Int32, and the
                        // second assignment sets the same index again. Either parse throws on a
                        // non-numeric field.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);

                        int itemFilterType = Convert.ToInt32(tagUriFormat.Split(':')[4].Split('.')[0]);
                        crownComboBox7.SelectedIndex = itemFilterType;

                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];
                        serialSerialNumber = tagUriFormat.Split(':')[4].Split('.')[3];

                        // The ADIFilterValue cast takes the combo index, so the combo's filter
                        // order must match that enum for this scheme as well.
                        var afterBa = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemRefAndIndicator, serialSerialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = serialSerialNumber;

                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.ITIP110:
                    {
                        // ITIP-110 uses index 37.
                        crownComboBox1.SelectedIndex = 37;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        // ITIP has no indicator split. The whole field goes to the encoder, the
                        // indicator combo is reset to 0, and dot field 3 is skipped.
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];
                        // ITIP places the packaging field at dot index 4. The tag-format string
                        // must therefore have at least five dot fields, or indexing throws
                        // IndexOutOfRangeException.
                        var itemPackagingType = tagUriFormat.Split(':')[4].Split('.')[4];

                        // The three string literals are fixed arguments to the encoder. They are
                        // the same for ITIP-110 and ITIP-212.
                        var afterBa = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemRefAndIndicator, "0", "10", "25", itemPackagingType, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        // For ITIP, the serial text box shows the packaging field instead of a
                        // serial.
                        crownTextBox7.Text = itemPackagingType;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.ITIP212:
                    {
                        // ITIP-212 uses index 38 and reads the same dot fields as ITIP-110,
                        // including the packaging field at index 4.
                        crownComboBox1.SelectedIndex = 38;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagUriFormat.Split(':')[4].Split('.')[0]);
                        companyPrefix = tagUriFormat.Split(':')[4].Split('.')[1];
                        itemRefAndIndicator = tagUriFormat.Split(':')[4].Split('.')[2];
                        var itemPackagingType = tagUriFormat.Split(':')[4].Split('.')[4];

                        var afterBa = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemRefAndIndicator, "0", "10", "25", itemPackagingType, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binarys = RensaRelCommon.BitArray2BinaryString(afterBa);
                        var tempBytes = RensaRelCommon.BitArray2Bytes(afterBa);
                        newEpcs = RensaRelCommon.BitArray2HexString(afterBa);

                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemRefAndIndicator;
                        crownTextBox7.Text = itemPackagingType;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = newEpcs;
                        crownTextBox10.Text = binarys;
                    }
                    break;
                case BarCodePrint.EPCT.CPIPlus:
                    {
                        crownComboBox1.SelectedIndex = 35;
                        // "Plus" schemes are not re-encoded. The hex box shows the input EPC
                        // unchanged, and the binary box keeps its previous content.
                        crownTextBox9.Text = epc;

                    }
                    break;
                case BarCodePrint.EPCT.GRAIPlus:
                    {
                        // Like every Plus case, this writes only the scheme combo and the hex box.
                        // The prefix, reference, serial, filter and indicator controls keep their
                        // earlier values, and the URI branches for the Plus indices do not read
                        // them.
                        crownComboBox1.SelectedIndex = 29;
                        crownTextBox9.Text = epc;

                    }
                    break;
                case BarCodePrint.EPCT.SGLNPlus:
                    {
                        crownComboBox1.SelectedIndex = 28;
                        crownTextBox9.Text = epc;

                    }
                    break;
                case BarCodePrint.EPCT.ITIPPlus:
                    {
                        crownComboBox1.SelectedIndex = 39;
                        crownTextBox9.Text = epc;

                    }
                    break;
                case BarCodePrint.EPCT.GSRNPlus:
                    {
                        crownComboBox1.SelectedIndex = 31;
                        crownTextBox9.Text = epc;

                    }
                    break;
                case BarCodePrint.EPCT.GSRNPPlus:
                    {
                        crownComboBox1.SelectedIndex = 32;
                        crownTextBox9.Text = epc;

                    }
                    break;
                case BarCodePrint.EPCT.GDTIPlus:
                    {
                        // Index 33 has a branch only in the first URI switch. That branch fills
                        // both strings, and the second switch has no case 33, so they stay as the
                        // first switch set them.
                        crownComboBox1.SelectedIndex = 33;
                        crownTextBox9.Text = epc;

                    }
                    break;
                case BarCodePrint.EPCT.SGTINPlus:
                    {
                        crownComboBox1.SelectedIndex = 25;
                        crownTextBox9.Text = epc;

                    }
                    break;
                case BarCodePrint.EPCT.SGCNPlus:
                    {
                        crownComboBox1.SelectedIndex = 36;
                        crownTextBox9.Text = epc;

                    }
                    break;
                case BarCodePrint.EPCT.SSCCPlus:
                    {
                        crownComboBox1.SelectedIndex = 27;
                        crownTextBox9.Text = epc;

                    }
                    break;
                case BarCodePrint.EPCT.GIAIPlus:
                    {
                        crownComboBox1.SelectedIndex = 30;
                        crownTextBox9.Text = epc;

                    }
                    break;
                case BarCodePrint.EPCT.DSGTINPlus:
                    {
                        crownComboBox1.SelectedIndex = 26;
                        crownTextBox9.Text = epc;

                    }
                    break;

                // An unknown scheme leaves every control unchanged. The URI switches then run on
                // whatever index crownComboBox1 already holds.
                default:
                    break;
            }

            // Each fixed-layout index sets epcUri in the first switch and tagUri in the second, so
            // a new index needs a case in both.
            var epcUri = "";
            var tagUri = "";

            //编码格式
            int index = crownComboBox1.SelectedIndex;
            // Builds the pure-identity URI from the form fields just written, keyed by the scheme
            // index rather than by ePCT. Index pairs such as 2/3, 4/5, 6/7, 8/9, 10/11 and 12/13
            // produce identical strings.
            switch (index)
            {
                case 1:
                    // GID has no filter, so the pure-identity and tag forms carry the same three
                    // fields.
                    epcUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 2:
                    // The indicator index and item reference are joined with no separator.
                    // Example: indicator 0 and item reference "123456" give "0123456".
                    epcUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 3:
                    epcUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 14:
                    epcUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 4:
                    // SSCC has no serial field in either URI.
                    epcUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;

                case 5:
                    epcUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;

                case 6:
                    epcUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 7:
                    epcUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 15:
                    epcUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 8:
                    epcUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 9:
                    epcUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 16:
                    epcUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 10:
                    // GIAI URIs carry the prefix and asset reference only.
                    epcUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 11:
                    epcUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 17:
                    epcUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 12:
                    // The usdod branches skip crownTextBox5 and use only the prefix and serial
                    // boxes. No ePCT case sets index 12 or 13.
                    epcUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 13:
                    epcUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 18:
                    epcUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 19:
                    epcUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 20:
                    epcUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 21:
                    // The GSRN and GSRNP identity URIs carry two fields, and the serial box is not
                    // read.
                    epcUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 22:
                    epcUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 23:
                    epcUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 24:
                    epcUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // For these indices the two decoder strings are shown directly. This switch and
                // the next both assign the pair, and the second switch's assignment is the one
                // kept.
                case 25:
                    {
                        // For Plus indices the first switch sets both strings. The second switch
                        // assigns them again, so what this branch writes is replaced for every
                        // Plus index except 33.
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 26:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 27:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 28:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 29:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 30:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 31:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 32:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 33:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 34:
                    // cpi-var is built from the text boxes because the CPI-var case re-encodes
                    // above, unlike the Plus indices.
                    epcUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 36:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 38:
                    // The literal "1025" is placed between the item reference and the packaging
                    // text with no separator.
                    epcUri = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 37:
                    // This has the same layout as itip-212, with the literal between the reference
                    // and the packaging text.
                    epcUri = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 40:
                    // adi-var is rebuilt from the boxes that the SylaVan case wrote.
                    epcUri = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                default:
                    break;
            }

            //解码格式
            index = crownComboBox1.SelectedIndex;
            // Builds the tag URI, which adds the filter index as the first field after the scheme
            // name. GID and usdod have no filter field. This switch runs after the first, so any
            // case here that sets epcUri replaces the value from above.
            switch (index)
            {
                case 1:
                    // The GID tag URI omits the filter because that scheme has none. It uses the
                    // fields as the GID case wrote them.
                    tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 2:
                    // The filter index comes first, then the prefix, then the indicator and item
                    // reference with no separator, then the serial. Example: filter 1, prefix
                    // "0614141", indicator 0, reference "123456" and serial "7" give
                    // "urn:epc:tag:sgtin-96:1.0614141.0123456.7".
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 3:
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 14:
                    tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 4:
                    // The SSCC tag URI joins the indicator and item reference with no separator,
                    // the same way as the pure-identity form.
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;

                case 5:
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;

                case 6:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 7:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 15:
                    tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 8:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 9:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 16:
                    tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 10:
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 11:
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 17:
                    tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 12:
                    // The usdod tag URI has no filter field.
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 13:
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 18:
                    tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 19:
                    tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 20:
                    tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 21:
                    // The gsrn tag URI puts the filter before the same two fields as the identity
                    // form.
                    tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 22:
                    tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 23:
                    tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 24:
                    tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    {
                        epcUri = tagUriFormat;
                        tagUri = opurUriFormat;
                    }
                    break;
                case 26:
                    {
                        // This is the same pair the first switch set for this index, and this
                        // assignment is the one kept.
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 27:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 28:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 29:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 30:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 31:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 32:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 34:
                    // The cpi-var tag URI adds the filter index in front of the three fields of
                    // the identity form.
                    tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 36:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 37:
                    // The filter index is written once, before the company prefix.
                    tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    // As for itip-110, "1025" joins the reference and the packaging text with no
                    // separator.
                    tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    {
                        epcUri = opurUriFormat;
                        tagUri = tagUriFormat;
                    }
                    break;
                case 40:
                    // The adi-var tag URI puts the filter index before the prefix, reference and
                    // serial.
                    tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                default:
                    break;
            }

            // The two URIs go on separate lines. An index with no branch in either switch leaves
            // both empty, so only the newline is shown.
            crownTextBox3.Text = epcUri + Environment.NewLine + tagUri;
        }
    }
}
