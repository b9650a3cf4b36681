/*
 * Decodes one EPC, given as a hex string, into its identifier fields and shows them on the form
 * together with re-encoded hex and binary forms and two URI texts. The decoder produces a tag URI
 * and a pure URI from the same bytes. A switch on the scheme type then parses the tag URI body
 * into the prefix, reference and serial boxes and selects a scheme row in crownComboBox1. Two
 * later switches read that row index back and build the identity and tag URI texts from whatever
 * the controls now hold. The row numbers chosen in the first switch must therefore match the rows
 * the later switches expect. The two texts end up as two lines in crownTextBox3.
 */
using Barcoder;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGRAI96 : LostForm
    {
        /// <summary>
        /// Writes WinForms controls directly, so it must be called on the thread that owns the
        /// form. No input check is made here: a tag URI with fewer than five colon-separated parts,
        /// or fewer dot-separated fields than a case indexes, raises an IndexOutOfRangeException. A
        /// non-numeric filter field raises a FormatException from Convert.ToInt16. Both propagate
        /// to the caller, and any controls already set by then keep their new values.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            // A new decoder is made on every call, so no decoding state carries over from one EPC
            // to the next.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding decoder = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // The same byte array feeds both decoder calls below, so the tag URI and the pure URI
            // describe the same tag.
            byte[] epcBytes = HexString2Bytes(epc);
            // The result is used as a colon-separated URI whose fifth part holds the fields, split
            // on dots. For example, "urn:epc:tag:sgtin-96:3.0614141.812345.6789" splits on ':'
            // into five parts, and part [4] splits on '.' into filter "3", prefix "0614141",
            // reference "812345" and serial "6789".
            string tagUri = decoder.DeCoding2TagFormat(epcBytes, ePCT);
            // pureUri is read only in the rows of the later switches that show decoder output
            // unchanged (25 to 36 and 39). The rows built from the text boxes ignore it.
            string pureUri = decoder.DeCoding(epcBytes, ePCT);
            // The hex and binary texts shown on the form come from re-encoding the parsed fields
            // with this encoder, not from epcBytes. Only the Plus cases show the input hex itself.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding encoder = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            // Both strings stay empty in the Plus cases, which skip re-encoding, and they are only
            // written to the form inside the decoded cases.
            string binaryString = "";
            string hexString = "";
            // These start as the current control values and act as fallbacks. A case that does not
            // parse a field from the tag URI writes the old box value back unchanged. The serial
            // does this in the GSRN, GSRNP, SSCC and GIAI cases.
            string companyPrefix = crownTextBox4.Text.ToString();
            string reference = crownTextBox5.Text.ToString();
            string serial = crownTextBox7.Text.ToString();
            // In every case shown, the indicator is either overwritten before use or never passed
            // on. This starting value, the current combo index as text, is therefore not written
            // back anywhere.
            string indicator;
            indicator = crownComboBox6.SelectedIndex.ToString();
            // There is no default case. An unlisted scheme type changes no control here, and the
            // later switches then work from the row and boxes the user had already set.
            switch (ePCT)
            {
                case BarCodePrint.EPCT.GDTI174:
                    // Row 20 is the index that the later switches map to the gdti-174 URI texts.
                    // This case sets it again further down.
                    crownComboBox1.SelectedIndex = 20;
                    // The first dot field of the tag URI body is the filter value, and it is used
                    // directly as a combo index, so it must be a valid index for crownComboBox7.
                    // The cast in the encoder call below turns that same index into the filter
                    // enum, which ties the order of the combo items to the numeric enum values.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    // Fields [1], [2] and [3] of the body are read as prefix, reference and
                    // serial. The string is split again on every line, so each line repeats the
                    // same parse.
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    serial = tagUri.Split(':')[4].Split('.')[3];
                    // The fields are re-encoded from their parsed text. For the re-encoded hex to
                    // be a round trip of the input, the encoder has to accept exactly the values
                    // the decoder produced.
                    BitArray gdti174Bits = encoder.GDTI174ToBinary(companyPrefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    // The same bit array is turned into a '0'/'1' string for crownTextBox10 and a
                    // hex string for crownTextBox9.
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti174Bits);
                    byte[] gdti174Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti174Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti174Bits);
                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    // The indicator combo is reset to 0 because this scheme has no indicator
                    // digit, and the gdti URI texts built later do not read it.
                    crownComboBox6.SelectedIndex = 0;
                    // Writing the re-encoded hex here means that, after a decode, the hex box
                    // shows the encoder's output for the parsed fields.
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                case BarCodePrint.EPCT.GDTI113:
                    // Row 19 maps to the gdti-113 texts later. The parsing and layout match the
                    // gdti-174 case; only the encoder method differs.
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    serial = tagUri.Split(':')[4].Split('.')[3];
                    BitArray gdti113Bits = encoder.GDTI113ToBinary(companyPrefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti113Bits);
                    byte[] gdti113Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti113Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti113Bits);
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                case BarCodePrint.EPCT.GDTI96:
                    // Row 18 maps to the gdti-96 texts. Same four-field body as the other GDTI
                    // cases.
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    serial = tagUri.Split(':')[4].Split('.')[3];
                    BitArray gdti96Bits = encoder.GDTI96ToBinary(companyPrefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti96Bits);
                    byte[] gdti96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti96Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti96Bits);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                case BarCodePrint.EPCT.GSRN96:
                    // Row 21 maps to gsrn-96. The URI texts built later for this row use only the
                    // prefix and the reference, so the carried-over serial box never appears in
                    // them.
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    // The serial argument is whatever the serial box held before this call.
                    BitArray gsrn96Bits = encoder.GSRN96ToBinary(companyPrefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
                    byte[] gsrn96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrn96Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrn96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                case BarCodePrint.EPCT.GSRNP96:
                    // Row 22 maps to gsrnp-96. The layout is the same as the GSRN case: filter,
                    // prefix and reference are parsed, and the serial box is passed through
                    // unchanged.
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    BitArray gsrnp96Bits = encoder.GSRNPToBinary(companyPrefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnp96Bits);
                    byte[] gsrnp96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnp96Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnp96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                case BarCodePrint.EPCT.SGTIN96:
                    // Row 3 maps to the sgtin-96 texts. In this scheme the reference field carries
                    // the indicator digit as its first character.
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    // Taking the first character throws ArgumentOutOfRangeException when the
                    // reference field is empty. For reference "812345" the indicator becomes "8"
                    // and the remainder "12345".
                    indicator = reference.Substring(0, 1);
                    // A one-character field such as "8" leaves an empty item reference instead of
                    // calling Substring past the end.
                    if (reference.Length > 1)
                    {
                        reference = reference.Substring(1, reference.Length - 1);
                    }
                    else
                    {
                        reference = "";
                    }
                    serial = tagUri.Split(':')[4].Split('.')[3];
                    // The indicator and the shortened reference go to the encoder separately, so
                    // it receives the digits split the same way as the boxes.
                    BitArray sgtin96Bits = encoder.SGTIN96ToBinary(companyPrefix, reference, indicator, serial, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
                    byte[] sgtin96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    // The indicator digit becomes the combo index, so "8" selects item 8. A
                    // non-digit would throw, and the combo needs at least as many items as the
                    // largest digit plus one.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;

                case BarCodePrint.EPCT.SSCC96:
                    // Row 5 maps to the sscc-96 texts. The reference field is split into indicator
                    // and remainder exactly as in SGTIN, but no serial is parsed.
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    indicator = reference.Substring(0, 1);
                    if (reference.Length > 1)
                    {
                        reference = reference.Substring(1, reference.Length - 1);
                    }
                    else
                    {
                        reference = "";
                    }

                    // The serial argument is the value already in the serial box, because the SSCC
                    // body shown here has no serial field.
                    BitArray sscc96Bits = encoder.SSCC96ToBinary(companyPrefix, reference, indicator, serial, (BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                    byte[] sscc96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sscc96Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sscc96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    // The sscc URI texts later place this indicator index directly in front of the
                    // reference, which rebuilds the original reference field.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                //sgln-195
                case BarCodePrint.EPCT.SGLN195:
                    // Row 15 maps to sgln-195. It has four body fields, like sgln-96, but uses a
                    // different encoder method.
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    serial = tagUri.Split(':')[4].Split('.')[3];

                    BitArray sgln195Bits = encoder.SGLN195ToBinary(companyPrefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln195Bits);
                    byte[] sgln195Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln195Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln195Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    // No indicator applies, so combo6 is reset to 0. The sgln texts built later do
                    // not read it.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;

                    break;
                case BarCodePrint.EPCT.SGLN96:
                    // Row 7 maps to sgln-96. Its fields and control updates match the SGLN-195
                    // case.
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    serial = tagUri.Split(':')[4].Split('.')[3];
                    BitArray sgln96Bits = encoder.SGLN96ToBinary(companyPrefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln96Bits);
                    byte[] sgln96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln96Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;

                case BarCodePrint.EPCT.GRAI96:
                    // Row 9 maps to grai-96. The parse is filter, prefix, reference and serial, as
                    // in the GDTI cases.
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    serial = tagUri.Split(':')[4].Split('.')[3];
                    BitArray grai96Bits = encoder.GRAI96ToBinary(companyPrefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai96Bits);
                    byte[] grai96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai96Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                //Grai-170
                case BarCodePrint.EPCT.GRAI170:
                    // Row 16 maps to grai-170. Only the encoder method differs from GRAI-96.
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    serial = tagUri.Split(':')[4].Split('.')[3];
                    BitArray grai170Bits = encoder.GRAI170ToBinary(companyPrefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai170Bits);
                    byte[] grai170Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai170Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai170Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                //GIAI-202

                case BarCodePrint.EPCT.GIAI202:
                    // Row 17 maps to giai-202. Only filter, prefix and one more field are parsed.
                    // That field goes into the reference box, and the later giai texts use only
                    // the prefix and the reference.
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    // The serial argument is the existing serial box value, as in the other cases
                    // that parse no serial.
                    BitArray giai202Bits = encoder.GIAI202ToBinary(companyPrefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai202Bits);
                    byte[] giai202Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai202Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai202Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                case BarCodePrint.EPCT.GIAI96:
                    // Row 11 maps to giai-96. Same three-field body and pass-through serial as the
                    // GIAI-202 case.
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    BitArray giai96Bits = encoder.GIAI96ToBinary(companyPrefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai96Bits);
                    byte[] giai96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai96Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                case BarCodePrint.EPCT.GID96:
                    // Row 1 maps to the gid texts. Neither gid text built later uses a filter
                    // value.
                    crownComboBox1.SelectedIndex = 1;
                    // The GID tag URI has no filter value, so its fields start at [0]. The filter
                    // combo is set to 0 further down instead of being parsed.
                    companyPrefix = tagUri.Split(':')[4].Split('.')[0];
                    reference = tagUri.Split(':')[4].Split('.')[1];
                    serial = tagUri.Split(':')[4].Split('.')[2];
                    // This encoder call takes no filter argument, unlike every other decoded case
                    // here.
                    BitArray gid96Bits = encoder.GID96ToBinary(companyPrefix, reference, serial);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gid96Bits);
                    byte[] gid96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gid96Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gid96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    // The filter combo is set to 0 only so that it holds a defined value; the
                    // row-1 URI texts do not read it.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;

                case BarCodePrint.EPCT.SGTIN198:
                    // Row 14 maps to sgtin-198. The indicator split and serial parse match the
                    // SGTIN-96 case; only the encoder method differs.
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    indicator = reference.Substring(0, 1);
                    if (reference.Length > 1)
                    {
                        reference = reference.Substring(1, reference.Length - 1);
                    }
                    else
                    {
                        reference = "";
                    }
                    serial = tagUri.Split(':')[4].Split('.')[3];
                    // The shortened reference and the indicator are passed separately, as for
                    // SGTIN-96.
                    BitArray sgtin198Bits = encoder.SGTIN198ToBinary(companyPrefix, reference, indicator, serial, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
                    byte[] sgtin198Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin198Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin198Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;

                case BarCodePrint.EPCT.CPIVar:
                    // Row 34 maps to cpi-var. The body has filter, prefix, reference and serial,
                    // and no indicator digit is taken from the reference.
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    // The indicator is fixed to "0", so the combo6 assignment below always selects
                    // item 0 for this case.
                    indicator = "0";
                    serial = tagUri.Split(':')[4].Split('.')[3];
                    // This encoder method takes no indicator argument, so the fixed "0" only
                    // affects combo6.
                    BitArray cpiVarBits = encoder.CPI_varToBinary(companyPrefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpiVarBits);
                    byte[] cpiVarBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpiVarBits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpiVarBits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                case BarCodePrint.EPCT.CPI96:
                    // Row 23 maps to cpi-96. Unlike cpi-var, the fixed indicator "0" is also
                    // passed to the encoder.
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    indicator = "0";
                    serial = tagUri.Split(':')[4].Split('.')[3];
                    BitArray cpi96Bits = encoder.CPI96ToBinary(companyPrefix, reference, indicator, serial, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpi96Bits);
                    byte[] cpi96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpi96Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpi96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                case BarCodePrint.EPCT.SGCN96:
                    // Row 24 maps to sgcn-96. Four-field body with no indicator.
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    serial = tagUri.Split(':')[4].Split('.')[3];
                    BitArray sgcn96Bits = encoder.SGCN96ToBinary(companyPrefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
                    byte[] sgcn96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgcn96Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgcn96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                case BarCodePrint.EPCT.SylaVan:
                    // Row 40 maps to the adi-var texts. The filter field is parsed here and parsed
                    // again as Int32 on the next lines; the second assignment selects the same
                    // index.
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    int filterValue = Convert.ToInt32(tagUri.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = filterValue;
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    serial = tagUri.Split(':')[4].Split('.')[3];
                    // The filter index is cast to the ADI filter enum, so the combo order must
                    // match that enum's numeric values here as well.
                    BitArray sylaVanBits = encoder.ADI_varToBinary(companyPrefix, reference, serial, (BarCode.drivers.RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sylaVanBits);
                    byte[] sylaVanBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sylaVanBits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sylaVanBits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                case BarCodePrint.EPCT.ITIP110:
                    // Row 37 maps to itip-110. Body fields [1] and [2] give prefix and reference,
                    // and the serial comes from field [4], so field [3] is not read into any box.
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    serial = tagUri.Split(':')[4].Split('.')[4];
                    // The three arguments after the reference are fixed strings rather than values
                    // parsed from the tag URI. Whatever field [3] of the body holds has no effect
                    // on the re-encoded bits.
                    BitArray itip110Bits = encoder.ITIP110ToBinary(companyPrefix, reference, "0", "10", "25", serial, (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip110Bits);
                    byte[] itip110Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip110Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip110Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                case BarCodePrint.EPCT.ITIP212:
                    // Row 38 maps to itip-212, with the same field positions and fixed arguments
                    // as ITIP-110 and a different encoder method.
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagUri.Split(':')[4].Split('.')[1];
                    reference = tagUri.Split(':')[4].Split('.')[2];
                    serial = tagUri.Split(':')[4].Split('.')[4];
                    BitArray itip212Bits = encoder.ITIP212ToBinary(companyPrefix, reference, "0", "10", "25", serial, (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip212Bits);
                    byte[] itip212Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip212Bits);
                    hexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip212Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = reference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;

                    break;

                case BarCodePrint.EPCT.CPIPlus:
                    // The Plus cases only select a row and copy the input hex into the hex box.
                    // They do not parse the tag URI, re-encode, or touch the field boxes, the
                    // filter and indicator combos or the binary box. Their URI texts come straight
                    // from the decoder later.
                    crownComboBox1.SelectedIndex = 35;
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
            // Both texts start empty. A row with no case in a switch leaves its text empty, which
            // still yields an empty line in the output box.
            string idText = "";
            string tagText = "";
            // The later switches key on this row index, not on ePCT. Every matched case above sets
            // it, but for an unmatched ePCT it is whatever row the user had selected.
            int EPC = crownComboBox1.SelectedIndex;
            // Builds the identity URI, without a filter value, from the boxes just written, or
            // from the decoder's pure URI for the Plus rows.
            switch (EPC)
            {
                case 1:
                    // Gives "urn:epc:id:gid:" followed by prefix, reference and serial joined with
                    // dots.
                    idText = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The decode switch never sets row 2, nor rows 4, 6, 8, 10, 12 or 13. They are
                // reached only when ePCT matched no case and the user had one of them selected,
                // and each builds the same text as its neighbouring row.
                case 2:
                    idText = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    // With prefix "0614141", indicator index 8, reference "12345" and serial
                    // "6789", this gives "urn:epc:id:sgtin-96:0614141.812345.6789". The indicator
                    // and reference are joined with no dot.
                    idText = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    idText = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // SSCC has no serial part, so the serial box is ignored even though it was
                    // passed to the encoder above.
                    idText = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    idText = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    idText = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    idText = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    idText = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    idText = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    idText = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    idText = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    // GIAI identity text is only the prefix and the reference box, where the GIAI
                    // cases stored the field after the prefix.
                    idText = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    idText = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    idText = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod text uses the prefix and serial boxes and skips the reference box.
                    idText = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    idText = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    idText = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    idText = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    idText = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // GSRN and GSRNP texts end at the reference, so the serial box that those
                    // cases carried over does not appear.
                    idText = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    idText = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    idText = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    idText = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // Plus rows take both URIs straight from the decoder, so tagText is also set
                    // here, in the identity switch.
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 26:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 27:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 28:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 29:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 30:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 31:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 32:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 33:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 34:
                    // Built from the boxes like the fixed-length rows, using the indicator-free
                    // reference stored by the CPIVar case.
                    idText = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 36:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 38:
                    // "1025" is inserted as fixed text between the reference and the serial.
                    idText = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 37:
                    // Same shape as row 38: the reference, the fixed "1025" text and the serial
                    // are joined with no dots between them.
                    idText = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 40:
                    // The adi-var identity text joins prefix, reference and serial with dots,
                    // matching the field order the SylaVan case parsed.
                    idText = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 0:
                    // Row 0 has no URI form, so both texts stay empty and the output box receives
                    // just a line break.
                    break;
            }
            // The row is read again before the tag switch, which uses the same cases with
            // tag-format texts.
            EPC = crownComboBox1.SelectedIndex;
            // Builds the tag URI, which for most rows starts with the filter index from
            // crownComboBox7. Rows that this switch does not list keep any tagText the first
            // switch set.
            switch (EPC)
            {
                case 1:
                    // The gid tag text has no filter part, which matches the GID case above
                    // parsing its fields from [0].
                    tagText = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    tagText = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:

                    // With filter index 3 and the values of the identity example, this gives
                    // "urn:epc:tag:sgtin-96:3.0614141.812345.6789", the same shape as the tag URI
                    // the decoder produced.
                    tagText = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    tagText = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // The filter comes first, then the prefix, and then the indicator and
                    // reference joined with no dot. No serial part is added.
                    tagText = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    tagText = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    tagText = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    tagText = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    tagText = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    tagText = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    tagText = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    tagText = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    // GIAI tag text has filter, prefix and the reference box only.
                    tagText = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    tagText = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    tagText = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod tag text has no filter, unlike the other rows built from boxes.
                    tagText = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    tagText = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    tagText = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    tagText = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    tagText = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // As in the identity switch, the GSRN tag texts stop after the reference.
                    tagText = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    tagText = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    tagText = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    tagText = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // These assignments repeat the values the identity switch already gave these
                    // rows, so the result is the same with or without them.
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 26:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 27:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 28:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 29:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 30:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 31:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 32:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                // Row 33 has no case here, so its tagText stays as the decoder's tag URI set by
                // the identity switch.
                case 34:
                    // The filter index comes first, then the three boxes with dots, matching the
                    // four-field body the CPIVar case parsed.
                    tagText = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 36:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 37:
                    // The filter index is written once, followed by the fixed "1025" text. Row 37
                    // gives the itip-110 and row 38 the itip-212 text.
                    tagText = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    tagText = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    idText = pureUri;
                    tagText = tagUri;
                    break;
                case 40:
                    // The adi-var tag text puts the filter index in front of the same three boxes
                    // as its identity text.
                    tagText = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 0:
                    // Row 0 leaves both texts empty here too.
                    break;
            }
            // The identity text goes on the first line and the tag text on the second, with a
            // platform-specific line break between them.
            crownTextBox3.Text = idText + Environment.NewLine + tagText;
        }
    }
}
