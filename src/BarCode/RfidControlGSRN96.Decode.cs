/*
 * Takes a tag's EPC as a hex string, decodes it, and fills this form's editing controls with the
 * decoded fields. Byte 0 of the decoded bytes selects a scheme branch. That branch writes a scheme
 * index into crownComboBox1 and reads the filter and data fields from the dot-separated part of
 * the decoded tag string. It then re-encodes those fields through RensaRelBinaryEncoding and shows
 * the result as hex and binary. A second stage then reads the controls back to build a
 * pure-identity URI and a tag URI, so the two stages share the form's controls as their only
 * state. Both URIs end up in crownTextBox3.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;

namespace BarCode
{
	public partial class RfidControlGSRN96 : LostForm
	{


        /// <summary>
        /// Decodes the hex EPC in epc and rewrites the form from it; it returns nothing. A
        /// malformed or short decoded string throws out of this method part-way through. In that
        /// case the controls keep whatever values the earlier lines had already written.
        /// </summary>
        private void DeCoding(string epc)
        {
            // A new decoder and a new encoder are created on each call, so the method keeps no
            // decoder state between reads.
            var rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // HexString2Bytes turns the hex text into the byte array that both the decoder and the
            // header switch use. If it returns an empty array, the epcbuf[0] read below throws
            // IndexOutOfRangeException.
            byte[] epcbuf = HexString2Bytes(epc);
            // The decoded string is split on ':' and element 4 is taken as the field list. For a
            // result such as urn:epc:tag:sgtin-96:3.0614141.812345.6789, element 4 is
            // 3.0614141.812345.6789, and splitting that on '.' gives 3, 0614141, 812345 and 6789.
            // A string with fewer than five ':' parts makes every index 4 access below throw.
            var decoding = rensaRelBinaryDecoding.DeCoding2TagFormat(epcbuf);
            // The encoder rebuilds the bit pattern from the parsed fields, so the hex and binary
            // boxes show the encoder's output and not the raw input bytes.
            var rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // bs and hs stay empty for the header values that have no decoding branch. For those
            // headers the hex and binary boxes are not touched at all.
            string bs = "";
            string hs = "";
            // These locals are seeded from the form before any parsing. Any field that a branch
            // does not parse is therefore passed to the encoder, and written back, with the value
            // the box already held.
            string companyPrefix = crownTextBox4.Text;
            string itemReference = crownTextBox5.Text;
            string se = crownTextBox7.Text;
            // fs holds the indicator or filler digit as text. It starts as the current
            // crownComboBox6 index, so branches that never split one off keep the user's current
            // choice.
            string fs = crownComboBox6.SelectedIndex.ToString();
            // Byte 0 of the EPC is the header byte. Every branch below is chosen by its exact
            // value alone; the rest of the bytes are read only through the decoder's string.
            var fh = epcbuf[0];
            // Each branch sets crownComboBox1 to a fixed scheme index. The URI switches further
            // down key on that same index, so a maintainer who changes a number here must change
            // the matching case there too. Header 0x30, for example, maps to index 3, and index 3
            // builds the sgtin-96 URIs.
            switch (fh)
            {
                // GDTI-174 uses four fields: filter, company prefix, document type and serial,
                // taken from positions 0 to 3 of the field list.
                case 0x3E: //GDTI-174
                    this.crownComboBox1.SelectedIndex = 20;
                    // Field 0 is parsed as an integer and used directly as the filter combo's
                    // index. This assumes that combo lists its filter values in numeric order
                    // starting at 0. A non-numeric field makes Convert.ToInt16 throw
                    // FormatException.
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    // Each field access splits the whole decoded string again. The result is the
                    // same every time, so only readability depends on how these lines are
                    // arranged.
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    // For GDTI the serial comes from position 3. With 3.0614141.12345.400 that
                    // would give prefix 0614141, reference 12345 and serial 400.
                    se = decoding.Split(':')[4].Split('.')[3];

                    // The filter is cast from the combo index to the scheme's filter enum. The
                    // cast is unchecked, so any integer value passes through to the encoder.
                    BitArray gdti174ba = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, se, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    // The binary string and the hex string come from the same BitArray, so the two
                    // boxes always show the same bits.
                    bs = RensaRelCommon.BitArray2BinaryString(gdti174ba);
                    byte[] gdti174b = RensaRelCommon.BitArray2Bytes(gdti174ba);
                    hs = RensaRelCommon.BitArray2HexString(gdti174ba);
                    // Setting the scheme index again after encoding leaves crownComboBox1 at 20
                    // when the controls are written below.
                    this.crownComboBox1.SelectedIndex = 20;
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    // GDTI has no indicator digit, so the indicator combo is reset to 0. That 0
                    // never shows up in the GDTI URIs, because those cases do not read
                    // crownComboBox6.
                    this.crownComboBox6.SelectedIndex = 0;
                    // crownTextBox9 receives the re-encoded hex and crownTextBox10 the matching
                    // binary string. Every decoding branch ends by writing these two boxes in the
                    // same way.
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // GDTI-113 follows the same four-field layout as GDTI-174 and differs only in the
                // encoder call and the scheme index 19.
                case 0x3A: //GDTI-113
                    this.crownComboBox1.SelectedIndex = 19;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    se = decoding.Split(':')[4].Split('.')[3];

                    // The fields are re-encoded with the 113-bit GDTI encoder under the same
                    // filter cast as the other GDTI cases.
                    BitArray gdti113ba = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, se, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(gdti113ba);
                    byte[] gdti113b = RensaRelCommon.BitArray2Bytes(gdti113ba);
                    hs = RensaRelCommon.BitArray2HexString(gdti113ba);
                    this.crownComboBox1.SelectedIndex = 19;
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // GDTI-96 uses the same four fields again, with scheme index 18 and the 96-bit
                // encoder.
                case 0x2C: //GDTI-96
                    this.crownComboBox1.SelectedIndex = 18;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    se = decoding.Split(':')[4].Split('.')[3];

                    // The serial parsed from position 3 is passed as the last text field, just as
                    // in the other GDTI cases.
                    BitArray gdti96ba = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, se, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(gdti96ba);
                    byte[] gdti96b = RensaRelCommon.BitArray2Bytes(gdti96ba);
                    hs = RensaRelCommon.BitArray2HexString(gdti96ba);
                    this.crownComboBox1.SelectedIndex = 18;
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // For this header only filter, prefix and reference are parsed. The serial is not
                // read, so se keeps the crownTextBox7 value from the start of the method.
                case 0x2D: //GSRN-96
                    this.crownComboBox1.SelectedIndex = 21;
                    // The filter index parsed here is cast to GSRNFilterValue in the encoder call
                    // below.
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];

                    BitArray gsrn96ba = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, se, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(gsrn96ba);
                    byte[] gsrn96b = RensaRelCommon.BitArray2Bytes(gsrn96ba);
                    hs = RensaRelCommon.BitArray2HexString(gsrn96ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // GSRNP-96 parses the same three fields as the preceding branch and selects scheme
                // index 22.
                case 0x2E: //GSRNP-96
                    this.crownComboBox1.SelectedIndex = 22;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];

                    BitArray gsrnp96ba = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, se, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(gsrnp96ba);
                    byte[] gsrnp96b = RensaRelCommon.BitArray2Bytes(gsrnp96ba);
                    hs = RensaRelCommon.BitArray2HexString(gsrnp96ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // In SGTIN-96 the first digit of field 2 is the indicator digit, held in its own
                // combo, and the remaining digits are the item reference proper.
                case 0x30: //SGTIN-96
                    this.crownComboBox1.SelectedIndex = 3;
                    // The filter becomes the crownComboBox7 index, just as it does for every
                    // scheme except GID.
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    // The first character is split off as the indicator. An empty field 2 makes
                    // Substring(0, 1) throw ArgumentOutOfRangeException.
                    fs = itemReference.Substring(0, 1);
                    // When the reference is a single digit, only the indicator exists. For
                    // example, 8 gives fs 8 and an empty item reference, and the else branch
                    // avoids calling Substring(1, 0).
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    // The serial is field 3, so 3.0614141.812345.6789 ends up as prefix 0614141,
                    // indicator 8, reference 12345 and serial 6789.
                    se = decoding.Split(':')[4].Split('.')[3];

                    // The indicator travels to the encoder as its own argument, between the item
                    // reference and the serial.
                    BitArray sgtin96ba = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, fs, se, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(sgtin96ba);
                    byte[] sgtin96b = RensaRelCommon.BitArray2Bytes(sgtin96ba);
                    hs = RensaRelCommon.BitArray2HexString(sgtin96ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    // The indicator digit is turned back into a combo index. Indicator 8 selects
                    // index 8, which assumes the combo lists the digits 0 to 9 in order.
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(fs);
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // SSCC-96 reads filter, prefix and the serial reference, and splits off the first
                // digit as the extension, stored in the indicator combo. No field 3 is parsed.
                case 0x31: //SSCC-96
                    this.crownComboBox1.SelectedIndex = 5;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    // The digit split here works as it does for SGTIN: the first character goes to
                    // fs and any remaining characters stay in itemReference.
                    fs = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }

                    // The extension digit is passed separately to the SSCC encoder, just as the
                    // indicator is passed to the SGTIN encoder.
                    BitArray sscc96ba = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, fs, se, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(sscc96ba);
                    byte[] sscc96b = RensaRelCommon.BitArray2Bytes(sscc96ba);
                    hs = RensaRelCommon.BitArray2HexString(sscc96ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    // The extension digit selects the crownComboBox6 entry, and the sscc-96 URIs
                    // later put it back in front of the reference.
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(fs);
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // SGLN-195 reads filter, prefix, location reference and extension from positions 0
                // to 3.
                case 0x39: //SGLN-195
                    this.crownComboBox1.SelectedIndex = 15;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    se = decoding.Split(':')[4].Split('.')[3];

                    // Field 3 (se) travels to the encoder as the extension argument.
                    BitArray sgln195ba = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, se, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(sgln195ba);
                    byte[] sgln195b = RensaRelCommon.BitArray2Bytes(sgln195ba);
                    hs = RensaRelCommon.BitArray2HexString(sgln195ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // SGLN-96 has the same four-field layout as SGLN-195 and uses scheme index 7.
                case 0x32: //SGLN-96
                    this.crownComboBox1.SelectedIndex = 7;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    se = decoding.Split(':')[4].Split('.')[3];

                    BitArray sgln96ba = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, se, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(sgln96ba);
                    byte[] sgln96b = RensaRelCommon.BitArray2Bytes(sgln96ba);
                    hs = RensaRelCommon.BitArray2HexString(sgln96ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // GRAI-96 reads filter, prefix, asset type and serial from positions 0 to 3.
                case 0x33: //GRAI-96
                    this.crownComboBox1.SelectedIndex = 9;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    se = decoding.Split(':')[4].Split('.')[3];

                    BitArray grai96ba = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, se, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(grai96ba);
                    byte[] grai96b = RensaRelCommon.BitArray2Bytes(grai96ba);
                    hs = RensaRelCommon.BitArray2HexString(grai96ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // GRAI-170 parses exactly as GRAI-96 does but uses the 170-bit encoder and scheme
                // index 16.
                case 0x37: //GRAI-170
                    this.crownComboBox1.SelectedIndex = 16;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    se = decoding.Split(':')[4].Split('.')[3];

                    BitArray grai170ba = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, se, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(grai170ba);
                    byte[] grai170b = RensaRelCommon.BitArray2Bytes(grai170ba);
                    hs = RensaRelCommon.BitArray2HexString(grai170ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // GIAI-202 has no separate serial. Field 2 is the whole individual asset
                // reference, and se keeps the value it had in the box.
                case 0x38: //GIAI-202
                    this.crownComboBox1.SelectedIndex = 17;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    // The asset reference goes to the encoder as itemReference, and the giai URIs
                    // later print it straight after the prefix.
                    itemReference = decoding.Split(':')[4].Split('.')[2];

                    BitArray giai202ba = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, se, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(giai202ba);
                    byte[] giai202b = RensaRelCommon.BitArray2Bytes(giai202ba);
                    hs = RensaRelCommon.BitArray2HexString(giai202ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // GIAI-96 uses the same two data fields as GIAI-202, with scheme index 11.
                case 0x34: //GIAI-96
                    this.crownComboBox1.SelectedIndex = 11;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];

                    BitArray giai96ba = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, se, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(giai96ba);
                    byte[] giai96b = RensaRelCommon.BitArray2Bytes(giai96ba);
                    hs = RensaRelCommon.BitArray2HexString(giai96ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // GID-96 has no filter field, so the field list starts straight at the first data
                // field.
                case 0x35: //GID-96
                    this.crownComboBox1.SelectedIndex = 1;
                    // Positions 0 and 1 are read here, and the GID encoder takes no filter
                    // argument.
                    companyPrefix = decoding.Split(':')[4].Split('.')[0];
                    itemReference = decoding.Split(':')[4].Split('.')[1];

                    // GID is encoded from the two parsed fields plus se, which keeps the
                    // crownTextBox7 value from the start of the method.
                    BitArray gid96ba = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, se);
                    bs = RensaRelCommon.BitArray2BinaryString(gid96ba);
                    byte[] gid96b = RensaRelCommon.BitArray2Bytes(gid96ba);
                    hs = RensaRelCommon.BitArray2HexString(gid96ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    // The filter combo is set to 0 because GID has no filter. The gid URIs below
                    // do not read the filter combo.
                    this.crownComboBox7.SelectedIndex = 0;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // The indicator digit is split off and the filter index set in the same way as in
                // the SGTIN-96 branch, with scheme index 14.
                case 0x36: //SGTIN-198
                    this.crownComboBox1.SelectedIndex = 14;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    // This is the same split as in the other indicator-bearing schemes: the first
                    // character of field 2 becomes fs.
                    fs = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    se = decoding.Split(':')[4].Split('.')[2];

                    BitArray sgtin198ba = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, fs, se, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(sgtin198ba);
                    byte[] sgtin198b = RensaRelCommon.BitArray2Bytes(sgtin198ba);
                    hs = RensaRelCommon.BitArray2HexString(sgtin198ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(fs);
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // The CPI-VAR branch splits the first digit of field 2 into the indicator combo,
                // just as the SGTIN branches do, and reads field 3 as the serial.
                case 0x3D: //CPI-VAR
                    this.crownComboBox1.SelectedIndex = 34;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    // fs here only drives crownComboBox6 and the later URIs, where crownComboBox6
                    // does not appear for index 34.
                    fs = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    se = decoding.Split(':')[4].Split('.')[3];

                    BitArray cpivarba = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, se, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(cpivarba);
                    byte[] cpivarb = RensaRelCommon.BitArray2Bytes(cpivarba);
                    hs = RensaRelCommon.BitArray2HexString(cpivarba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(fs);
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // CPI-96 splits an indicator digit off field 2 and passes it to the encoder as a
                // separate argument.
                case 0x3C: //CPI-96
                    this.crownComboBox1.SelectedIndex = 23;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    fs = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    se = decoding.Split(':')[4].Split('.')[3];

                    // The arguments are prefix, the reference without its first digit, that digit,
                    // serial, and the filter enum.
                    BitArray cpi96ba = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, fs, se, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(cpi96ba);
                    byte[] cpi96b = RensaRelCommon.BitArray2Bytes(cpi96ba);
                    hs = RensaRelCommon.BitArray2HexString(cpi96ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(fs);
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // SGCN-96 reads filter, prefix, coupon reference and serial extension from
                // positions 0 to 3.
                case 0x3F: //SGCN-96
                    this.crownComboBox1.SelectedIndex = 24;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    se = decoding.Split(':')[4].Split('.')[3];

                    BitArray sgcn96ba = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, se, (SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(sgcn96ba);
                    byte[] sgcn96b = RensaRelCommon.BitArray2Bytes(sgcn96ba);
                    hs = RensaRelCommon.BitArray2HexString(sgcn96ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // ADI-VAR reads filter, CAGE or DoDAAC-style prefix, part number and serial from
                // positions 0 to 3. It uses scheme index 40.
                case 0x3B: //ADI-VAR
                    this.crownComboBox1.SelectedIndex = 40;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    int fadi = Convert.ToInt32(decoding.Split(':')[4].Split('.')[0]);
                    this.crownComboBox7.SelectedIndex = fadi;
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    se = decoding.Split(':')[4].Split('.')[3];

                    // The filter has already been written to the combo and is read back from it
                    // for the cast, as in the other branches.
                    BitArray adivarba = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, se, (ADIFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(adivarba);
                    byte[] adivarb = RensaRelCommon.BitArray2Bytes(adivarba);
                    hs = RensaRelCommon.BitArray2HexString(adivarba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // ITIP-110 reads the serial from field 4 instead of field 3, and field 3 is not
                // read at all.
                case 0x40: //ITIP-110
                    this.crownComboBox1.SelectedIndex = 37;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    // With 2.0614141.812345.xxxx.77 as the field list, se would be 77.
                    se = decoding.Split(':')[4].Split('.')[4];

                    // The three text arguments in the middle are fixed literals, not taken from
                    // the decoded fields. The re-encoded bits therefore carry these values, and
                    // the URIs below insert the fixed text 1025 in the matching place.
                    BitArray itip110ba = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "10", "25", se, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(itip110ba);
                    byte[] itip110b = RensaRelCommon.BitArray2Bytes(itip110ba);
                    hs = RensaRelCommon.BitArray2HexString(itip110ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // ITIP-212 parses exactly like ITIP-110, with field 4 as the serial, and differs
                // in the encoder call and scheme index 38.
                case 0x41: //ITIP-212
                    this.crownComboBox1.SelectedIndex = 38;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    companyPrefix = decoding.Split(':')[4].Split('.')[1];
                    itemReference = decoding.Split(':')[4].Split('.')[2];
                    se = decoding.Split(':')[4].Split('.')[4];

                    BitArray itip212ba = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "10", "25", se, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                    bs = RensaRelCommon.BitArray2BinaryString(itip212ba);
                    byte[] itip212b = RensaRelCommon.BitArray2Bytes(itip212ba);
                    hs = RensaRelCommon.BitArray2HexString(itip212ba);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = se;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hs;
                    this.crownTextBox10.Text = bs;
                    break;
                // For user-defined headers from 0xF0 to 0xFE nothing is parsed. crownComboBox1
                // keeps its earlier index, so the URIs below are rebuilt from whatever the form
                // already showed.
                case 0xF0: //USER
                case 0xF1: //USER
                case 0xF2: //USER
                case 0xF3: //USER
                case 0xF4: //USER
                case 0xF5: //USER
                case 0xF6: //USER
                case 0xF7: //USER
                case 0xF8: //USER
                case 0xF9: //USER
                case 0xFA: //USER
                case 0xFB: //USER
                case 0xFC: //USER
                case 0xFD: //USER
                case 0xFE: //USER
                    break;
                // The USDOD-64 header is matched but, like the user range, changes no control.
                case 0x2F: //USDOD-64
                    break;
                // Unknown headers fall through in the same way. Only the URI stage below then
                // runs, using the existing contents of the form.
                default:
                    break;
            }

            // epcu collects the pure-identity form and epci the tag form. Both stay empty when the
            // scheme index is 0 or has no case.
            string epcu = "";
            string epci = "";

            // Both URI switches read the index back from the control and not from fh. They
            // therefore also run for headers the first switch ignored, as well as for indices it
            // never sets, such as 2, 4 or 6.
            int ez = this.crownComboBox1.SelectedIndex;
            // The identity forms leave out the filter, because the filter belongs to the tag
            // encoding and not to the identity.
            switch (ez)
            {
                case 0: break;
                case 1:
                    // A GID URI is prefix, object class and serial joined by dots, taken straight
                    // from the three text boxes.
                    epcu = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 2:
                    // The indicator digit is put back in front of the item reference. Indicator 8
                    // with reference 12345 and serial 6789 gives 0614141.812345.6789, which
                    // matches the field order parsed above.
                    epcu = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 3:
                    epcu = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 14:
                    epcu = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 4:
                    // An SSCC has no serial part. The extension digit is prefixed to the serial
                    // reference, and crownTextBox7 is not used.
                    epcu = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 5:
                    epcu = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 6:
                    epcu = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 7:
                    epcu = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 15:
                    epcu = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 8:
                    epcu = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 9:
                    epcu = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16:
                    epcu = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 10:
                    epcu = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 11:
                    epcu = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 17:
                    epcu = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod forms use only the prefix and serial boxes and leave out
                    // crownTextBox5.
                    epcu = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 13:
                    epcu = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 18:
                    epcu = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 19:
                    epcu = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 20:
                    epcu = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 21:
                    // The gsrn forms carry prefix and service reference only; crownTextBox7 is not
                    // part of them.
                    epcu = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 22:
                    epcu = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 23:
                    epcu = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 24:
                    epcu = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 25:
                    // From index 25 onward the identity is built as a web link rather than a URN.
                    // The key comes from EAN13_CRC_TEST applied to prefix and reference joined
                    // together, with no dot between them.
                    var sgtinGtin13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    // A leading 0 is placed before the returned key, and the serial follows after
                    // the 21 path segment.
                    epcu = "https://id.gs1.org/01/" + "0" + sgtinGtin13 + "/21/" + this.crownTextBox7.Text;
                    break;
                case 26:
                    var dsgtinGtin13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    epcu = "https://id.gs1.org/01/" + "0" + dsgtinGtin13 + "/21/" + this.crownTextBox7.Text;
                    break;
                case 27:
                    // For index 27 the prefix and reference are joined with a leading 0 and no
                    // check-digit call.
                    epcu = "https://id.gs1.org/00/" + "0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;
                case 28:
                    var glnKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    epcu = "https://id.gs1.org/414/" + glnKey + "/254/" + this.crownTextBox7.Text;
                    break;
                case 29:
                    var graiKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    // The GRAI-style link joins the key and the serial with no separator after the
                    // leading 0.
                    epcu = "https://id.gs1.org/8003/" + "0" + graiKey + this.crownTextBox7.Text;
                    break;
                case 30:
                    epcu = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;
                case 31:
                    epcu = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;
                case 32:
                    epcu = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;
                case 33:
                    var gdtiKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    epcu = "https://id.gs1.org/253/" + gdtiKey + this.crownTextBox7.Text;
                    break;
                case 34:
                    epcu = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 35:
                    // Prefix and reference are joined as the first key, and the serial is added
                    // after the second path segment.
                    epcu = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                    break;
                case 36:
                    var sgcnKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    epcu = "https://id.gs1.org/8010/" + sgcnKey + this.crownTextBox7.Text;
                    break;
                case 37:
                    // Indices 37 and 38 build the same ITIP identity text. The filter index comes
                    // first, and the literal 1025 sits between the item reference and the serial,
                    // matching the fixed values passed to the ITIP encoders.
                    epcu = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 38:
                    epcu = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 39:
                    // For index 39 the filter index, prefix, reference and 1025 are joined with no
                    // separators to form one key.
                    string cnitip212 = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                    epcu = "https://id.gs1.org/8006/" + cnitip212 + "/21/" + this.crownTextBox7.Text;
                    break;
                case 40:
                    epcu = "urn:epc:id:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
            }
            // The second switch goes over the same indices again for the tag form. Here most URN
            // cases begin with the filter taken from crownComboBox7.
            int tz = this.crownComboBox1.SelectedIndex;
            switch (tz)
            {
                case 0: break;
                case 1:
                    // The GID tag form has no filter, so it differs from its identity form only in
                    // the tag prefix.
                    epci = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 2:
                    // With filter 3 and the SGTIN example above, this produces a tag URN whose
                    // field part is 3.0614141.812345.6789. That is the same field list the decoder
                    // returned.
                    epci = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 3:
                    epci = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 14:
                    epci = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 4:
                    epci = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 5:
                    epci = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 6:
                    epci = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 7:
                    epci = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 15:
                    epci = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 8:
                    epci = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 9:
                    epci = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16:
                    epci = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 10:
                    // The GIAI tag form is the filter, the prefix and the single asset reference,
                    // with no serial.
                    epci = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 11:
                    epci = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 17:
                    epci = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod tag forms, like the identity forms, carry no filter.
                    epci = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 13:
                    epci = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 18:
                    epci = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 19:
                    epci = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 20:
                    epci = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 21:
                    epci = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 22:
                    epci = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 23:
                    epci = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 24:
                    epci = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 25:
                    var sgtinGtin13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    epci = "https://id.gs1.org/01/" + "0" + sgtinGtin13 + "/21/" + this.crownTextBox7.Text;
                    break;
                case 26:
                    var dsgtinGtin13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    epci = "https://id.gs1.org/01/" + "0" + dsgtinGtin13 + "/21/" + this.crownTextBox7.Text;
                    break;
                case 27:
                    epci = "https://id.gs1.org/00/" + "0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;
                case 28:
                    var glnKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    epci = "https://id.gs1.org/414/" + glnKey + "/254/" + this.crownTextBox7.Text;
                    break;
                case 29:
                    var graiKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    epci = "https://id.gs1.org/8003/" + "0" + graiKey + this.crownTextBox7.Text;
                    break;
                case 30:
                    epci = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;
                case 31:
                    epci = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;
                case 32:
                    epci = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;
                case 33:
                    var gdtiKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    epci = "https://id.gs1.org/253/" + gdtiKey + this.crownTextBox7.Text;
                    break;
                case 34:
                    epci = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 35:
                    epci = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                    break;
                case 36:
                    var sgcnKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    epci = "https://id.gs1.org/8010/" + sgcnKey + this.crownTextBox7.Text;
                    break;
                case 37:
                    epci = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 38:
                    epci = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 39:
                    // The web-link cases from 25 to 39 repeat the identity construction, so both
                    // lines of the output box show the same link for those indices.
                    string ct212 = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                    epci = "https://id.gs1.org/8006/" + ct212 + "/21/" + this.crownTextBox7.Text;
                    break;
                case 40:
                    epci = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
            }



            // Identity and tag forms are written on two lines of one box. When both are empty, the
            // box holds only the line break.
            this.crownTextBox3.Text = epcu + Environment.NewLine + epci;
        }



    }
}
