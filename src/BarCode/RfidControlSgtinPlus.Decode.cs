/*
 * Decodes a hex EPC string into form controls, rebuilds its binary and hex encodings, and writes
 * two text identifiers for it. DeCoding turns the hex into bytes and lets RensaRelBinaryDecoding
 * produce a tag URN. It then branches on the first byte, the EPC header, to pick a scheme, split
 * the URN fields and select that scheme in crownComboBox1. Each branch writes the fields into the
 * text boxes and re-encodes them with RensaRelBinaryEncoding to refresh the binary and hex boxes.
 * Two later switches read the controls back and build a pure-identity string and a tag URI, so the
 * fields must be written first.
 */
using System;
using System.Windows.Forms;
using ZXing.OneD;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System.Resources;
using System.Diagnostics.Eventing.Reader;

namespace BarCode
{
    public partial class RfidControlSgtinPlus : LostForm
    {

        /// <summary>
        /// Fills the scheme selector, the filter and indicator combo boxes, the field text boxes
        /// and the binary and hex boxes from one EPC hex string. It then writes the identity and
        /// tag strings into crownTextBox3. It returns nothing, and all its results land in the
        /// form's controls. An unknown header leaves the field controls untouched, but the closing
        /// switches still run against whatever scheme crownComboBox1 already shows.
        /// </summary>
        private void DeCoding(string epc)
        {
            // A new decoder is made on each call, and nothing from it is kept on the form after
            // the method returns.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // The byte array feeds both the URN decoder and the header test below. An empty array
            // would make the TRAGINPUT[0] read throw IndexOutOfRangeException.
            byte[] TRAGINPUT = HexString2Bytes(epc);
            // Every branch below takes tagurn.Split(':')[4], so the URN must have at least five
            // colon-separated parts. For example, "urn:epc:tag:sgtin-96:1.0614141.812345.6789"
            // gives "1.0614141.812345.6789" as that part. Its dot fields are then read by
            // position.
            string tagurn = rensaRelBinaryDecoding.DeCoding2TagFormat(TRAGINPUT);

            // The encoder rebuilds the bit pattern from the parsed fields. The displayed binary
            // and hex therefore come from the re-encoding, not straight from the input string.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();

            // Holds the '0'/'1' text of the rebuilt bits for every scheme, whatever its name
            // suggests. It is shown in crownTextBox10.
            string sscc_mgrcode = "";
            // Holds the hex text of the rebuilt bits, which is shown in crownTextBox9.
            string sscc_hex = "";
            // The three fields start from the current text boxes. A branch that never assigns one
            // of them passes the old box content to the encoder and writes it back unchanged.
            string i_header = crownTextBox4.Text;
            string i_encpartition = crownTextBox5.Text;
            string i_serialrerif = crownTextBox7.Text;

            // The indicator starts as the current crownComboBox6 index in text form. Only the
            // SGTIN-96, SSCC-96, SGTIN-198, CPI-var and CPI-96 branches replace it with the first
            // digit of the third URN field.
            string indicator;
            byte byteepc;
            indicator = crownComboBox6.SelectedIndex.ToString();
            // Only the first byte picks the scheme. The remaining bytes reach the branches only
            // through the decoded URN.
            byteepc = TRAGINPUT[0];
            // Each case sets crownComboBox1 to a fixed scheme index, and the URI switches below
            // rely on that index. No default case exists, so an unlisted header skips straight to
            // building the strings.
            switch (byteepc)
            {
                case 0x3E:
                    {
                        // GDTI-174
                        crownComboBox1.SelectedIndex = 20;
                        // The first dot field is the filter value and becomes the filter combo
                        // index. Convert.ToInt16 throws FormatException if that field is not an
                        // integer.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        // Dot fields 1, 2 and 3 go to the first, second and serial text values in
                        // order. For "1.0614141.812345.6789" that gives "0614141", "812345" and
                        // "6789".
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[3];
                        // The filter index is cast to GDTIFilterValue. The combo index therefore
                        // has to line up with that enum's numbering for the re-encoding to carry
                        // the same filter.
                        System.Collections.BitArray bs = rensaRelBinaryEncoding.GDTI174ToBinary(i_header, i_encpartition, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);

                        // The same BitArray feeds both the binary string and the hex string, so
                        // the two boxes always show one bit pattern.
                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        // Writing the parsed fields back is what lets the URI switches below
                        // rebuild the identifiers, since they read only the controls.
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;

                        // GDTI has no indicator digit, so the indicator combo is reset to its
                        // first entry. Otherwise the SGTIN-style URI cases would prefix a stale
                        // digit.
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x3A:
                    {
                        // GDTI-113
                        crownComboBox1.SelectedIndex = 19;
                        // GDTI-113 follows the GDTI-174 steps: filter from field 0, three data
                        // fields, then re-encoding. Only the encoder method and the scheme index
                        // differ.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[3];
                        System.Collections.BitArray bs = rensaRelBinaryEncoding.GDTI113ToBinary(i_header, i_encpartition, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x2C:
                    {
                        // GDTI-96
                        crownComboBox1.SelectedIndex = 18;
                        // GDTI-96 parses the same four dot fields as the other GDTI branches. The
                        // filter must again be an integer.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[3];
                        // The result is held in br rather than bs. The binary and hex conversions
                        // below use that same variable.
                        System.Collections.BitArray br = rensaRelBinaryEncoding.GDTI96ToBinary(i_header, i_encpartition, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(br);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(br);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(br);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;

                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x2D:
                    {
                        // GSRN-96
                        crownComboBox1.SelectedIndex = 21;
                        // GSRN reads only the filter and two data fields from the URN.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        // No serial field is read here, so i_serialrerif keeps the crownTextBox7
                        // text captured before the switch. It is passed to GSRN96ToBinary and
                        // written back as is.
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];

                        // The GSRN enum cast follows the same rule as the other schemes: the
                        // filter combo index has to match GSRNFilterValue's numbering.
                        System.Collections.BitArray bs = rensaRelBinaryEncoding.GSRN96ToBinary(i_header, i_encpartition, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;

                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x2E:
                    {
                        // GSRNP-96
                        crownComboBox1.SelectedIndex = 22;
                        // GSRNP reads the same field layout as GSRN-96, filter plus two data
                        // fields, and uses scheme index 22.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];

                        // The serial argument here is again the crownTextBox7 text from before the
                        // call, since this branch never assigns it.
                        System.Collections.BitArray bs = rensaRelBinaryEncoding.GSRNPToBinary(i_header, i_encpartition, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;

                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x30:
                    {
                        // SGTIN-96
                        crownComboBox1.SelectedIndex = 3;
                        // SGTIN-96 stores its indicator digit as the leading character of the
                        // third dot field. This branch splits that digit off before encoding.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        // Substring(0, 1) takes the first character. For "812345" the indicator
                        // becomes "8". An empty third field would throw
                        // ArgumentOutOfRangeException here, before the length test runs.
                        indicator = i_encpartition.Substring(0, 1);
                        // With more than one character, the remainder becomes the item reference,
                        // so "812345" leaves "12345". With exactly one character, the item
                        // reference becomes empty.
                        if (i_encpartition.Length > 1)
                        {
                            i_encpartition = i_encpartition.Substring(1, i_encpartition.Length - 1);
                        }
                        else
                        {
                            i_encpartition = "";
                        }
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[3];

                        // The indicator is passed separately from the shortened reference, and
                        // SGTIN96ToBinary is left to recombine them.
                        System.Collections.BitArray bs = rensaRelBinaryEncoding.SGTIN96ToBinary(i_header, i_encpartition, indicator, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;
                        // The indicator digit becomes the indicator combo index, so "8" selects
                        // entry 8. Convert.ToInt32 throws FormatException on a non-digit
                        // character.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x31:
                    {
                        // SSCC-96
                        crownComboBox1.SelectedIndex = 5;
                        // SSCC-96 parses the filter, the first field and an indicator-prefixed
                        // second field, the same way as SGTIN.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        // The indicator split matches the SGTIN branch. For example, "0123456789"
                        // yields indicator "0" and reference "123456789".
                        indicator = i_encpartition.Substring(0, 1);
                        if (i_encpartition.Length > 1)
                        {
                            i_encpartition = i_encpartition.Substring(1, i_encpartition.Length - 1);
                        }
                        else
                        {
                            i_encpartition = "";
                        }

                        // No serial is read for SSCC. The i_serialrerif passed here is the text
                        // crownTextBox7 held before the call.
                        System.Collections.BitArray bs = rensaRelBinaryEncoding.SSCC96ToBinary(i_header, i_encpartition, indicator, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;
                        // As in the SGTIN branch, the indicator digit selects the indicator combo
                        // entry. A non-digit would throw.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x39:
                    {
                        // SGLN-195
                        crownComboBox1.SelectedIndex = 15;
                        // SGLN-195 uses the plain four-field layout: filter, first field, second
                        // field, then the extension in the serial slot.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[3];

                        System.Collections.BitArray bs = rensaRelBinaryEncoding.SGLN195ToBinary(i_header, i_encpartition, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x32:
                    {
                        // SGLN-96
                        crownComboBox1.SelectedIndex = 7;
                        // SGLN-96 uses the same layout as SGLN-195 and differs only in its encoder
                        // method and scheme index 7.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[3];

                        System.Collections.BitArray bs = rensaRelBinaryEncoding.SGLN96ToBinary(i_header, i_encpartition, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x33:
                    {
                        // GRAI-96
                        crownComboBox1.SelectedIndex = 9;
                        // GRAI-96 parses filter, two data fields and the serial, then re-encodes
                        // with GRAIFilterValue.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[3];
                        System.Collections.BitArray bs = rensaRelBinaryEncoding.GRAI96ToBinary(i_header, i_encpartition, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x37:
                    {
                        // GRAI-170
                        crownComboBox1.SelectedIndex = 16;
                        // GRAI-170 shares the GRAI-96 field layout and filter enum and uses scheme
                        // index 16.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[3];
                        System.Collections.BitArray bs = rensaRelBinaryEncoding.GRAI170ToBinary(i_header, i_encpartition, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x38:
                    {
                        // GIAI-202
                        crownComboBox1.SelectedIndex = 17;
                        // GIAI-202 reads only the filter and two data fields from the URN.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        // The serial argument is the old crownTextBox7 text, because this branch
                        // never parses a third data field.
                        System.Collections.BitArray bs = rensaRelBinaryEncoding.GIAI202ToBinary(i_header, i_encpartition, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x34:
                    {
                        // GIAI-96
                        crownComboBox1.SelectedIndex = 11;
                        // GIAI-96 has the same two-field layout as GIAI-202, so its serial
                        // argument also comes from the text box.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        System.Collections.BitArray bs = rensaRelBinaryEncoding.GIAI96ToBinary(i_header, i_encpartition, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x35:
                    {
                        // GID-96
                        crownComboBox1.SelectedIndex = 1;
                        // The GID tag URN carries no filter field, so the data fields start at dot
                        // field 0 here. For "95100000.12345.400" the three values are "95100000",
                        // "12345" and "400".
                        i_header = tagurn.Split(':')[4].Split('.')[0];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[1];
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[2];

                        // GID96ToBinary takes no filter argument, unlike every other encoder call
                        // in this method.
                        System.Collections.BitArray br = rensaRelBinaryEncoding.GID96ToBinary(i_header, i_encpartition, i_serialrerif);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(br);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(br);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(br);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;

                        // Since GID has no filter, the filter combo is forced to its first entry
                        // after the fields are written.
                        crownComboBox7.SelectedIndex = 0;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x36:
                    {
                        // SGTIN-198
                        crownComboBox1.SelectedIndex = 14;
                        // SGTIN-198 parses exactly like SGTIN-96, splitting the indicator digit
                        // from the third field. Only the encoder method and scheme index 14
                        // differ.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        // An empty third field throws here, as in SGTIN-96. A single-character
                        // field yields an empty item reference.
                        indicator = i_encpartition.Substring(0, 1);
                        if (i_encpartition.Length > 1)
                        {
                            i_encpartition = i_encpartition.Substring(1, i_encpartition.Length - 1);
                        }
                        else
                        {
                            i_encpartition = "";
                        }
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[3];

                        System.Collections.BitArray bs = rensaRelBinaryEncoding.SGTIN198ToBinary(i_header, i_encpartition, indicator, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x3D:
                    {
                        // CPI-var
                        crownComboBox1.SelectedIndex = 34;
                        // CPI-var reads the filter and three dot fields, the same way the
                        // indicator schemes do.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        indicator = i_encpartition.Substring(0, 1);
                        if (i_encpartition.Length > 1)
                        {
                            i_encpartition = i_encpartition.Substring(1, i_encpartition.Length - 1);
                        }
                        else
                        {
                            i_encpartition = "";
                        }
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[3];
                        // Adding the indicator back rebuilds the original third field: "8" +
                        // "12345" gives "812345", and "8" + "" gives "8". CPI_varToBinary and
                        // crownTextBox5 therefore receive the field exactly as it appeared in the
                        // URN.
                        i_encpartition = indicator + i_encpartition;
                        System.Collections.BitArray bs = rensaRelBinaryEncoding.CPI_varToBinary(i_header, i_encpartition, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;

                        // Because the indicator stays inside the field text for CPI-var, the
                        // indicator combo is reset to its first entry.
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x3C:
                    {
                        // CPI-96
                        crownComboBox1.SelectedIndex = 23;
                        // CPI-96, unlike CPI-var, keeps the indicator split. It passes the
                        // indicator to CPI96ToBinary and shows it in the indicator combo.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);

                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        indicator = i_encpartition.Substring(0, 1);
                        if (i_encpartition.Length > 1)
                        {
                            i_encpartition = i_encpartition.Substring(1, i_encpartition.Length - 1);
                        }
                        else
                        {
                            i_encpartition = "";
                        }
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[3];
                        System.Collections.BitArray bs = rensaRelBinaryEncoding.CPI96ToBinary(i_header, i_encpartition, indicator, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;

                        // The leading digit of the original third field selects the indicator
                        // combo entry. The text box holds the rest.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x3F:
                    {
                        // SGCN-96
                        crownComboBox1.SelectedIndex = 24;
                        // SGCN-96 uses the plain four-field layout and SGCNFilterValue for the
                        // filter cast.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[3];

                        System.Collections.BitArray bs = rensaRelBinaryEncoding.SGCN96ToBinary(i_header, i_encpartition, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x3B:
                    {
                        // ADI-var
                        crownComboBox1.SelectedIndex = 40;
                        // For ADI-var the filter field is parsed and applied to the filter combo
                        // before the three data fields are read.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        int intValue = Convert.ToInt32(tagurn.Split(':')[4].Split('.')[0]);
                        crownComboBox7.SelectedIndex = intValue;
                        // The remaining fields map as in the plain schemes: first field, second
                        // field, then the serial from dot field 3.
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[3];

                        System.Collections.BitArray bs = rensaRelBinaryEncoding.ADI_varToBinary(i_header, i_encpartition, i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;

                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x40:
                    {
                        // ITIP-110
                        crownComboBox1.SelectedIndex = 37;
                        // ITIP-110 reads the filter and two data fields the usual way. Its serial
                        // comes from a later position.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        // Dot field 4 supplies the serial and dot field 3 is skipped. The URN
                        // therefore needs at least five dot fields, or indexing throws
                        // IndexOutOfRangeException.
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[4];

                        // Three fixed literals, "0", "10" and "25", go into the encoder in place
                        // of parsed values. The URI switches below append the matching literal
                        // "1025".
                        System.Collections.BitArray bs = rensaRelBinaryEncoding.ITIP110ToBinary(i_header, i_encpartition, "0", "10", "25", i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;

                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }

                case 0x41:
                    {
                        // ITIP-212
                        crownComboBox1.SelectedIndex = 38;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagurn.Split(':')[4].Split('.')[0]);
                        i_header = tagurn.Split(':')[4].Split('.')[1];
                        i_encpartition = tagurn.Split(':')[4].Split('.')[2];
                        // ITIP-212 takes its serial from dot field 4 as ITIP-110 does, and skips
                        // field 3.
                        i_serialrerif = tagurn.Split(':')[4].Split('.')[4];

                        // The same fixed literals as ITIP-110 are passed, so the two ITIP branches
                        // differ only in encoder method and scheme index.
                        System.Collections.BitArray bs = rensaRelBinaryEncoding.ITIP212ToBinary(i_header, i_encpartition, "0", "10", "25", i_serialrerif, (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);

                        sscc_mgrcode = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bs);
                        BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bs);
                        sscc_hex = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bs);
                        crownTextBox4.Text = i_header;
                        crownTextBox5.Text = i_encpartition;
                        crownTextBox7.Text = i_serialrerif;

                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = sscc_hex;
                        crownTextBox10.Text = sscc_mgrcode;
                        break;
                    }
            }

            // uncode collects the pure-identity string and urncode the tag URI. Both stay empty
            // when the scheme index matches no case, such as -1 for no selection.
            string uncode = "";
            string urncode = "";
            // The switch reads the text boxes and combo boxes, not the locals. Values written by
            // the header branch above are what it sees, and after an unmatched header it shows the
            // old control contents. Indices 2, 4, 6, 8, 10, 12, 13, 25 to 33, 35, 36 and 39 are
            // never set by the header switch.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    // GID joins its three fields with dots and no filter. Fields "95100000",
                    // "12345" and "400" give "urn:epc:id:gid:95100000.12345.400".
                    uncode = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 2:
                    // The indicator index is written directly before the item reference, which
                    // puts back the digit split off during parsing. Index 2 builds the same string
                    // as index 3.
                    uncode = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 3:
                    // Tracing the SGTIN example gives "urn:epc:id:sgtin-96:0614141.812345.6789".
                    // The filter is left out of this pure-identity form.
                    uncode = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 14:
                    // SGTIN-198 joins the fields like SGTIN-96 but with its own scheme word.
                    uncode = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 4:
                    // SSCC joins only two fields, the first and the indicator-prefixed reference,
                    // with no serial. Indices 4 and 5 give identical output.
                    uncode = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;


                    break;
                case 5:
                    uncode = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;

                    break;
                case 6:
                    // SGLN joins three fields with dots. Indices 6 and 7 build the same string.
                    uncode = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;


                    break;
                case 7:
                    uncode = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 15:
                    // SGLN-195 matches the SGLN-96 layout with its own scheme word.
                    uncode = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 8:
                    // GRAI indices 8 and 9 both join three dotted fields, and index 16 below does
                    // the same for GRAI-170.
                    uncode = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 9:
                    uncode = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 16:
                    uncode = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;


                    break;
                case 10:
                    // GIAI identifiers carry only two fields here, so crownTextBox7 is not
                    // included. Indices 10 and 11 give the same string.
                    uncode = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;

                    break;

                case 11:
                    uncode = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;

                    break;

                case 17:
                    uncode = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;

                    break;

                case 12:
                    // This identifier joins crownTextBox4 and crownTextBox7 and skips
                    // crownTextBox5. Indices 12 and 13 match.
                    uncode = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;

                    break;

                case 13:
                    uncode = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;

                    break;


                case 18:
                    // The GDTI cases 18, 19 and 20 each join three dotted fields and differ only
                    // in the scheme word.
                    uncode = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 19:
                    uncode = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 20:
                    uncode = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 21:
                    // GSRN and GSRNP join just two fields, which matches the two fields their
                    // header branches parse.
                    uncode = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;

                    break;

                case 22:
                    uncode = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;

                    break;

                case 23:
                    // CPI-96 puts the indicator digit back before the reference, as the SGTIN
                    // cases do.
                    uncode = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 24:
                    // SGCN joins three dotted fields with no indicator.
                    uncode = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 25:
                    // The first two fields are concatenated without a separator and passed to
                    // EAN13_CRC_TEST. Its result is placed after a literal "0" in a web URI, with
                    // crownTextBox7 after the "/21/" segment. Index 26 builds the same string.
                    string ID25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    uncode = "https://id.gs1.org/01/0" + ID25 + "/21/" + crownTextBox7.Text;
                    break;

                case 26:
                    string ID26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    uncode = "https://id.gs1.org/01/0" + ID26 + "/21/" + crownTextBox7.Text;
                    break;

                case 27:
                    // The two fields are concatenated directly after a literal "0", with no call
                    // to EAN13_CRC_TEST and no serial.
                    uncode = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;

                    break;

                case 28:
                    string ID28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // Here the EAN13_CRC_TEST result has no leading "0". The serial follows a
                    // separate "/254/" segment.
                    uncode = "https://id.gs1.org/414/" + ID28 + "/254/" + crownTextBox7.Text;

                    break;

                case 29:
                    string ID29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The serial is appended directly to the EAN13_CRC_TEST result, with no
                    // separator segment.
                    uncode = "https://id.gs1.org/8003/0" + ID29 + crownTextBox7.Text;
                    break;

                case 30:
                    // Indices 30, 31 and 32 concatenate the first two fields under different
                    // numeric path segments. None of them uses the serial.
                    uncode = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;

                    break;

                case 31:
                    uncode = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;

                    break;



                case 32:
                    uncode = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;

                    break;
                case 33:
                    string ID33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // As with index 29, the serial follows the EAN13_CRC_TEST result directly, but
                    // without a leading "0".
                    uncode = "https://id.gs1.org/253/" + ID33 + crownTextBox7.Text;
                    break;

                case 34:
                    // CPI-var shows the third field with its indicator still attached, since the
                    // header branch recombined it before writing the text box.
                    uncode = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 35:
                    // Index 35 joins the first two fields raw and puts the serial under a second
                    // path segment. Index 36 instead passes them through EAN13_CRC_TEST and
                    // appends the serial directly.
                    uncode = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;


                    break;

                case 36:
                    string ID36 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    uncode = "https://id.gs1.org/8010/" + ID36 + crownTextBox7.Text;
                    break;

                case 37:
                    // The filter index leads, then the first field, then the second field with the
                    // literal "1025" and the serial glued on without dots. Filter 1, "0614141",
                    // "812345" and serial "01" give "urn:epc:id:itip-110:1.0614141.812345102501".
                    uncode = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;

                    break;

                case 38:
                    // ITIP-212 builds the same layout as ITIP-110 with its own scheme word.
                    uncode = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;

                    break;

                case 39:
                    // The filter index, both fields and the literal "1025" are concatenated with
                    // no separators to form one path value. The serial follows under "/21/".
                    string strID39 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    uncode = "https://id.gs1.org/8006/" + strID39 + "/21/" + crownTextBox7.Text;

                    break;
                case 40:
                    // Unlike the other pure-identity strings, ADI-var includes the filter index as
                    // its first dotted field.
                    uncode = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                // Index 0 leaves uncode empty, so only the tag URI, if any, reaches the output.
                case 0:

                    break;
            }





            // This second switch builds the tag URI from the same controls. Most tag forms add the
            // filter index as the first dotted field, which GID and the usdod cases do not. The
            // web URI cases from 25 onward repeat the first switch exactly, so both lines come out
            // the same.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    // GID-96 has no filter, so this string matches the pure identity except for
                    // the "tag" and scheme words.
                    urncode = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 2:
                    urncode = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 3:
                    // The SGTIN example gives "urn:epc:tag:sgtin-96:1.0614141.812345.6789", which
                    // rebuilds the URN the decoder produced from the filter and indicator combos
                    // plus the text boxes.
                    urncode = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 14:
                    urncode = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 4:
                    // SSCC adds the filter before the two identity fields. For indices 4 and 5 it
                    // still has no serial.
                    urncode = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;


                    break;
                case 5:
                    urncode = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;

                    break;
                case 6:
                    urncode = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;


                    break;
                case 7:
                    urncode = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 15:
                    // SGLN-195, like the other location, asset and document tag forms, puts the
                    // filter before the three data fields.
                    urncode = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 8:
                    urncode = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 9:
                    urncode = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 16:
                    urncode = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;


                    break;
                case 10:
                    // GIAI tag URIs hold the filter and two fields. Indices 10, 11 and 17 leave
                    // out crownTextBox7.
                    urncode = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;

                    break;

                case 11:
                    urncode = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;

                    break;

                case 17:
                    urncode = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;

                    break;

                case 12:
                    // These two usdod tag cases build the same two-field string with no filter.
                    urncode = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;

                    break;

                case 13:
                    urncode = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;

                    break;


                case 18:
                    urncode = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 19:
                    urncode = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 20:
                    urncode = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 21:
                    // GSRN and GSRNP tag URIs carry the filter plus two fields, mirroring their
                    // header branches.
                    urncode = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;

                    break;

                case 22:
                    urncode = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;

                    break;

                case 23:
                    // CPI-96 rebuilds the indicator-prefixed reference from the indicator combo,
                    // after the filter.
                    urncode = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 24:
                    urncode = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                // From here through index 36, the web URI cases build the very same strings as in
                // the first switch. Both halves of crownTextBox3 then show the same value.
                case 25:
                    string ID25 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urncode = "https://id.gs1.org/01/0" + ID25 + "/21/" + crownTextBox7.Text;
                    break;

                case 26:
                    string ID26 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urncode = "https://id.gs1.org/01/0" + ID26 + "/21/" + crownTextBox7.Text;
                    break;

                case 27:
                    urncode = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;

                    break;

                case 28:
                    string ID28 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urncode = "https://id.gs1.org/414/" + ID28 + "/254/" + crownTextBox7.Text;

                    break;

                case 29:
                    string ID29 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urncode = "https://id.gs1.org/8003/0" + ID29 + crownTextBox7.Text;
                    break;

                case 30:
                    urncode = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;

                    break;

                case 31:
                    urncode = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;

                    break;



                case 32:
                    urncode = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;

                    break;
                case 33:
                    string ID33 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urncode = "https://id.gs1.org/253/" + ID33 + crownTextBox7.Text;
                    break;

                case 34:
                    // The CPI-var tag URI adds the filter before the three fields, and the third
                    // field already includes the indicator.
                    urncode = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;

                case 35:
                    urncode = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;


                    break;

                case 36:
                    string ID36 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urncode = "https://id.gs1.org/8010/" + ID36 + crownTextBox7.Text;
                    break;

                case 37:
                    // The ITIP tag URI has the same layout as its pure identity in the first
                    // switch, since that one already included the filter.
                    urncode = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;

                    break;

                case 38:
                    urncode = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;

                    break;

                case 39:
                    // Index 39 repeats the first switch's concatenation exactly, with no dot
                    // separators inside the path value.
                    string strID39 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";

                    urncode = "https://id.gs1.org/8006/" + strID39 + "/21/" + crownTextBox7.Text;


                    break;
                case 40:
                    // ADI-var's tag URI and pure identity differ only in the "tag" and "id" words,
                    // since both include the filter.
                    urncode = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                // Index 0 leaves urncode empty. If uncode is also empty, crownTextBox3 ends up
                // holding just a line break.
                case 0:

                    break;
            }


            // The two strings are shown together, the pure identity first and the tag URI after a
            // platform line break. Any earlier text in crownTextBox3 is replaced.
            crownTextBox3.Text = uncode + Environment.NewLine + urncode;
        }
    }
}
