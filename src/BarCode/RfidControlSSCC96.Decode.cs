/*
 * Decodes a hex EPC string and shows the result in the form's controls. DeCoding turns the hex
 * into bytes, asks RensaRelBinaryDecoding for a colon- and dot-separated tag string, and uses the
 * first byte as a header to pick a scheme. Each recognised scheme takes its filter, prefix,
 * reference and serial fields from that string and re-encodes them with RensaRelBinaryEncoding. It
 * then writes those fields and the re-encoded hex and binary into text boxes and combos. Two later
 * switches read the same controls back, keyed on crownComboBox1's index, to build a pure-identity
 * URI and a tag URI, and both end up on two lines of crownTextBox3. The URI steps read controls
 * rather than locals, so the header switch must update the controls before they run.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Controls;
using BraraTra;
using BraraTra.melteRia;
using System;
using System.Collections;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using System.Drawing.Drawing2D;

namespace BarCode
{
    public partial class RfidControlSSCC96 : LostForm
    {
        /// <summary>
        /// Fills the form from one EPC hex string. No exception is caught here: a malformed hex
        /// string, a tag string with too few fields, or a non-numeric field will throw out of this
        /// method. That can happen after some controls have already been changed. The method only
        /// reads and writes the form's controls, so it must run on the thread that owns them, as
        /// any WinForms control access must.
        /// </summary>
        private void DeCoding(string epc)
        {
            // A new decoder is built on each call; no decoder state carries over from one call to
            // the next.
            var rensaRelBinaryDecoding = new RensaRelBinaryDecoding();

            // These bytes are used twice: the decoder reads the whole array, and the header switch
            // below reads only its first element.
            byte[] bytesEPC = HexString2Bytes(epc);
            // The code below expects a string whose fifth colon-separated part holds dot-separated
            // fields, for example "urn:epc:tag:sgtin-96:3.0614141.812345.6789", where
            // Split(':')[4] gives "3.0614141.812345.6789". If there are fewer than five colon
            // parts, the first indexing into it throws IndexOutOfRangeException.
            string tagformat = rensaRelBinaryDecoding.DeCoding2TagFormat(bytesEPC);

            // The encoder rebuilds the bit pattern from the parsed fields, so the hex and binary
            // shown later come from this re-encoding and not from the epc argument itself.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // Both strings stay empty unless a recognised header case fills them, and only those
            // cases write them into crownTextBox9 and crownTextBox10.
            string binary_data = "";
            string hex_data = "";

            // These defaults come from what the boxes already hold. A case that does not read a
            // field from the tag string encodes and displays that field's current box text.
            string companyPrefix = crownTextBox4.Text;
            string itemReference = crownTextBox5.Text;
            string serialNumber = crownTextBox7.Text;

            // The default is the indicator combo's current index as text. The SGTIN, SSCC and CPI
            // cases replace it with the first digit of the reference field.
            string indicator = crownComboBox6.SelectedIndex.ToString();
            // Both are assigned only inside the URI switches, in the branches that build web-style
            // identifiers.
            String ean13;
            string indicator_digit;

            // The first byte selects the scheme. If HexString2Bytes returns an empty array, this
            // indexing throws IndexOutOfRangeException before any control is touched.
            byte header = bytesEPC[0];
            // Each recognised header sets crownComboBox1 to a scheme index. The two URI switches
            // below use that same numbering, so an index changed here must be changed there as
            // well.
            switch (header)
            {
                // For the GDTI cases the dot fields after the fifth colon are filter, prefix,
                // reference and serial, in that order, at indexes 0 to 3.
                case 0x3E:
                    crownComboBox1.SelectedIndex = 20;		// GDTI-174

                    // The filter field is parsed as a number and used directly as the filter
                    // combo's index. A non-numeric field throws FormatException from Convert, and
                    // the value must be a valid index for crownComboBox7.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    // Each of these lines splits the tag string again from scratch. An index past
                    // the number of dot fields throws IndexOutOfRangeException.
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    serialNumber = tagformat.Split(':')[4].Split('.')[3];

                    // The filter value passed to the encoder is the combo index cast to the enum.
                    // It is only correct while the combo items are listed in the same order as
                    // GDTIFilterValue's numeric values.
                    BitArray ba_GDTI174 = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
					// The binary string and the hex string both come from the same BitArray, so
					// the two boxes always show the same bits.
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_GDTI174);
                    byte[] binaryData = RensaRelCommon.BitArray2Bytes(ba_GDTI174);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_GDTI174);

                    // The scheme combo is set a second time to the same index, after the filter
                    // combo and the fields have been parsed.
                    crownComboBox1.SelectedIndex = 20;		// GDTI-174
					// Writing the parsed fields back into the text boxes matters beyond display,
					// because the URI switches read these boxes and not the local variables.
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					// GDTI has no indicator digit, so the indicator combo is reset to its first
					// item.
					crownComboBox6.SelectedIndex = 0;
					// crownTextBox9 receives the hex form and crownTextBox10 the binary form, both
					// taken from the re-encoded bits.
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x3A:
                    // Header 0x3A follows the same field layout and steps as 0x3E but calls the
                    // GDTI-113 encoder and selects scheme index 19.
                    crownComboBox1.SelectedIndex = 19;			// GDTI-113

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    serialNumber = tagformat.Split(':')[4].Split('.')[3];

                    BitArray ba_GDTI113 = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_GDTI113);
                    byte[] binaryData1 = RensaRelCommon.BitArray2Bytes(ba_GDTI113);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_GDTI113);

                    crownComboBox1.SelectedIndex = 19;			// GDTI-113
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x2C:
                    // Header 0x2C repeats the GDTI steps with the GDTI-96 encoder and selects
                    // scheme index 18.
                    crownComboBox1.SelectedIndex = 18;	// GDTI-96

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    serialNumber = tagformat.Split(':')[4].Split('.')[3];

                    BitArray ba_GDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_GDTI96);
                    byte[] binaryData2 = RensaRelCommon.BitArray2Bytes(ba_GDTI96);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_GDTI96);

                    crownComboBox1.SelectedIndex = 18;		// GDTI-96
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x2D:
                    // In the GSRN case only the filter, prefix and reference are taken from the
                    // tag string, so serialNumber is still the crownTextBox7 text read at the
                    // start.
                    crownComboBox1.SelectedIndex = 21;		// GSRN-96

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];

                    BitArray ba_GSRN = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_GSRN);
                    byte[] binaryData3 = RensaRelCommon.BitArray2Bytes(ba_GSRN);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_GSRN);

					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x2E:
                    // The GSRNP case follows the GSRN steps with its own encoder but reuses the
                    // GSRNFilterValue enum for the filter cast.
                    crownComboBox1.SelectedIndex = 22;		// GSRNP-96

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];

                    BitArray ba_GSRNP = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_GSRNP);
                    byte[] binaryData4 = RensaRelCommon.BitArray2Bytes(ba_GSRNP);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_GSRNP);

					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x30:
                    // SGTIN-96 reads four fields, but the reference field also carries the
                    // indicator digit in front, which is split off below before encoding.
                    crownComboBox1.SelectedIndex = 3;		// SGTIN-96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    // The first character of the reference field is the indicator digit and the
                    // rest is the item reference. For example, "812345" gives indicator "8" and itemReference
                    // "12345". An empty field makes Substring(0, 1) throw.
                    indicator = itemReference.Substring(0, 1);

                    // A reference field of exactly one character is all indicator: "8" gives
                    // indicator "8" and an empty itemReference instead of a Substring past the
                    // end.
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }

                    serialNumber = tagformat.Split(':')[4].Split('.')[3];
                    // Unlike the GDTI encoders, the SGTIN encoder takes the indicator as its own
                    // argument, after the reference that has had the digit removed.
                    BitArray ba_SGTIN96 = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_SGTIN96);
                    byte[] binaryData5 = RensaRelCommon.BitArray2Bytes(ba_SGTIN96);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_SGTIN96);
                    crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					// The indicator digit becomes the combo index, so "8" selects item 8. A
					// non-digit throws FormatException, and a digit beyond the combo's item count
					// is rejected by the combo.
					crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;

                    break;
                case 0x31:
                    // SSCC-96 splits the indicator from the reference just as SGTIN does, but
                    // takes no serial field from the tag string. serialNumber keeps the
                    // crownTextBox7 text.
                    crownComboBox1.SelectedIndex = 5;		// SSCC-96

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    indicator = itemReference.Substring(0, 1);

                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }

                    // The encoder receives the prefix, the reference without its first digit, the
                    // indicator and the serial, with the filter cast to SSCCFilterValue.
                    BitArray ba_SSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_SSCC96);
                    byte[] binaryData6 = RensaRelCommon.BitArray2Bytes(ba_SSCC96);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_SSCC96);
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					// As in SGTIN, the indicator digit chooses the indicator combo item, and the
					// URI switches later put that index back in front of the reference.
					crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x39:
                    // SGLN-195 uses the plain four-field layout of filter, prefix, reference and
                    // serial, and has no indicator.
                    crownComboBox1.SelectedIndex = 15;		// SGLN-195
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    serialNumber = tagformat.Split(':')[4].Split('.')[3];
                    BitArray ba_SGLN195 = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_SGLN195);
                    byte[] binaryData7 = RensaRelCommon.BitArray2Bytes(ba_SGLN195);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_SGLN195);
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x32:
                    // SGLN-96 uses the same layout as SGLN-195 but calls a different encoder and
                    // selects index 7.
                    crownComboBox1.SelectedIndex = 7;		// SGLN-96

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    serialNumber = tagformat.Split(':')[4].Split('.')[3];

                    BitArray ba_SGLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_SGLN96);
                    byte[] binaryData8 = RensaRelCommon.BitArray2Bytes(ba_SGLN96);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_SGLN96);
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x33:
                    // GRAI-96 reads filter, prefix, reference and serial, in the same order as the
                    // GDTI cases.
                    crownComboBox1.SelectedIndex = 9;		// GRAI-96

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    serialNumber = tagformat.Split(':')[4].Split('.')[3];

                    BitArray ba_GRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_GRAI96);
                    byte[] binaryData9 = RensaRelCommon.BitArray2Bytes(ba_GRAI96);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_GRAI96);
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;

                case 0x37:
                    // GRAI-170 uses the GRAI layout with its own encoder and selects index 16.
                    crownComboBox1.SelectedIndex = 16;		// GRAI-170

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    serialNumber = tagformat.Split(':')[4].Split('.')[3];

                    BitArray ba_GRAI170 = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_GRAI170);
                    byte[] binaryData10 = RensaRelCommon.BitArray2Bytes(ba_GRAI170);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_GRAI170);
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x38:
                    // GIAI-202 reads only the filter, prefix and reference from the tag string.
                    // serialNumber is still the value taken from crownTextBox7 at the start.
                    crownComboBox1.SelectedIndex = 17;		// GIAI-202

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];

                    BitArray ba_GRAI202 = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_GRAI202);
                    byte[] binaryData11 = RensaRelCommon.BitArray2Bytes(ba_GRAI202);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_GRAI202);
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x34:
                    // GIAI-96 follows the GIAI-202 steps, with its own encoder and scheme index
                    // 11.
                    crownComboBox1.SelectedIndex = 11;		// GIAI-96

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];

                    BitArray ba_GIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_GIAI96);
                    byte[] binaryData12 = RensaRelCommon.BitArray2Bytes(ba_GIAI96);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_GIAI96);

					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x35:
                    // GID-96 has no filter field, so the dot indexes shift down by one: prefix at
                    // 0, reference at 1 and serial at 2.
                    crownComboBox1.SelectedIndex = 1;		// GID-96
                    companyPrefix = tagformat.Split(':')[4].Split('.')[0];
                    itemReference = tagformat.Split(':')[4].Split('.')[1];
                    serialNumber = tagformat.Split(':')[4].Split('.')[2];
                    // The GID encoder takes no filter argument, which is why the filter combo is
                    // not read in this case.
                    BitArray ba_GID96 = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_GID96);
                    byte[] binaryData13 = RensaRelCommon.BitArray2Bytes(ba_GID96);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_GID96);
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					// Both the filter and indicator combos are reset to their first item, because
					// GID carries neither value.
					crownComboBox7.SelectedIndex = 0;
					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;

                    break;
                case 0x36:
                    // SGTIN-198 repeats the SGTIN-96 steps, including the indicator split, but
                    // calls the 198-bit encoder and selects index 14.
                    crownComboBox1.SelectedIndex = 14;		// SGTIN-198

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    indicator = itemReference.Substring(0, 1);

                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }

                    serialNumber = tagformat.Split(':')[4].Split('.')[3];
                    BitArray ba_SGTIN198 = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_SGTIN198);
                    byte[] binaryData14 = RensaRelCommon.BitArray2Bytes(ba_SGTIN198);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_SGTIN198);
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x3D:
                    // CPI-VAR splits the first character of the reference into indicator as the
                    // SGTIN cases do. CPI_varToBinary receives the shortened reference and no
                    // indicator argument, so that character reaches the form only through
                    // crownComboBox6.
                    crownComboBox1.SelectedIndex = 34;		// CPI-VAR

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    indicator = itemReference.Substring(0, 1);

                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }

                    serialNumber = tagformat.Split(':')[4].Split('.')[3];
                    BitArray ba_CPI_var = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_CPI_var);
                    byte[] binaryData15 = RensaRelCommon.BitArray2Bytes(ba_CPI_var);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_CPI_var);
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x3C:
                    // CPI-96 performs the same indicator split and, unlike CPI-VAR, passes the
                    // indicator to its encoder.
                    crownComboBox1.SelectedIndex = 23;		// CPI-96

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    indicator = itemReference.Substring(0, 1);

                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }

                    serialNumber = tagformat.Split(':')[4].Split('.')[3];
                    BitArray ba_CPI = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_CPI);
                    byte[] binaryData16 = RensaRelCommon.BitArray2Bytes(ba_CPI);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_CPI);
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x3F:
                    // SGCN-96 uses the plain four-field layout and has no indicator.
                    crownComboBox1.SelectedIndex = 24;		// SGCN-96

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    serialNumber = tagformat.Split(':')[4].Split('.')[3];

                    BitArray ba_SGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_SGCN96);
                    byte[] binaryData17 = RensaRelCommon.BitArray2Bytes(ba_SGCN96);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_SGCN96);
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x3B:
                    // ADI-VAR reads filter, prefix, reference and serial, and selects scheme index
                    // 40.
                    crownComboBox1.SelectedIndex = 40;		//adi-var

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);
                    // The same filter field is parsed again, this time as Int32, and assigned to
                    // the combo. The value is the same as the line above.
                    int filtervalue = Convert.ToInt32(tagformat.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = filtervalue;
                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    serialNumber = tagformat.Split(':')[4].Split('.')[3];

                    BitArray ba_adi = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_adi);
                    byte[] binaryData18 = RensaRelCommon.BitArray2Bytes(ba_adi);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_adi);
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x40:
                    // ITIP reads the serial from dot index 4, and dot index 3 is not used. The
                    // encoder receives the fixed strings "0", "10" and "25" instead of fields from
                    // the tag string.
                    crownComboBox1.SelectedIndex = 37;		//ITIP-110

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    serialNumber = tagformat.Split(':')[4].Split('.')[4];

                    BitArray ba_itip = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_itip);
                    byte[] binaryData19 = RensaRelCommon.BitArray2Bytes(ba_itip);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_itip);
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                case 0x41:
                    // ITIP-212 uses the same field positions and fixed strings as ITIP-110 but
                    // calls the 212-bit encoder and selects index 38.
                    crownComboBox1.SelectedIndex = 38;		//ITIP-212

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagformat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagformat.Split(':')[4].Split('.')[1];
                    itemReference = tagformat.Split(':')[4].Split('.')[2];
                    serialNumber = tagformat.Split(':')[4].Split('.')[4];

                    BitArray ba_itip212 = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
					binary_data = RensaRelCommon.BitArray2BinaryString(ba_itip212);
                    byte[] binaryData20 = RensaRelCommon.BitArray2Bytes(ba_itip212);
                    hex_data = RensaRelCommon.BitArray2HexString(ba_itip212);
					crownTextBox4.Text = companyPrefix;
					crownTextBox5.Text = itemReference;
					crownTextBox7.Text = serialNumber;

					crownComboBox6.SelectedIndex = 0;
					crownTextBox9.Text = hex_data;
					crownTextBox10.Text = binary_data;
                    break;
                // Header 0x2F and the headers 0xF0 to 0xFE are listed with empty bodies and behave
                // like default. No control changes, so the URIs below are built from whatever the
                // form already showed.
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
                // An unknown header also leaves every control as it was, and no exception is
                // raised here.
                default:
                    break;
            }

            // Both strings start empty. Scheme index 0 and any index without a branch leave them
            // empty.
            string pureUri = "";
            string tagUri = "";
            // The index comes from the control, not from the header, so after an unmatched header
            // it is whatever scheme the form already had selected.
            int type = crownComboBox1.SelectedIndex;
            switch (type)
            {
                // Index 0 builds no URI, so crownTextBox3 ends up holding only the line break.
                case 0:
                    break;
                case 1:
                    // GID pure URI: prefix "95100000", reference "12345" and serial "400" give
                    // "urn:epc:id:gid:95100000.12345.400".
                    pureUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // The indicator index is placed directly before the reference with no dot.
                    // Prefix "0614141", indicator 8, reference "12345" and serial "6789" give
                    // "urn:epc:id:sgtin-96:0614141.812345.6789".
                    pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex
                               + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex
                               + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    pureUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex
                    + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // The SSCC pure URI has no serial part: it is the prefix, a dot, then the
                    // indicator index joined to the reference.
                    pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex
                               + crownTextBox5.Text;
                    break;
                case 5:
                    pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex
                               + crownTextBox5.Text;
                    break;
                case 6:
                    // SGLN, GRAI and GDTI pure URIs share the form prefix.reference.serial, with
                    // no indicator and no filter.
                    pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 7:
                    pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 15:
                    pureUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 8:
                    pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 9:
                    pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 16:
                    pureUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 10:
                    // GIAI pure URIs have two parts, the prefix and the reference, with no serial.
                    pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "."
                               + crownTextBox5.Text;
                    break;
                case 11:
                    pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "."
                               + crownTextBox5.Text;
                    break;
                case 17:
                    pureUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "."
                               + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod branches join crownTextBox4 and crownTextBox7 and do not read
                    // crownTextBox5.
                    pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "."
                               + crownTextBox7.Text;
                    break;
                case 13:
                    pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "."
                               + crownTextBox7.Text;
                    break;
                case 18:
                    pureUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 19:
                    pureUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 20:
                    pureUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // The GSRN and GSRNP pure URIs have two parts, the prefix and the reference,
                    // with no serial.
                    pureUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "."
                               + crownTextBox5.Text;
                    break;
                case 22:
                    pureUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "."
                               + crownTextBox5.Text;
                    break;
                case 23:
                    // CPI and SGCN pure URIs use three dot-separated parts taken from the three
                    // text boxes.
                    pureUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "."
                               + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    pureUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "."
                               + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // The header switch never selects 25 to 33, 35, 36 or 39, so these web-style
                    // branches run only when that index was already chosen in crownComboBox1. The
                    // prefix and reference are joined, passed to EAN13_CRC_TEST, and its return
                    // value is placed after "/01/0".
                    ean13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    pureUri = "https://id.gs1.org/01/0" + ean13 + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    ean13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    pureUri = "https://id.gs1.org/01/0" + ean13 + "/21/" + crownTextBox7.Text;
                    break;
                case 27:
                    // Index 27 joins the prefix and reference without calling the helper.
                    pureUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    ean13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // Here the helper's result follows "/414/" with no leading "0", and the serial
                    // follows "/254/".
                    pureUri = "https://id.gs1.org/414/" + ean13 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    ean13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper result and the serial are joined with no separator after
                    // "/8003/0".
                    pureUri = "https://id.gs1.org/8003/0" + ean13 + crownTextBox7.Text;
                    break;
                case 30:
                    // Indexes 30, 31 and 32 differ only in the path number. Each appends the
                    // prefix and reference directly, with no helper call and no serial.
                    pureUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    pureUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    pureUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    ean13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper result is followed directly by the serial, with no separator.
                    pureUri = "https://id.gs1.org/253/" + ean13 + crownTextBox7.Text;
                    break;
                case 34:
                    pureUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "."
                               + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    // Index 35 places the prefix and reference after "/8010/" and the serial after
                    // "/8011/".
                    pureUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    ean13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // Index 36 passes the prefix and reference through the helper and appends the
                    // serial directly after "/8010/".
                    pureUri = "https://id.gs1.org/8010/" + ean13 + crownTextBox7.Text;
                    break;
                case 37:
                    // The ITIP pure URIs start with the filter index, then the prefix, then the
                    // reference. The fixed text "1025" and the serial follow with no separators.
                    pureUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text +
                        "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    pureUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text +
                        "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    // The digit string is built from the filter index, the prefix, the reference
                    // and "1025", in that order. The serial follows "/21/".
                    indicator_digit = "" + crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text +
                        "1025";
                    pureUri = "https://id.gs1.org/8006/" + indicator_digit + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    // The adi-var pure URI includes the filter index as its first part, which the
                    // other urn:epc:id forms here leave out.
                    pureUri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "."
                               + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                default:
                    // Any index without a branch gives an empty pure URI line.
                    pureUri = "";
                    break;
            }
            // This reads the same index again; nothing between the two switches changes
            // crownComboBox1.
            type = crownComboBox1.SelectedIndex;
            switch (type)
            {
                // The tag-URI switch follows the pure-URI one, using "urn:epc:tag:" and, for most
                // schemes, putting the filter index first as its own dot-separated part.
                case 0:
                    break;
                case 1:
                    // The GID tag URI has no filter part, which matches the GID header case that
                    // reset the filter combo to 0.
                    tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;

                    break;
                case 2:
                    // With filter 3 and the SGTIN example above, this gives
                    // "urn:epc:tag:sgtin-96:3.0614141.812345.6789". The indicator again precedes
                    // the reference with no dot.
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex
                               + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex
                               + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex
                            + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // The SSCC tag URI is filter, then prefix, then the indicator joined to the
                    // reference, with no serial part.
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex
                               + crownTextBox5.Text;
                    break;
                case 5:
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex
                               + crownTextBox5.Text;
                    break;
                case 6:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 7:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 15:
                    tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 8:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 9:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 16:
                    tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 10:
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "."
                               + crownTextBox5.Text;
                    break;
                case 11:
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "."
                               + crownTextBox5.Text;
                    break;
                case 17:
                    tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "."
                               + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod tag URIs, like their pure forms, have no filter part and skip
                    // crownTextBox5.
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "."
                               + crownTextBox7.Text;
                    break;
                case 13:
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "."
                               + crownTextBox7.Text;
                    break;
                case 18:
                    tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 19:
                    tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 20:
                    tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                               + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // The GSRN and GSRNP tag URIs have three parts: filter, prefix and reference.
                    tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "."
                               + crownTextBox5.Text;
                    break;
                case 22:
                    tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "."
                               + crownTextBox5.Text;
                    break;
                case 23:
                    tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "."
                               + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "."
                               + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // The web-style branches build the same strings as in the pure-URI switch, so
                    // for these indexes both lines of crownTextBox3 are identical.
                    ean13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/01/0" + ean13 + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    ean13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/01/0" + ean13 + "/21/" + crownTextBox7.Text;
                    break;
                case 27:
                    tagUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    ean13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/414/" + ean13 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    ean13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/8003/0" + ean13 + crownTextBox7.Text;
                    break;
                case 30:
                    tagUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    tagUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    tagUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    ean13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/253/" + ean13 + crownTextBox7.Text;
                    break;
                case 34:
                    // CPI-VAR adds the filter index in front of the prefix, reference and serial.
                    tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "."
                               + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    tagUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    ean13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/8010/" + ean13 + crownTextBox7.Text;
                    break;
                case 37:
                    // Both ITIP tag branches write the filter index followed by a dot twice before
                    // the prefix, then the same reference, "1025" and serial tail as the pure
                    // form.
                    tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text +
                        "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text +
                        "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    // Index 39 recomputes the same digit string as in the pure-URI switch, so its
                    // two lines match.
                    indicator_digit = "" + crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text +
                        "1025";
                    tagUri = "https://id.gs1.org/8006/" + indicator_digit + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    // The adi-var tag URI has the same shape as its pure URI, with only the "tag"
                    // prefix changed.
                    tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "."
                               + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                default:
                    // An index without a branch gives an empty tag URI line.
                    tagUri = "";
                    break;
            }
            // The pure URI and tag URI are shown on two lines. When both are empty, the box holds
            // just the line break, which replaces any earlier text.
            crownTextBox3.Text = pureUri + Environment.NewLine + tagUri;
        }
    }
}
