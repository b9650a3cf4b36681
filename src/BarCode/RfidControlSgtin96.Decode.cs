/*
 * Takes a hex EPC read from a tag, decodes it into a colon- and dot-separated tag string, and
 * fills the form's scheme, filter, field and output controls from it. The first decoded byte picks
 * a branch. That branch parses the dot fields, re-encodes them with the matching
 * RensaRelBinaryEncoding method, and shows the hex and binary results in crownTextBox9 and
 * crownTextBox10. A second stage reads the controls back and builds two URIs from the scheme index
 * in crownComboBox1: a pure identity URI and a tag URI. Both are written, one per line, to
 * crownTextBox3. The two stages share state only through the form controls, so the scheme index
 * set in the first stage must match the URI template with the same index in the second.
 */
using BarCode.Properties;
using Newtonsoft.Json.Linq;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using BraraTra.melteRia;
using System;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSgtin96 : LostForm
    {
        /// <summary>
        /// Nothing here catches exceptions. A decoded string with too few parts, a non-numeric
        /// filter or an out-of-range index throws part way through a branch. By then crownComboBox1
        /// may already have changed while the text boxes still hold the previous values. If the
        /// byte array from HexString2Bytes is empty, reading ttt[0] throws IndexOutOfRangeException
        /// before any control is touched.
        /// </summary>
        private void DeCoding(string epc)
        {

            // A new decoder is created on each call; nothing from it is kept on the form.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();

            // The bytes keep the order of the hex digits in epc. ttt[0], taken from the first two
            // hex digits, is the value the header switch below tests.
            byte[] ttt = HexString2Bytes(epc);


            // Every branch below reads strTagFormat.Split(':')[4] and splits it on '.', so the
            // string needs at least five colon parts. For example,
            // "urn:epc:tag:sgtin-96:3.0614141.812345.6789" gives part 4 "3.0614141.812345.6789"
            // and the dot fields "3", "0614141", "812345" and "6789". Most branches read them as
            // filter, company prefix, item reference and serial.
            string strTagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(ttt);

            // The parsed fields are re-encoded rather than showing the raw input. crownTextBox9
            // and crownTextBox10 therefore show what this encoder builds from the parsed fields,
            // not the epc text itself.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // dd receives the binary digit string and dd1 the hex string of the re-encoded bits.
            // Both stay empty for header values with no re-encoding branch.
            string dd = "";
            string dd1 = "";

            byte gid = 0;
            // These start from the current control contents. A branch that does not parse a value
            // keeps the one already on screen. This matters for serialNumber in the branches for
            // headers 45, 46, 49, 52, 53 and 56: they pass the crownTextBox7 text to the encoder
            // and write it back unchanged.
            string companyPrefix = crownTextBox4.Text;
            string itemReference = crownTextBox5.Text;
            string serialNumber = crownTextBox7.Text;
            string ds = crownComboBox6.SelectedIndex.ToString();

            // A byte is 0–255, so every header value lands in one case below or in none. With no
            // default branch, unlisted values fall through silently to the URI stage.
            gid = ttt[0];
            switch (gid)
            {
                // Header 62 selects scheme index 20, whose URI templates below carry the gdti-174
                // prefix, and re-encodes with GDTI174ToBinary.
                case 62:
                    crownComboBox1.SelectedIndex = 20;
                    // The first dot field becomes the filter selection. Convert.ToInt16 throws
                    // FormatException on non-digits, and setting SelectedIndex past the last item
                    // of crownComboBox7 throws ArgumentOutOfRangeException.
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = strTagFormat.Split(':')[4].Split('.')[3];
                    // The filter travels as the combo box index cast to the scheme's filter enum,
                    // so the item order in crownComboBox7 must match the numeric values of
                    // GDTIFilterValue.
                    BitArray bb = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb);
                    RensaRelCommon.BitArray2Bytes(bb);
                    dd1 = RensaRelCommon.BitArray2HexString(bb);
                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // This scheme has no digit split off the item reference, so crownComboBox6 is
                    // reset to 0. The URI templates for index 20 do not read crownComboBox6.
                    crownComboBox6.SelectedIndex = 0;
                    // The hex form goes to crownTextBox9 and the binary digit string to
                    // crownTextBox10. Every re-encoding branch below ends with the same pair of
                    // assignments.
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 58 selects scheme index 19, shown with the gdti-113 prefix, and
                // re-encodes with GDTI113ToBinary using the same four-field parse as header 62.
                case 58:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = strTagFormat.Split(':')[4].Split('.')[3];
                    BitArray bb21 = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb21);
                    RensaRelCommon.BitArray2Bytes(bb21);
                    dd1 = RensaRelCommon.BitArray2HexString(bb21);
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 44 selects scheme index 18, shown with the gdti-96 prefix, and re-encodes
                // with GDTI96ToBinary.
                case 44:
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = strTagFormat.Split(':')[4].Split('.')[3];
                    BitArray bb22 = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb22);
                    RensaRelCommon.BitArray2Bytes(bb22);
                    dd1 = RensaRelCommon.BitArray2HexString(bb22);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 45 selects index 21, shown with the gsrn-96 prefix. Only the filter,
                // company prefix and item reference are parsed. serialNumber keeps the
                // crownTextBox7 text, and the index-21 URIs do not include it.
                case 45:
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    // The filter index is cast to GSRNFilterValue here and passed to
                    // GSRNPToBinary, the same encoder the header-46 branch calls.
                    BitArray bb23 = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb23);
                    RensaRelCommon.BitArray2Bytes(bb23);
                    dd1 = RensaRelCommon.BitArray2HexString(bb23);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 46 selects index 22, shown with the gsrnp-96 prefix. It parses the same
                // three fields as header 45 and also goes through GSRNPToBinary.
                case 46:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    BitArray bb24 = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb24);
                    RensaRelCommon.BitArray2Bytes(bb24);
                    dd1 = RensaRelCommon.BitArray2HexString(bb24);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 48 selects index 3, shown with the sgtin-96 prefix. With the dot fields
                // "3.0614141.812345.6789" the filter becomes 3, companyPrefix "0614141", ds "8",
                // itemReference "12345" and serialNumber "6789".
                case 48:
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    // The first character of the item-reference field is split off into ds and
                    // passed to the encoder on its own. An empty field makes Substring(0, 1) throw
                    // ArgumentOutOfRangeException.
                    ds = itemReference.Substring(0, 1);
                    // A one-character field has nothing left after ds, so itemReference becomes
                    // empty instead of calling Substring with a start index past the end.
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    serialNumber = strTagFormat.Split(':')[4].Split('.')[3];
                    // The split-off digit goes as a separate argument, so SGTIN96ToBinary receives
                    // the item reference without its first character.
                    BitArray bb1 = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, ds, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb1);
                    RensaRelCommon.BitArray2Bytes(bb1);
                    dd1 = RensaRelCommon.BitArray2HexString(bb1);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // ds becomes the crownComboBox6 selection, so "8" selects item 8. A non-digit
                    // first character makes Convert.ToInt32 throw FormatException. The URI stage
                    // later glues this index back in front of crownTextBox5, which restores the
                    // original field.
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(ds);
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 49 selects index 5, shown with the sscc-96 prefix. It splits ds off the
                // second field like the SGTIN branch but parses no serial. The index-5 URIs
                // contain only the prefix, ds and reference, so the crownTextBox7 value passed to
                // SSCC96ToBinary never appears in them.
                case 49:
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    ds = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }

                    BitArray bb2 = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, ds, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb2);
                    RensaRelCommon.BitArray2Bytes(bb2);
                    dd1 = RensaRelCommon.BitArray2HexString(bb2);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(ds);
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 57 selects index 15, shown with the sgln-195 prefix, and re-encodes the
                // four fields with SGLN195ToBinary.
                case 57:
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = strTagFormat.Split(':')[4].Split('.')[3];

                    BitArray bb3 = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb3);
                    RensaRelCommon.BitArray2Bytes(bb3);
                    dd1 = RensaRelCommon.BitArray2HexString(bb3);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 50 selects index 7, whose URI templates carry the sgln-96 prefix, and
                // re-encodes with SGLN96ToBinary.
                case 50:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = strTagFormat.Split(':')[4].Split('.')[3];

                    BitArray bb4 = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb4);
                    RensaRelCommon.BitArray2Bytes(bb4);
                    dd1 = RensaRelCommon.BitArray2HexString(bb4);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 51 selects index 9, shown with the grai-96 prefix, and re-encodes with
                // GRAI96ToBinary.
                case 51:
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = strTagFormat.Split(':')[4].Split('.')[3];

                    BitArray bb5 = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb5);
                    RensaRelCommon.BitArray2Bytes(bb5);
                    dd1 = RensaRelCommon.BitArray2HexString(bb5);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 55 selects index 16, shown with the grai-170 prefix, and re-encodes with
                // GRAI170ToBinary.
                case 55:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = strTagFormat.Split(':')[4].Split('.')[3];

                    BitArray bb6 = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb6);
                    RensaRelCommon.BitArray2Bytes(bb6);
                    dd1 = RensaRelCommon.BitArray2HexString(bb6);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 56 selects index 17, shown with the giai-202 prefix. Only the filter and
                // two fields are parsed, and the index-17 URIs use just crownTextBox4 and
                // crownTextBox5.
                case 56:
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];

                    BitArray bb25 = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb25);
                    RensaRelCommon.BitArray2Bytes(bb25);
                    dd1 = RensaRelCommon.BitArray2HexString(bb25);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 52 selects index 11, shown with the giai-96 prefix, and parses the same
                // two fields after the filter as header 56.
                case 52:
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];


                    BitArray bb7 = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb7);
                    RensaRelCommon.BitArray2Bytes(bb7);
                    dd1 = RensaRelCommon.BitArray2HexString(bb7);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 53 selects index 1, shown with the gid prefixes. Unlike the other
                // branches, the first dot field is read as companyPrefix and no filter is parsed,
                // so the fields are shifted one place to the left.
                case 53:
                    crownComboBox1.SelectedIndex = 1;
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[0];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[1];

                    // GID96ToBinary takes no filter argument, so crownComboBox7 plays no part in
                    // this re-encoding.
                    BitArray bb8 = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
                    dd = RensaRelCommon.BitArray2BinaryString(bb8);
                    RensaRelCommon.BitArray2Bytes(bb8);
                    dd1 = RensaRelCommon.BitArray2HexString(bb8);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // The filter selection is reset to 0 because nothing was parsed for it. The
                    // index-1 URI templates do not read crownComboBox7.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 54 selects index 14 and splits the item-reference field into ds and the
                // remainder in the same way as header 48, then re-encodes with SGTIN96ToBinary.
                case 54:
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    ds = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    serialNumber = strTagFormat.Split(':')[4].Split('.')[2];

                    BitArray bb9 = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, ds, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb9);
                    RensaRelCommon.BitArray2Bytes(bb9);
                    dd1 = RensaRelCommon.BitArray2HexString(bb9);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(ds);
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 61 selects index 34, shown with the cpi-var prefix. ds is still split off
                // and drives crownComboBox6, but CPI_varToBinary takes no ds argument. The encoder
                // therefore sees the reference without its first character.
                case 61:
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    ds = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    serialNumber = strTagFormat.Split(':')[4].Split('.')[3];

                    BitArray bb11 = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb11);
                    RensaRelCommon.BitArray2Bytes(bb11);
                    dd1 = RensaRelCommon.BitArray2HexString(bb11);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(ds);
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 60 selects index 23, shown with the cpi-96 prefix, and passes ds
                // separately to CPI96ToBinary in the same way as the SGTIN branch.
                case 60:
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    ds = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    serialNumber = strTagFormat.Split(':')[4].Split('.')[3];

                    BitArray bb12 = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, ds, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb12);
                    RensaRelCommon.BitArray2Bytes(bb12);
                    dd1 = RensaRelCommon.BitArray2HexString(bb12);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(ds);
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 63 selects index 24, shown with the sgcn-96 prefix, and re-encodes the
                // four fields with SGCN96ToBinary.
                case 63:
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = strTagFormat.Split(':')[4].Split('.')[3];

                    BitArray bb13 = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb13);
                    RensaRelCommon.BitArray2Bytes(bb13);
                    dd1 = RensaRelCommon.BitArray2HexString(bb13);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 59 selects index 40, shown with the adi-var prefix. The filter field is
                // converted once more with Convert.ToInt32 and assigned again, so crownComboBox7
                // ends on the same index either way.
                case 59:
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    int lb = Convert.ToInt32(strTagFormat.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = lb;
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = strTagFormat.Split(':')[4].Split('.')[3];

                    BitArray bb17 = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb17);
                    RensaRelCommon.BitArray2Bytes(bb17);
                    dd1 = RensaRelCommon.BitArray2HexString(bb17);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 64 selects index 37. Here the serial is the fifth dot field, index 4, and
                // the fourth field is skipped. The three string constants go to ITIP110ToBinary
                // exactly as written.
                case 64:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = strTagFormat.Split(':')[4].Split('.')[4];

                    BitArray bb18 = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber,(ITIPFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb18);
                    RensaRelCommon.BitArray2Bytes(bb18);
                    dd1 = RensaRelCommon.BitArray2HexString(bb18);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 65 selects index 38 and parses the fields the same way as header 64, but
                // re-encodes with ITIP212ToBinary.
                case 65:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((strTagFormat.Split(':')[4].Split('.')[0]));
                    companyPrefix = strTagFormat.Split(':')[4].Split('.')[1];
                    itemReference = strTagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = strTagFormat.Split(':')[4].Split('.')[4];

                    BitArray bb19 = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber,(ITIPFilterValue)crownComboBox7.SelectedIndex);
                    dd = RensaRelCommon.BitArray2BinaryString(bb19);
                    RensaRelCommon.BitArray2Bytes(bb19);
                    dd1 = RensaRelCommon.BitArray2HexString(bb19);
                    crownTextBox4.Text = companyPrefix;

                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = dd1;
                    crownTextBox10.Text = dd;
                    break;
                // Header 47 and headers 240 to 254 leave every control untouched. The URI stage
                // then runs on the previous crownComboBox1 selection and the previous field text,
                // and crownTextBox9 and crownTextBox10 keep their old contents.
                case 47:
                    break;
                case 240:
                    break;
                case 241:
                    break;
                case 242:
                    break;
                case 243:
                    break;
                case 244:
                    break;
                case 245:
                    break;
                case 246:
                    break;
                case 247:
                    break;
                case 248:
                    break;
                case 249:
                    break;
                case 250:
                    break;
                case 251:
                    break;
                case 252:
                    break;
                case 253:
                    break;
                case 254:
                    break;
            }


            // vv receives the pure identity URI and ss the tag URI. Both stay empty when the
            // scheme index has no case below, so crownTextBox3 then gets only a line break.
            string vv = "";
            string ss = "";

            // The index is read back from the control rather than carried from the header switch,
            // so this stage works the same for headers that changed nothing. It then uses whatever
            // scheme was selected before.
            int ttt1 = crownComboBox1.SelectedIndex;
            switch (ttt1)
            {
                // The GID identity URI joins the three field boxes with dots. It has no filter
                // part.
                case 1://GID-96
                    vv = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Indices 2 and 3 share one template. The crownComboBox6 index is put back in
                // front of crownTextBox5, so the example fields give
                // "urn:epc:id:sgtin-96:0614141.812345.6789". The header switch never selects index
                // 2; it is reached only if crownComboBox1 kept an earlier selection.
                case 2://sgtin96
                    vv = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 3:
                    vv = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 14 builds the identity URI with the same digit-rejoining as indices 2 and
                // 3, under the sgtin-198 prefix.
                case 14://sgtin 198
                    vv = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;                    
                    break;
                // The SSCC identity URI puts the split-off digit back before the reference and
                // leaves out crownTextBox7 entirely.
                case 4://sscc96
                    vv = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    vv = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                // Indices 6 and 7 give the same sgln-96 identity URI from three dot-joined boxes.
                // Only index 7 is set by the header switch.
                case 6://sgln
                    vv = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 7:
                    vv = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    vv = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                // Indices 8 and 9 give the grai-96 identity URI, and index 16 gives the same
                // layout with the grai-170 prefix.
                case 8://grai
                    vv = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    vv = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    vv = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The GIAI identity URIs, for indices 10, 11 and 17, carry only the company prefix
                // and the reference box. Any text in crownTextBox7 is ignored.
                case 10:
                    vv = "urn:epc:id:giai" + "-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11://giai
                    vv = "urn:epc:id:giai" + "-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    vv = "urn:epc:id:giai" + "-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                // The usdod templates use crownTextBox4 and crownTextBox7 and skip crownTextBox5.
                // The header switch never selects indices 12 or 13.
                case 12://usdod
                    vv = "urn:epc:id:usdod:" + crownTextBox4.Text + "."  + crownTextBox7.Text;
                    break;
                case 13:
                    vv = "urn:epc:id:usdod:" + crownTextBox4.Text + "."  + crownTextBox7.Text;
                    break;
                // Indices 18, 19 and 20 share one layout with three dot-joined fields and differ
                // only in the gdti size suffix.
                case 18:
                    vv = "urn:epc:id:gdti" + "-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    vv = "urn:epc:id:gdti" + "-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    vv = "urn:epc:id:gdti" + "-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // GSRN and GSRNP identity URIs carry two fields, matching the two values parsed
                // for headers 45 and 46.
                case 21:
                    vv = "urn:epc:id:gsrn" + "-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    vv = "urn:epc:id:gsrnp" + "-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                // Indices 23 and 24 produce cpi-96 and sgcn-96 identity URIs from three dot-joined
                // fields.
                case 23:
                    vv = "urn:epc:id:cpi" + "-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    vv = "urn:epc:id:sgcn" + "-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Indices 25 to 36 and 39 build URLs under the GS1 resolver host instead of URNs.
                // The header switch never selects them except 34, so they apply only when
                // crownComboBox1 kept such a selection. The joined prefix and reference go through
                // BarCodeHelper.EAN13_CRC_TEST, and "/01/0" adds a literal zero before the result.
                case 25:
                    string cc25 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    vv = "https://id.gs1.org" + "/01/0" + cc25 + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    string cc26 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    vv = "https://id.gs1.org" + "/01/0" + cc26 + "/21/" + crownTextBox7.Text;
                    break;
                // Index 27 uses no helper and just concatenates the two boxes after a literal "0".
                case 27:
                    vv = "https://id.gs1.org" + "/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    string cc28 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    vv = "https://id.gs1.org" + "/414/" + cc28 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    string cc29 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    vv = "https://id.gs1.org" + "/8003/0" + cc29 + crownTextBox7.Text;
                    break;
                case 30:
                    vv = "https://id.gs1.org" + "/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    vv = "https://id.gs1.org" + "/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    vv = "https://id.gs1.org" + "/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    string cc33 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    vv = "https://id.gs1.org" + "/253/" + cc33 + crownTextBox7.Text;
                    break;
                // Index 34, which header 61 selects, builds a dotted cpi-var URN from the three
                // boxes without the split-off digit.
                case 34:
                    vv = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Indices 35 and 36 both start with the 8010 path. Index 35 adds crownTextBox7
                // under a separate 8011 segment, while index 36 appends it directly to the
                // helper's result.
                case 35:
                    vv = "https://id.gs1.org" + "/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    string cc36 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    vv = "https://id.gs1.org" + "/8010/" + cc36 + crownTextBox7.Text;
                    // Indices 37 and 38 put the filter index into the identity URI. The reference,
                    // the literal "1025" and the serial are joined with no separator, so reference
                    // "123" and serial "7" give "1231025" followed by "7".
                    break;
                case 37:
                    vv = "urn:epc:id:itip-110:"+ crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text +"1025"+crownTextBox7.Text;
                    break;
                case 38:
                    vv = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;

                    break;
                // Index 39 prepends the filter index digits to prefix, reference and "1025" before
                // the "/21/" serial segment.
                case 39:
                    string ss39 =(crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text+"1025");
                    vv = "https://id.gs1.org/8006/" + ss39+"/21/"+ crownTextBox7.Text;
                    break;
                // Index 40 is the only URN identity template here besides itip that includes the
                // filter index, taken from crownComboBox7.
                case 40:
                    vv = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 0 deliberately builds nothing, leaving vv empty.
                case 0:
                   
                    break;
            }
            // The tag URI switch reads the same selection again. Most URN templates add the
            // crownComboBox7 index and a dot right after the scheme prefix, so the example fields
            // give "urn:epc:tag:sgtin-96:3.0614141.812345.6789".
            int dst11 = crownComboBox1.SelectedIndex;
            switch (dst11)
            {
                // GID and usdod tag URIs carry no filter, so they look like their identity forms
                // with "tag" in place of "id".
                case 1://GID-96
                    ss = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2://sgtin96
                    ss = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    ss = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    ss = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4://sscc96
                    ss = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    ss = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6://sgln
                    ss = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7://sgln
                    ss = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15://sgln195
                    ss = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // GRAI tag URIs for indices 8, 9 and 16 put the filter first, then the three field
                // boxes.
                case 8://grai
                    ss = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    ss = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    ss = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // GIAI tag URIs carry the filter and two fields, leaving out crownTextBox7 as the
                // identity form does.
                case 10:
                    ss = "urn:epc:tag:giai" + "-96:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11://giai
                    ss = "urn:epc:tag:giai" + "-96:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17://giai202
                    ss = "urn:epc:tag:giai" + "-202:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12://usdod
                    ss = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    ss = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                // The gdti tag templates follow the same filter-plus-three-fields layout,
                // differing only in size suffix.
                case 18:
                    ss = "urn:epc:tag:gdti" + "-96:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    ss = "urn:epc:tag:gdti" + "-113:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    ss = "urn:epc:tag:gdti" + "-174:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // GSRN and GSRNP tag URIs carry the filter and two fields only.
                case 21:
                    ss = "urn:epc:tag:gsrn" + "-96:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    ss = "urn:epc:tag:gsrnp" + "-96:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    ss = "urn:epc:tag:cpi" + "-96:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    ss = "urn:epc:tag:sgcn" + "-96:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // For the resolver-URL indices the tag line is built exactly as the identity line,
                // so crownTextBox3 shows the same URL twice.
                case 25:
                    string cc25 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ss = "https://id.gs1.org" + "/01/0" + cc25 + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    string cc26 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ss = "https://id.gs1.org" + "/01/0" + cc26 + "/21/" + crownTextBox7.Text;
                    break;
                case 27:
                    ss = "https://id.gs1.org" + "/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    string cc28 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ss = "https://id.gs1.org" + "/414/" + cc28 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    string cc29 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ss = "https://id.gs1.org" + "/8003/0" + cc29 + crownTextBox7.Text;
                    break;
                case 30:
                    ss = "https://id.gs1.org" + "/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    ss = "https://id.gs1.org" + "/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    ss = "https://id.gs1.org" + "/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    string cc33 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ss = "https://id.gs1.org" + "/253/" + cc33 + crownTextBox7.Text;
                    break;
                // The cpi-var and adi-var tag templates put the filter first, then the three
                // fields joined by dots.
                case 34:
                    ss = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    ss = "https://id.gs1.org" + "/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    string cc36 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ss = "https://id.gs1.org" + "/8010/" + cc36 + crownTextBox7.Text;
                    break;
                // The itip tag templates join the reference, "1025" and the serial without
                // separators, as their identity forms do.
                case 37:
                    ss = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownComboBox7.SelectedIndex.ToString()+ '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    ss = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    string ff = (crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025");
                    ss = "https://id.gs1.org/8006/" + ff+"/21/"+ crownTextBox7.Text;
                    break;
                case 40:
                    ss = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + '.' + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 0 leaves ss empty, matching the empty vv from the first URI switch.
                case 0:

                    break;
            }
            // The two URIs are placed on separate lines. When both are empty, crownTextBox3 ends
            // up holding only the line break.
            crownTextBox3.Text = vv + Environment.NewLine + ss;
           
        }
    }
}
