/*
 * Decodes a hex EPC read from a tag and fills the form with its fields, its bits encoded again as
 * binary and hex, and its identity and tag URIs. The hex string becomes bytes, and the binary
 * decoder turns them into two strings: a tag-style URI, whose fifth colon-separated part holds
 * dot-separated fields, and a second URI. A switch on the scheme picks an entry in crownComboBox1,
 * spreads those fields over the filter combo and text boxes 4, 5 and 7, and for the fixed layouts
 * encodes them again to fill the binary and hex boxes. Two more switches then read
 * crownComboBox1's index back and build both URIs from the controls, so the first switch must
 * leave the index and boxes set before they run. The three strings end up one per line in
 * crownTextBox3.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGRAIPlus : LostForm
    {

        /// <summary>
        /// Fills the form from one tag. epc is a hex string and ePCT names its scheme; both decoder
        /// calls and the switch rely on ePCT, so it must match what the bytes hold. Nothing is
        /// returned: every result is written into controls. A tag string that cannot be split as
        /// expected throws out of this method before any URI is built. If that happens, the boxes
        /// written so far in the case keep their new values.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            // A new decoder is made on each call, and both decoding calls below share it and the
            // same byte array.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // The same bytes feed both decoding calls, so the tag string and the URI string always
            // describe the same read.
            byte[] byte_0 = HexString2Bytes(epc);
            // The cases below split this on ':' and take element 4. For
            // "urn:epc:tag:sgtin-96:1.0123456.71234.99" that element is "1.0123456.71234.99",
            // whose first dot field is the filter. A string with fewer than five colon parts makes
            // that indexing throw IndexOutOfRangeException.
            string tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(byte_0, ePCT);
            // This string is always the middle line of the final output, whatever case runs. For
            // the schemes that are not parsed it also becomes the first or third line.
            string uriFormat = rensaRelBinaryDecoding.DeCoding(byte_0, ePCT);

            // The encoder rebuilds the tag's bits from the fields parsed below. The hex and binary
            // boxes therefore show this rebuilt value, not the epc argument itself.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // These stay empty unless a parsing case fills them, and only those cases write them
            // to boxes 9 and 10.
            string binaryString = "";
            string hexString = "";
            // Seeded from the current boxes. Cases that do not parse a third field (GSRN, GSRN-P,
            // SSCC and both GIAI cases) pass box 7's existing text to the encoder and then write
            // it back unchanged.
            string string_0 = crownTextBox4.Text;
            string string_ = crownTextBox5.Text;
            string string_2 = crownTextBox7.Text;
            string text;
            string filetype;
            string grai;
            string tagUri;
            int num = crownComboBox6.SelectedIndex;
            text = num.ToString();
            // Each parsing case follows the same order: choose the crownComboBox1 entry, set the
            // filter combo from field 0, read the remaining fields, encode them, then write boxes
            // and combos. An ePCT value with no case here leaves crownComboBox1 and every box as
            // they were. The URI switches then rebuild from what the form already showed.
            switch (ePCT)
            {
                case BarCodePrint.EPCT.GDTI174:
                    {
                        // This index is set to 20 again before the switch ends, so GDTI-174 reaches
                        // the URI switches as index 20 and is labelled gdti-174.
                        crownComboBox1.SelectedIndex = 20;
                        // Field 0 is the filter number. Convert.ToInt16 turns it into the filter
                        // combo's index, and a non-numeric field throws FormatException here.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        // Fields 1 to 3 are kept in locals first and only written to boxes 4, 5
                        // and 7 after encoding succeeds.
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        string_2 = tagFormat.Split(':')[4].Split('.')[3];
                        // The filter given to the encoder is read back from the combo after the
                        // assignment above, cast to the GDTI filter type, rather than taken from
                        // the parsed text.
                        BitArray bitArray = rensaRelBinaryEncoding.GDTI174ToBinary(string_0, string_, string_2, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        // The binary string and the hex string come from the same BitArray, so
                        // boxes 10 and 9 always agree with each other.
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray);
                        RensaRelCommon.BitArray2Bytes(bitArray);
                        // This hex is what box 9 shows, so a field that does not survive encoding
                        // shows up as a difference from the epc that was read.
                        hexString = RensaRelCommon.BitArray2HexString(bitArray);
                        crownComboBox1.SelectedIndex = 20;

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        // GDTI fields have no leading digit split off, so the digit combo is reset
                        // to 0. None of the GDTI URI cases read it.
                        crownComboBox6.SelectedIndex = 0;
                        // Boxes 9 and 10 are written last, after the field boxes, in every parsing
                        // case.
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.GDTI113:
                    {
                        // GDTI-113 maps to index 19, and the index is set again at the end of the
                        // case, as in the other GDTI cases.
                        crownComboBox1.SelectedIndex = 19;
                        // Same field layout as GDTI-174: filter, then three fields at positions 1
                        // to 3.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        string_2 = tagFormat.Split(':')[4].Split('.')[3];
                        // The same three fields and filter go to the 113-bit encoder. Only the
                        // encoder call and the chosen index differ from the GDTI-174 case.
                        BitArray bitArray2 = rensaRelBinaryEncoding.GDTI113ToBinary(string_0, string_, string_2, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray2);
                        RensaRelCommon.BitArray2Bytes(bitArray2);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray2);
                        crownComboBox1.SelectedIndex = 19;

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.GDTI96:
                    {
                        // As in the GDTI-174 case, this index is set again at the end of the case, so
                        // the URI switches see gdti-96.
                        crownComboBox1.SelectedIndex = 18;
                        // GDTI-96 uses field 0 as the filter index and fields 1 to 3 as the three
                        // text fields.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        string_2 = tagFormat.Split(':')[4].Split('.')[3];
                        // The 96-bit GDTI encoder receives the same arguments as the other two
                        // GDTI encoders.
                        BitArray bitArray3 = rensaRelBinaryEncoding.GDTI96ToBinary(string_0, string_, string_2, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray3);
                        RensaRelCommon.BitArray2Bytes(bitArray3);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray3);
                        crownComboBox1.SelectedIndex = 18;

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.GSRN96:
                    {
                        // GSRN-96 maps to index 21, whose URI cases use only boxes 4 and 5.
                        crownComboBox1.SelectedIndex = 21;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        // Only fields 1 and 2 are read. string_2 keeps box 7's text from before
                        // the call, and that text is passed to the encoder below.
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        // The third argument is box 7's previous text, not a value from the tag.
                        BitArray bitArray4 = rensaRelBinaryEncoding.GSRN96ToBinary(string_0, string_, string_2, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray4);
                        RensaRelCommon.BitArray2Bytes(bitArray4);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray4);

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        // Box 7 is written back with its own previous value, so it keeps whatever
                        // it showed before.
                        crownTextBox7.Text = string_2;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.GSRNP96:
                    {
                        // GSRN-P maps to index 22. It parses exactly like GSRN-96 and uses the
                        // GSRN filter type.
                        crownComboBox1.SelectedIndex = 22;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        // The GSRN-P encoder also receives box 7's previous text as its third
                        // argument.
                        BitArray bitArray5 = rensaRelBinaryEncoding.GSRNPToBinary(string_0, string_, string_2, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray5);
                        RensaRelCommon.BitArray2Bytes(bitArray5);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray5);

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.SGTIN96:
                    {
                        // SGTIN-96 maps to index 3, which both URI switches handle.
                        crownComboBox1.SelectedIndex = 3;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        // Field 2 still holds a leading digit in front of the rest of the
                        // reference. It is split below.
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        // The first character is taken as the leading digit: "71234" gives "7". An
                        // empty field makes Substring throw ArgumentOutOfRangeException.
                        filetype = string_.Substring(0, 1);
                        // A one-character field leaves nothing after the digit, so "7" gives digit
                        // "7" and an empty reference.
                        if (string_.Length > 1)
                        {
                            string_ = string_.Substring(1, string_.Length - 1);
                        }
                        else
                        {
                            string_ = "";
                        }

                        // Field 3 is the serial and goes to box 7.
                        string_2 = tagFormat.Split(':')[4].Split('.')[3];
                        // The encoder gets the digit and the rest of the reference as separate
                        // arguments, plus the serial and the filter read back from the combo.
                        BitArray bitArray6 = rensaRelBinaryEncoding.SGTIN96ToBinary(string_0, string_, filetype, string_2, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray6);
                        RensaRelCommon.BitArray2Bytes(bitArray6);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray6);

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        // The digit becomes the index of the digit combo: "7" gives 7. The URI
                        // switches put this index back in front of box 5, so 7 and "1234" rebuild
                        // "71234". A non-digit first character throws FormatException.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(filetype);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.SSCC96:
                    {
                        // SSCC-96 maps to index 5. It splits the leading digit from field 2 just
                        // as SGTIN does, and reads no field 3.
                        crownComboBox1.SelectedIndex = 5;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        // Field 1 goes to box 4 and field 2, after its first character is split
                        // off, goes to box 5.
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        // The same digit split as in SGTIN: "3123" gives digit "3" and reference
                        // "123", and an empty field throws.
                        filetype = string_.Substring(0, 1);
                        if (string_.Length > 1)
                        {
                            string_ = string_.Substring(1, string_.Length - 1);
                        }
                        else
                        {
                            string_ = "";
                        }

                        // string_2 was never read from the tag, so box 7's earlier text is passed
                        // to the encoder. The SSCC URI cases never read box 7.
                        BitArray bitArray7 = rensaRelBinaryEncoding.SSCC96ToBinary(string_0, string_, filetype, string_2, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray7);
                        RensaRelCommon.BitArray2Bytes(bitArray7);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray7);

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        // The digit combo carries the split-off character, and the SSCC URIs put
                        // it back before box 5.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(filetype);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.SGLN195:
                    {
                        // SGLN-195 maps to index 15. Fields 1 to 3 fill boxes 4, 5 and 7.
                        crownComboBox1.SelectedIndex = 15;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        string_2 = tagFormat.Split(':')[4].Split('.')[3];

                        // The filter is cast to the SGLN filter type, the same type used by
                        // SGLN-96 below.
                        BitArray bitArray8 = rensaRelBinaryEncoding.SGLN195ToBinary(string_0, string_, string_2, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray8);
                        RensaRelCommon.BitArray2Bytes(bitArray8);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray8);


                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        // SGLN fields have no digit split, so the digit combo is reset to 0. The
                        // SGLN URI cases do not read it.
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.SGLN96:
                    {
                        // SGLN-96 maps to index 7 and parses the same three fields as SGLN-195.
                        crownComboBox1.SelectedIndex = 7;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        string_2 = tagFormat.Split(':')[4].Split('.')[3];
                        // Only the encoder differs from the SGLN-195 case.
                        BitArray bitArray9 = rensaRelBinaryEncoding.SGLN96ToBinary(string_0, string_, string_2, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray9);
                        RensaRelCommon.BitArray2Bytes(bitArray9);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray9);

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.GRAI96:
                    {
                        // GRAI-96 maps to index 9. Fields 1 to 3 fill boxes 4, 5 and 7.
                        crownComboBox1.SelectedIndex = 9;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        string_2 = tagFormat.Split(':')[4].Split('.')[3];

                        // The GRAI filter type is shared with GRAI-170 below.
                        BitArray bitArray10 = rensaRelBinaryEncoding.GRAI96ToBinary(string_0, string_, string_2, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray10);
                        RensaRelCommon.BitArray2Bytes(bitArray10);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray10);

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.GRAI170:
                    {
                        // GRAI-170 maps to index 16 and parses like GRAI-96.
                        crownComboBox1.SelectedIndex = 16;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        string_2 = tagFormat.Split(':')[4].Split('.')[3];

                        // Only the encoder and the chosen index differ from GRAI-96.
                        BitArray bitArray11 = rensaRelBinaryEncoding.GRAI170ToBinary(string_0, string_, string_2, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray11);
                        RensaRelCommon.BitArray2Bytes(bitArray11);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray11);

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.GIAI202:
                    {
                        // GIAI-202 maps to index 17, whose URI cases use only boxes 4 and 5.
                        crownComboBox1.SelectedIndex = 17;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        // Fields 1 and 2 are read. Box 7's previous text stays in string_2, goes
                        // to the encoder and is written back.
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];

                        // The third argument comes from box 7, not from the tag.
                        BitArray bitArray14 = rensaRelBinaryEncoding.GIAI202ToBinary(string_0, string_, string_2, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray14);
                        RensaRelCommon.BitArray2Bytes(bitArray14);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray14);

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.GIAI96:
                    {
                        // GIAI-96 maps to index 11 and parses like GIAI-202.
                        crownComboBox1.SelectedIndex = 11;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];

                        // As for GIAI-202, box 7's earlier text is the third argument.
                        BitArray bitArray13 = rensaRelBinaryEncoding.GIAI96ToBinary(string_0, string_, string_2, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray13);
                        RensaRelCommon.BitArray2Bytes(bitArray13);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray13);

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.GID96:
                    {
                        // GID-96 maps to index 1. Its tag string carries no filter, so fields
                        // start at position 0: "12.345.6789" fills boxes 4, 5 and 7 with "12",
                        // "345" and "6789".
                        crownComboBox1.SelectedIndex = 1;
                        string_0 = tagFormat.Split(':')[4].Split('.')[0];
                        string_ = tagFormat.Split(':')[4].Split('.')[1];
                        string_2 = tagFormat.Split(':')[4].Split('.')[2];
                        // The GID encoder takes no filter argument.
                        BitArray bitArray12 = rensaRelBinaryEncoding.GID96ToBinary(string_0, string_, string_2);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray12);
                        RensaRelCommon.BitArray2Bytes(bitArray12);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray12);
                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        // The filter combo is forced to 0 because there is no filter to show.
                        // Neither GID URI reads it.
                        crownComboBox7.SelectedIndex = 0;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.SGTIN198:
                    {
                        // SGTIN-198 maps to index 14, with the same filter, digit and serial
                        // layout as SGTIN-96.
                        crownComboBox1.SelectedIndex = 14;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        // Same digit split as SGTIN-96, with the same exception on an empty field.
                        filetype = string_.Substring(0, 1);
                        if (string_.Length > 1)
                        {
                            string_ = string_.Substring(1, string_.Length - 1);
                        }
                        else
                        {
                            string_ = "";
                        }

                        string_2 = tagFormat.Split(':')[4].Split('.')[3];

                        // Only the encoder and the chosen index differ from the SGTIN-96 case.
                        BitArray bitArray15 = rensaRelBinaryEncoding.SGTIN198ToBinary(string_0, string_, filetype, string_2, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray15);
                        RensaRelCommon.BitArray2Bytes(bitArray15);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray15);

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        // The digit is put back in front of box 5 by both SGTIN-198 URI cases.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(filetype);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.CPIVar:
                    {
                        // CPI-var maps to index 34. Fields 1 to 3 fill boxes 4, 5 and 7.
                        crownComboBox1.SelectedIndex = 34;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        // The digit is fixed to "0" instead of being split from the field, so the
                        // digit combo ends at 0. The CPI-var encoder below takes no digit.
                        filetype = "0";

                        string_2 = tagFormat.Split(':')[4].Split('.')[3];
                        // The CPI filter type is shared with CPI-96 below.
                        BitArray bitArray16 = rensaRelBinaryEncoding.CPI_varToBinary(string_0, string_, string_2, (CPIFilterValue)crownComboBox7.SelectedIndex);

                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray16);
                        RensaRelCommon.BitArray2Bytes(bitArray16);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray16);

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(filetype);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;

                        break;
                    }

                case BarCodePrint.EPCT.CPI96:
                    {
                        // CPI-96 maps to index 23 and parses like CPI-var.
                        crownComboBox1.SelectedIndex = 23;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        // The fixed "0" is passed to the CPI-96 encoder as its digit argument and
                        // also selects combo entry 0.
                        filetype = "0";

                        string_2 = tagFormat.Split(':')[4].Split('.')[3];
                        // Unlike CPI-var, this encoder takes the digit as a separate argument
                        // between the reference and the serial.
                        BitArray bitArray17 = rensaRelBinaryEncoding.CPI96ToBinary(string_0, string_, filetype, string_2, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray17);
                        RensaRelCommon.BitArray2Bytes(bitArray17);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray17);


                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(filetype);
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }

                case BarCodePrint.EPCT.SGCN96:
                    {
                        // SGCN-96 maps to index 24. Fields 1 to 3 fill boxes 4, 5 and 7 with no
                        // digit split.
                        crownComboBox1.SelectedIndex = 24;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        string_2 = tagFormat.Split(':')[4].Split('.')[3];

                        // The filter is cast to the SGCN filter type and taken from the combo.
                        BitArray bitArray18 = rensaRelBinaryEncoding.SGCN96ToBinary(string_0, string_, string_2, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray18);
                        RensaRelCommon.BitArray2Bytes(bitArray18);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray18);
                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.SylaVan:
                    {
                        // This scheme maps to index 40, which both URI switches label adi-var.
                        crownComboBox1.SelectedIndex = 40;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        // Field 0 is parsed a second time with Convert.ToInt32 and assigned again.
                        // The combo ends at the same index as after the line above.
                        int i = Convert.ToInt32(tagFormat.Split(':')[4].Split('.')[0]);
                        crownComboBox7.SelectedIndex = i;
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        string_2 = tagFormat.Split(':')[4].Split('.')[3];

                        // Encoded with the ADI-var encoder and the ADI filter type.
                        BitArray bitArray20 = rensaRelBinaryEncoding.ADI_varToBinary(string_0, string_, string_2, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray20);
                        RensaRelCommon.BitArray2Bytes(bitArray20);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray20);

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.ITIP110:
                    {
                        // ITIP-110 maps to index 37.
                        crownComboBox1.SelectedIndex = 37;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        // The serial comes from field 4. Field 3 is not read, and nothing from it
                        // reaches the boxes or the encoder.
                        string_2 = tagFormat.Split(':')[4].Split('.')[4];

                        // The three literal strings are passed between the item reference and the
                        // serial on every call, whatever field 3 held.
                        BitArray bitArray21 = rensaRelBinaryEncoding.ITIP110ToBinary(string_0, string_, "0", "10", "25", string_2, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray21);
                        RensaRelCommon.BitArray2Bytes(bitArray21);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray21);

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }
                case BarCodePrint.EPCT.ITIP212:
                    {
                        // ITIP-212 maps to index 38 and parses like ITIP-110.
                        crownComboBox1.SelectedIndex = 38;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        string_0 = tagFormat.Split(':')[4].Split('.')[1];
                        string_ = tagFormat.Split(':')[4].Split('.')[2];
                        // As in ITIP-110, the serial is field 4 and field 3 is skipped.
                        string_2 = tagFormat.Split(':')[4].Split('.')[4];

                        // The same literal arguments as ITIP-110 are passed to the 212-bit
                        // encoder.
                        BitArray bitArray22 = rensaRelBinaryEncoding.ITIP212ToBinary(string_0, string_, "0", "10", "25", string_2, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryString = RensaRelCommon.BitArray2BinaryString(bitArray22);
                        RensaRelCommon.BitArray2Bytes(bitArray22);
                        hexString = RensaRelCommon.BitArray2HexString(bitArray22);

                        crownTextBox4.Text = string_0;
                        crownTextBox5.Text = string_;
                        crownTextBox7.Text = string_2;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexString;
                        crownTextBox10.Text = binaryString;
                        break;
                    }

                case BarCodePrint.EPCT.CPIPlus:
                    {
                        // The Plus schemes are not parsed or encoded again. Only the combo entry
                        // and the hex box change, and box 9 shows the epc exactly as given. Boxes
                        // 4, 5, 7 and 10 and both lower combos keep their earlier values, and the
                        // URI lines come straight from the decoder strings.
                        crownComboBox1.SelectedIndex = 35;
                        // Box 10 is not touched here, so it still shows the binary of whatever was
                        // decoded before.
                        crownTextBox9.Text = epc;

                        break;
                    }

                case BarCodePrint.EPCT.GRAIPlus:
                    {
                        // GRAI-Plus maps to index 29. Both URI switches copy the two decoder
                        // strings for this index.
                        crownComboBox1.SelectedIndex = 29;
                        crownTextBox9.Text = epc;
                        break;
                    }

                case BarCodePrint.EPCT.GRAIPlusPlus:
                    {
                        // Index 45 has no case in either URI switch, so the first and third output
                        // lines stay empty for this scheme.
                        crownComboBox1.SelectedIndex = 45;
                        crownTextBox9.Text = epc;

                        break;
                    }

                case BarCodePrint.EPCT.SGLNPlus:
                    {
                        // SGLN-Plus maps to index 28 and only sets the index and the hex box.
                        crownComboBox1.SelectedIndex = 28;
                        crownTextBox9.Text = epc;
                        break;
                    }

                case BarCodePrint.EPCT.ITIPPlus:
                    {
                        // ITIP-Plus maps to index 39 and only sets the index and the hex box.
                        crownComboBox1.SelectedIndex = 39;
                        crownTextBox9.Text = epc;
                        break;
                    }

                case BarCodePrint.EPCT.GSRNPlus:
                    {
                        // GSRN-Plus maps to index 31 and only sets the index and the hex box.
                        crownComboBox1.SelectedIndex = 31;
                        crownTextBox9.Text = epc;
                        break;
                    }

                case BarCodePrint.EPCT.GSRNPPlus:
                    {
                        // GSRN-P-Plus maps to index 32 and only sets the index and the hex box.
                        crownComboBox1.SelectedIndex = 32;
                        crownTextBox9.Text = epc;
                        break;
                    }

                case BarCodePrint.EPCT.GDTIPlus:
                    {
                        // GDTI-Plus maps to index 33. Only the first URI switch has a case for it.
                        crownComboBox1.SelectedIndex = 33;
                        crownTextBox9.Text = epc;

                        break;
                    }

                case BarCodePrint.EPCT.SGTINPlus:
                    {
                        // SGTIN-Plus maps to index 25, the one index whose two lines the second
                        // URI switch swaps.
                        crownComboBox1.SelectedIndex = 25;
                        crownTextBox9.Text = epc;

                        break;
                    }

                case BarCodePrint.EPCT.SGCNPlus:
                    {
                        // SGCN-Plus maps to index 36 and only sets the index and the hex box.
                        crownComboBox1.SelectedIndex = 36;
                        crownTextBox9.Text = epc;
                        break;
                    }

                case BarCodePrint.EPCT.SSCCPlus:
                    {
                        // SSCC-Plus maps to index 27 and only sets the index and the hex box.
                        crownComboBox1.SelectedIndex = 27;
                        crownTextBox9.Text = epc;
                        break;
                    }

                case BarCodePrint.EPCT.GIAIPlus:
                    {
                        // GIAI-Plus maps to index 30 and only sets the index and the hex box.
                        crownComboBox1.SelectedIndex = 30;
                        crownTextBox9.Text = epc;

                        break;
                    }

                case BarCodePrint.EPCT.DSGTINPlus:
                    {
                        // DSGTIN-Plus maps to index 26 and only sets the index and the hex box.
                        crownComboBox1.SelectedIndex = 26;
                        crownTextBox9.Text = epc;
                        break;
                    }

            }

            // Builds the identity (id) URI from the text boxes just filled. Index 0 and any index
            // without a case leave grai empty. Indices 2, 4, 6, 8, 10, 12 and 13 have cases here
            // but are never set by the switch above. Index 45 (GRAIPlusPlus) has no case here,
            // so its identity line stays empty.
            grai = "";
            // Cleared as well, so an index that neither switch handles leaves the third line
            // empty.
            tagUri = "";
            // The URI form follows the combo's current index, not ePCT. With an unmatched ePCT,
            // whatever entry was already selected decides the output.
            int selectedIndex = crownComboBox1.SelectedIndex;
            switch (selectedIndex)
            {
                case 1:
                    // GID has no filter, so boxes "12", "345" and "6789" give
                    // "urn:epc:id:gid:12.345.6789".
                    grai = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // The digit combo's index is joined directly to box 5 with no dot.
                    grai = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    // Box 4 "0123456", digit 7, box 5 "1234" and box 7 "99" give
                    // "urn:epc:id:sgtin-96:0123456.71234.99". The identity form leaves the filter
                    // out.
                    grai = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    // Same shape as SGTIN-96 under the sgtin-198 label.
                    grai = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    grai = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:
                    // SSCC has no serial part: the digit and box 5 are joined after box 4 and a
                    // dot, and box 7 is not used.
                    grai = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 6:
                    grai = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    // Three dot-joined fields with no filter.
                    grai = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    grai = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    grai = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    // Three dot-joined fields with no filter.
                    grai = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    grai = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    grai = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    // GIAI has two parts, so box 7 is left out of the identity URI.
                    grai = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    grai = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    grai = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    // This form uses boxes 4 and 7 and skips box 5.
                    grai = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    grai = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    grai = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    // Three dot-joined fields under the gdti-174 label.
                    grai = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // GSRN has two parts, so box 7 is left out.
                    grai = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    grai = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    // CPI-96 uses all three boxes with no digit, although the digit combo was set
                    // to 0.
                    grai = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    grai = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // For the Plus indexes the identity line is the decoder's URI string and the
                    // tag line is the decoder's tag string. The second switch may override both.
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 26:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 27:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 28:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 29:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 30:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 31:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 32:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 33:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 34:
                    // CPI-var is built from the three boxes, like CPI-96, under its own label.
                    grai = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 36:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 38:
                    // "1025" is joined with no dots: box 5 "123" and box 7 "45" give "123102545"
                    // after box 4 and a dot.
                    grai = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 37:
                    // Same construction as ITIP-212 under the itip-110 label.
                    grai = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 40:
                    // The adi-var identity is built from the three boxes filled in the SylaVan
                    // case.
                    grai = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 0 leaves the identity line empty.
                case 0:
                    break;
            }

            // Read again, but nothing between the two switches changes the combo, so both switches
            // see the same index.
            selectedIndex = crownComboBox1.SelectedIndex;
            // Index 33 has no case here, so the strings copied by the first switch stand. Index 45
            // has no case in either switch, so its tag line is empty too.
            switch (selectedIndex)
            {
                case 1:
                    // The GID tag URI also has no filter and matches the identity form apart from
                    // the label.
                    tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // Tag URIs put the filter combo's index first: filter 1 gives
                    // "urn:epc:tag:sgtin-96:1.0123456.71234.99".
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    // Same form as index 2. The digit is joined to box 5 with no dot.
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    // Same form as SGTIN-96 under the sgtin-198 label.
                    tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:
                    // The filter comes first, then box 4, then the digit joined to box 5, with no
                    // serial.
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 6:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    // The filter is followed by the three boxes, joined with dots.
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    // Same form as SGLN-96 under the sgln-195 label.
                    tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    // The filter is followed by the three boxes.
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    // Same form as GRAI-96 under the grai-170 label.
                    tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    // The filter is followed by two parts. Box 7 is not used.
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    // Same form as GIAI-96 under the giai-202 label.
                    tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    // This tag form has no filter and uses boxes 4 and 7 only.
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    // The filter is followed by the three boxes.
                    tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    // The filter is followed by the three boxes under the gdti-174 label.
                    tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // The filter is followed by two parts. Box 7 is not used.
                    tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    // Same form as GSRN under the gsrnp-96 label.
                    tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    // The filter is followed by the three boxes. The digit combo is not used.
                    tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    // The filter is followed by the three boxes.
                    tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // Index 25 swaps the decoder strings: the first line gets the tag string and
                    // the third gets the URI string, which the middle line also shows.
                    grai = tagFormat;
                    tagUri = uriFormat;
                    break;
                case 26:
                    // These Plus indexes repeat the first switch's assignment, so their lines are
                    // unchanged.
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 27:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 28:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 29:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 30:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 31:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 32:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 34:
                    // The filter is followed by the three boxes.
                    tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 36:
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 37:
                    // The filter index is written once, and "1025" is inserted the same way as in
                    // the identity URI.
                    tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    // Same construction as the ITIP-110 tag URI under the itip-212 label.
                    tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    // ITIP-Plus keeps the decoder strings as the first switch set them.
                    grai = uriFormat;
                    tagUri = tagFormat;
                    break;
                case 40:
                    // The filter is followed by the three boxes under the adi-var label.
                    tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 0 leaves both URI lines empty.
                case 0:
                    break;
            }
            // The output has three lines: the identity URI, the decoder's URI string and the tag
            // URI. For Plus indexes other than 25, the first line repeats the middle one. For
            // index 45 the first and third lines are empty.
            crownTextBox3.Text = grai + Environment.NewLine + uriFormat + Environment.NewLine + tagUri;
        }
    }
}
