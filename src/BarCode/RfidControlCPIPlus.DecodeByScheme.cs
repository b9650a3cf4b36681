/*
 * Reads a hex EPC, decodes it with the RensaRel decoder for the chosen EPC scheme, and fills this
 * form's boxes with the decoded fields. For most fixed-layout schemes it takes the fields from the
 * decoded tag URI and encodes them again, so the hex and binary boxes show the rebuilt bits. For
 * the Plus schemes it only puts the raw hex in the hex box. After that, two switches on
 * crownComboBox1's index build an id URI and a tag URI from the box contents. So the scheme index
 * set in the first switch picks which URI text the next two produce. The method ends by writing
 * the id URI, the decoder's pure URI and the tag URI into crownTextBox3, one per line.
 */
namespace BarCode {
    public partial class RfidControlCPIPlus : ReaLTaiizor.Forms.LostForm {
        /// <summary>
        /// Returns one dot-separated field from the fifth colon-separated part of a URI, where the
        /// decoded fields sit after the scheme name. It throws IndexOutOfRangeException if the URI
        /// has fewer than five colon parts, or if position is past the last dot field.
        /// </summary>
        private static string UriField(string uri, int position) {
            // Example: for "urn:epc:tag:sgtin-96:3.0614141.0812345.400", Split(':')[4] is
            // "3.0614141.0812345.400". Position 0 then gives "3", which is the filter in tag URIs,
            // and position 2 gives "0812345".
            return uri.Split(':')[4].Split('.')[position];
        }

        /// <summary>
        /// The epc hex and the ePCT scheme come from the caller. The scheme must be the one the
        /// bits were written with, because the decoder, the case chosen below and the encoder
        /// called in that case all follow it. The method has no return value. Its results land in
        /// the form's combos and text boxes, and the later URI switches read them back from there.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT) {
            // A new decoder is made on each call. Nothing decoded is kept between calls except
            // what ends up in the controls.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // Both decoder calls read these bytes, so the hex is parsed only once.
            byte[] epcBytes = HexString2Bytes(epc);
            // tagFormat is the tag form of the URI, with the filter as its first dot field. Every
            // re-encoding case below parses its fields from this string, not from pureFormat.
            string tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes, ePCT);
            // pureFormat is used only for display, and as the id URI for the Plus schemes. No
            // field is parsed out of it.
            string pureFormat = rensaRelBinaryDecoding.DeCoding(epcBytes, ePCT);
            // The encoder turns the decoded fields back into a BitArray. The hex and binary text
            // shown are the output of this encoder, not copies of the epc argument.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            // These two stay empty for the Plus cases, which never write crownTextBox10. The
            // binary box then keeps whatever it showed before.
            string binaryText = "";
            string hexText = "";
            // These three start from what the boxes already hold. A case that does not overwrite
            // one of them passes the current box text to the encoder and writes it back unchanged.
            // The GSRN, SSCC and GIAI cases do this with serial.
            string prefix = crownTextBox4.Text;
            string reference = crownTextBox5.Text;
            string serial = crownTextBox7.Text;
            // idUri and tagUri are assigned only after the scheme switch, once the boxes hold
            // their final values.
            string indicator, idUri, tagUri;
            // index is reused below for crownComboBox1, the scheme combo. Here it only seeds the
            // default indicator.
            int index = crownComboBox6.SelectedIndex;
            // Default indicator is the indicator combo's index as text. Only the SGTIN and SSCC
            // cases replace it with a digit taken from the decoded reference.
            indicator = index.ToString();
            // Each fixed-layout case follows the same steps. It sets the scheme combo, sets the
            // filter combo from field 0, parses prefix, reference and serial, and re-encodes them
            // with the scheme's encoder. It then writes the fields, the hex and the binary back to
            // the boxes. If no case matches, nothing here changes and the URIs below are built
            // from what the boxes already held.
            switch (ePCT) {
            // GDTI-174 maps to scheme index 20. Fields 1 to 3 of the tag URI are prefix, document
            // type and serial.
            case BarCodePrint.EPCT.GDTI174:
                // The URI switches further down key on this index, so it must be the value whose
                // cases build gdti-174 strings.
                crownComboBox1.SelectedIndex = 20;
                // Convert.ToInt16 throws FormatException if field 0 is not numeric. The combo
                // index is cast to the filter enum on the next lines, so the combo's item order
                // has to match the enum's numbering.
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                serial = UriField(tagFormat, 3);
                // The filter passed to the encoder is read back from the combo rather than from
                // the parsed field, so it is whatever index the combo now holds.
                System.Collections.BitArray gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(prefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                // The binary and hex text both come from the same BitArray, so the two boxes
                // always show the same bits.
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti174Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti174Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti174Bits);
                crownComboBox1.SelectedIndex = 20;
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                // GDTI has no indicator digit, so the indicator combo is reset to 0. The gdti URI
                // cases below never read it.
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // GDTI-113 follows the same steps as GDTI-174, with scheme index 19 and the 113-bit
            // encoder.
            case BarCodePrint.EPCT.GDTI113:
                crownComboBox1.SelectedIndex = 19;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                serial = UriField(tagFormat, 3);
                System.Collections.BitArray gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(prefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti113Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti113Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti113Bits);
                crownComboBox1.SelectedIndex = 19;
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // GDTI-96 follows the same steps, with scheme index 18.
            case BarCodePrint.EPCT.GDTI96:
                crownComboBox1.SelectedIndex = 18;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                serial = UriField(tagFormat, 3);
                System.Collections.BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(prefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti96Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti96Bits);
                crownComboBox1.SelectedIndex = 18;
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // GSRN-96 uses scheme index 21. Only filter, prefix and reference are parsed, so the
            // serial comes from crownTextBox7 as it stood before the call.
            case BarCodePrint.EPCT.GSRN96:
                crownComboBox1.SelectedIndex = 21;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                // The serial argument here is the earlier box text. Whatever the user last typed
                // there is encoded along with the decoded fields.
                System.Collections.BitArray gsrnBits = rensaRelBinaryEncoding.GSRN96ToBinary(prefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnBits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnBits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnBits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // GSRNP-96 uses scheme index 22 and repeats the GSRN steps with its own encoder. It
            // also reuses the GSRN filter enum.
            case BarCodePrint.EPCT.GSRNP96:
                crownComboBox1.SelectedIndex = 22;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                System.Collections.BitArray gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(prefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnpBits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnpBits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnpBits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // SGTIN-96 uses scheme index 3. The decoded reference field carries the indicator
            // digit in front of the item reference.
            case BarCodePrint.EPCT.SGTIN96:
                crownComboBox1.SelectedIndex = 3;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                // Example: a field "0812345" gives indicator "0". An empty field makes
                // Substring(0, 1) throw ArgumentOutOfRangeException.
                indicator = reference.Substring(0, 1);
                // With exactly one character, the whole field was the indicator, so the item
                // reference becomes empty.
                if (reference.Length > 1) {
                    reference = reference.Substring(1, reference.Length - 1);
                } else {
                    reference = "";
                }
                serial = UriField(tagFormat, 3);
                // The encoder gets the indicator and the item reference as separate arguments, the
                // split made above.
                System.Collections.BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(prefix, reference, indicator, serial, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin96Bits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                // The indicator digit becomes the combo index. For "7" the combo must have at
                // least eight items. The URI builders below put the index back in front of the
                // reference.
                crownComboBox6.SelectedIndex = System.Convert.ToInt32(indicator);
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // SSCC-96 uses scheme index 5. The indicator is split off field 2 as for SGTIN. No
            // serial field is parsed, so the box text is used.
            case BarCodePrint.EPCT.SSCC96:
                crownComboBox1.SelectedIndex = 5;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                // Example: "0123456789" gives indicator "0" and serial reference "123456789".
                indicator = reference.Substring(0, 1);
                if (reference.Length > 1) {
                    reference = reference.Substring(1, reference.Length - 1);
                } else {
                    reference = "";
                }
                // serial is the earlier crownTextBox7 text and is passed to the encoder as it
                // stands.
                System.Collections.BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(prefix, reference, indicator, serial, (BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sscc96Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sscc96Bits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = System.Convert.ToInt32(indicator);
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // SGLN-195 uses scheme index 15. Fields 1 to 3 are prefix, location reference and
            // extension.
            case BarCodePrint.EPCT.SGLN195:
                crownComboBox1.SelectedIndex = 15;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                serial = UriField(tagFormat, 3);
                System.Collections.BitArray sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(prefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln195Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln195Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln195Bits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // SGLN-96 uses scheme index 7, with the same field layout as SGLN-195.
            case BarCodePrint.EPCT.SGLN96:
                crownComboBox1.SelectedIndex = 7;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                serial = UriField(tagFormat, 3);
                System.Collections.BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(prefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln96Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln96Bits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // GRAI-96 uses scheme index 9. Fields 1 to 3 are prefix, asset type and serial.
            case BarCodePrint.EPCT.GRAI96:
                crownComboBox1.SelectedIndex = 9;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                serial = UriField(tagFormat, 3);
                System.Collections.BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(prefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai96Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai96Bits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // GRAI-170 uses scheme index 16, with the same layout as GRAI-96.
            case BarCodePrint.EPCT.GRAI170:
                crownComboBox1.SelectedIndex = 16;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                serial = UriField(tagFormat, 3);
                System.Collections.BitArray grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(prefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai170Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai170Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai170Bits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // GIAI-202 uses scheme index 17. Field 2 holds the asset reference. No serial field is
            // parsed, so the box value is passed on and written back.
            case BarCodePrint.EPCT.GIAI202:
                crownComboBox1.SelectedIndex = 17;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                System.Collections.BitArray giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(prefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai202Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai202Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai202Bits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // GIAI-96 uses scheme index 11, with the same layout as GIAI-202.
            case BarCodePrint.EPCT.GIAI96:
                crownComboBox1.SelectedIndex = 11;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                System.Collections.BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(prefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai96Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai96Bits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // GID-96 uses scheme index 1. Its tag URI has no filter field, so prefix, reference
            // and serial are fields 0, 1 and 2, one position earlier than in the other cases.
            case BarCodePrint.EPCT.GID96:
                crownComboBox1.SelectedIndex = 1;
                prefix = UriField(tagFormat, 0);
                reference = UriField(tagFormat, 1);
                serial = UriField(tagFormat, 2);
                // This encoder takes no filter argument.
                System.Collections.BitArray gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(prefix, reference, serial);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gid96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gid96Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gid96Bits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                // The filter combo is forced to 0 because GID has no filter. The gid tag URI below
                // does not read the filter combo.
                crownComboBox7.SelectedIndex = 0;
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // SGTIN-198 uses scheme index 14 and splits the indicator the same way as SGTIN-96,
            // but encodes with the 198-bit encoder.
            case BarCodePrint.EPCT.SGTIN198:
                crownComboBox1.SelectedIndex = 14;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                indicator = reference.Substring(0, 1);
                if (reference.Length > 1) {
                    reference = reference.Substring(1, reference.Length - 1);
                } else {
                    reference = "";
                }
                serial = UriField(tagFormat, 3);
                System.Collections.BitArray sgtin198Bits = rensaRelBinaryEncoding.SGTIN198ToBinary(prefix, reference, indicator, serial, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin198Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin198Bits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = System.Convert.ToInt32(indicator);
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // CPI-var uses scheme index 34. The indicator is fixed at "0" and is used only to
            // reset combo6, because this encoder takes no indicator.
            case BarCodePrint.EPCT.CPIVar:
                crownComboBox1.SelectedIndex = 34;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                indicator = "0";
                serial = UriField(tagFormat, 3);
                System.Collections.BitArray cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(prefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpiVarBits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpiVarBits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpiVarBits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = System.Convert.ToInt32(indicator);
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // CPI-96 uses scheme index 23. Here the fixed "0" indicator is also passed to the
            // encoder.
            case BarCodePrint.EPCT.CPI96:
                crownComboBox1.SelectedIndex = 23;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                indicator = "0";
                serial = UriField(tagFormat, 3);
                System.Collections.BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(prefix, reference, indicator, serial, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpi96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpi96Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpi96Bits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = System.Convert.ToInt32(indicator);
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // SGCN-96 uses scheme index 24. Fields 1 to 3 are prefix, coupon reference and serial.
            case BarCodePrint.EPCT.SGCN96:
                crownComboBox1.SelectedIndex = 24;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                serial = UriField(tagFormat, 3);
                System.Collections.BitArray sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(prefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgcn96Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgcn96Bits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // This scheme uses index 40 and encodes through the ADI-var encoder and filter enum.
            // The URI cases for 40 build adi-var strings.
            case BarCodePrint.EPCT.SylaVan:
                crownComboBox1.SelectedIndex = 40;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                // Field 0 is parsed a second time as Int32 and assigned again. The combo ends up
                // with the same index as the line above.
                int filterValue = System.Convert.ToInt32(UriField(tagFormat, 0));
                crownComboBox7.SelectedIndex = filterValue;
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                serial = UriField(tagFormat, 3);
                System.Collections.BitArray sylaVanBits = rensaRelBinaryEncoding.ADI_varToBinary(prefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sylaVanBits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sylaVanBits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sylaVanBits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // ITIP-110 uses scheme index 37. Field 3 is skipped and the serial is taken from field
            // 4.
            case BarCodePrint.EPCT.ITIP110:
                crownComboBox1.SelectedIndex = 37;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                serial = UriField(tagFormat, 4);
                // The fixed strings "0", "10" and "25" go to the encoder in place of values from
                // the URI. The URI builders for this scheme append the literal "1025" between
                // reference and serial.
                System.Collections.BitArray itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(prefix, reference, "0", "10", "25", serial, (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip110Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip110Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip110Bits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // ITIP-212 uses scheme index 38, with the same field choice and fixed arguments as
            // ITIP-110.
            case BarCodePrint.EPCT.ITIP212:
                crownComboBox1.SelectedIndex = 38;
                crownComboBox7.SelectedIndex = System.Convert.ToInt16(UriField(tagFormat, 0));
                prefix = UriField(tagFormat, 1);
                reference = UriField(tagFormat, 2);
                serial = UriField(tagFormat, 4);
                System.Collections.BitArray itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(prefix, reference, "0", "10", "25", serial, (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                binaryText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip212Bits);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip212Bits);
                hexText = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip212Bits);
                crownTextBox4.Text = prefix;
                crownTextBox5.Text = reference;
                crownTextBox7.Text = serial;
                crownComboBox6.SelectedIndex = 0;
                crownTextBox9.Text = hexText;
                crownTextBox10.Text = binaryText;
                break;
            // In each Plus case the scheme combo is set and the raw epc hex goes into the hex box.
            // Nothing is parsed or re-encoded, and the field boxes and binary box keep their old
            // values. The URI switches below use the decoder's own strings for these indices.
            case BarCodePrint.EPCT.CPIPlus:
                crownComboBox1.SelectedIndex = 35;
                crownTextBox9.Text = epc;
                break;
            // Index 50 has no case in either URI switch. idUri and tagUri stay empty, so only the
            // pureFormat line of the output has text.
            case BarCodePrint.EPCT.CPIPlusPlus:
                crownComboBox1.SelectedIndex = 50;
                crownTextBox9.Text = epc;
                break;
            case BarCodePrint.EPCT.GRAIPlus:
                crownComboBox1.SelectedIndex = 29;
                crownTextBox9.Text = epc;
                break;
            case BarCodePrint.EPCT.SGLNPlus:
                crownComboBox1.SelectedIndex = 28;
                crownTextBox9.Text = epc;
                break;
            case BarCodePrint.EPCT.ITIPPlus:
                crownComboBox1.SelectedIndex = 39;
                crownTextBox9.Text = epc;
                break;
            case BarCodePrint.EPCT.GSRNPlus:
                crownComboBox1.SelectedIndex = 31;
                crownTextBox9.Text = epc;
                break;
            case BarCodePrint.EPCT.GSRNPPlus:
                crownComboBox1.SelectedIndex = 32;
                crownTextBox9.Text = epc;
                break;
            // GDTIPlus uses index 33. The id switch below sets both URIs for 33. The tag switch
            // has no case 33, so tagUri keeps tagFormat from the id switch.
            case BarCodePrint.EPCT.GDTIPlus:
                crownComboBox1.SelectedIndex = 33;
                crownTextBox9.Text = epc;
                break;
            case BarCodePrint.EPCT.SGTINPlus:
                crownComboBox1.SelectedIndex = 25;
                crownTextBox9.Text = epc;
                break;
            case BarCodePrint.EPCT.SGCNPlus:
                crownComboBox1.SelectedIndex = 36;
                crownTextBox9.Text = epc;
                break;
            case BarCodePrint.EPCT.SSCCPlus:
                crownComboBox1.SelectedIndex = 27;
                crownTextBox9.Text = epc;
                break;
            case BarCodePrint.EPCT.GIAIPlus:
                crownComboBox1.SelectedIndex = 30;
                crownTextBox9.Text = epc;
                break;
            case BarCodePrint.EPCT.DSGTINPlus:
                crownComboBox1.SelectedIndex = 26;
                crownTextBox9.Text = epc;
                break;
            }
            // Both URIs are cleared, so any scheme index without a case gives empty text rather
            // than a value from an earlier call.
            idUri = "";
            tagUri = "";
            // The scheme index is read back from the control, not from ePCT. If ePCT matched no
            // case above, the combo's earlier index decides the URI format, and the fields come
            // from the current boxes.
            index = crownComboBox1.SelectedIndex;
            // Builds the pure id URI from the box text, which the scheme switch has just written.
            // Cases 2, 4, 6, 8, 10, 12 and 13 are never set by the switch above, but can be
            // reached through a combo index left from earlier.
            switch (index) {
            case 1:
                idUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 2:
                // Example: prefix "0614141", indicator index 1, reference "12345" and serial "400"
                // give "urn:epc:id:sgtin-96:0614141.112345.400".
                idUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 3:
                idUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 14:
                idUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 4:
                // SSCC puts the indicator in front of the serial reference and has no third dot
                // field.
                idUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                break;
            case 5:
                idUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                break;
            case 6:
                idUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 7:
                idUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 15:
                idUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 8:
                idUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 9:
                idUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 16:
                idUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 10:
                // GIAI has only prefix and asset reference. crownTextBox7 is not read.
                idUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;
            case 11:
                idUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;
            case 17:
                idUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;
            case 12:
                // usdod uses prefix and serial and skips crownTextBox5.
                idUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                break;
            case 13:
                idUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                break;
            case 18:
                idUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 19:
                idUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 20:
                idUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 21:
                // GSRN and GSRNP ids have no serial part, matching the decode cases that never
                // parse one.
                idUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;
            case 22:
                idUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;
            case 23:
                idUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 24:
                idUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 25:
                // For the Plus indices the decoder's strings are used as they stand, since no
                // fields were parsed into the boxes.
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 26:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 27:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 28:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 29:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 30:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 31:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 32:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 33:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 34:
                idUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 35:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 36:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 38:
                // Reference, "1025" and serial are joined with no dots between them. Prefix
                // "0614141", reference "12345" and serial "01" give
                // "urn:epc:id:itip-212:0614141.12345102501".
                idUri = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                break;
            case 37:
                idUri = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                break;
            case 39:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 40:
                idUri = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            // Index 0 and any index not listed leave idUri empty.
            case 0:
                break;
            }
            index = crownComboBox1.SelectedIndex;
            // The tag URI is rebuilt from the same index. Most cases insert the filter combo index
            // as the first dot field, ahead of the prefix.
            switch (index) {
            case 1:
                // The gid tag URI has no filter field, matching the GID decode case that reads
                // prefix from field 0.
                tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 2:
                tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 3:
                // Example: filter index 3 with the sgtin values above gives
                // "urn:epc:tag:sgtin-96:3.0614141.112345.400".
                tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 14:
                tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 4:
                tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                break;
            case 5:
                tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                break;
            case 6:
                tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 7:
                tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 15:
                tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 8:
                tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 9:
                tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 16:
                tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 10:
                tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;
            case 11:
                tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;
            case 17:
                tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;
            case 12:
                // usdod tag URIs have no filter field and leave out crownTextBox5.
                tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                break;
            case 13:
                tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                break;
            case 18:
                tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 19:
                tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 20:
                tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 21:
                tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;
            case 22:
                tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                break;
            case 23:
                tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 24:
                tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 25:
                // These Plus cases set the same two values the id switch already set for these
                // indices.
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 26:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 27:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 28:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 29:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 30:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 31:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 32:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 34:
                // CPI-var builds its own tag URI here. For index 34 the id switch built idUri from
                // the boxes.
                tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 35:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 36:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 37:
                // The filter index is written once, as the first dot field, before the prefix.
                tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                break;
            case 38:
                tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                break;
            case 39:
                idUri = pureFormat;
                tagUri = tagFormat;
                break;
            case 40:
                // The ADI-var tag URI takes the filter from the combo, which the SylaVan case set
                // from field 0.
                tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                break;
            case 0:
                break;
            }
            // The output shows idUri, then the decoder's pureFormat, then tagUri, each on its own
            // line. For the Plus schemes idUri equals pureFormat, so that URI appears twice.
            crownTextBox3.Text = idUri + System.Environment.NewLine + pureFormat + System.Environment.NewLine + tagUri;
        }
    }
}
