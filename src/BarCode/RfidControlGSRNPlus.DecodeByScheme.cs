/*
 * Takes one EPC, given as hex text plus its scheme, and fills the form's fields from it. The hex
 * is turned into bytes and decoded twice, into a tag-format string and a pure-identity string. For
 * the fixed-length and variable schemes, the dot-separated fields of the tag string are split into
 * filter, company, reference and serial, re-encoded to bits, and written back to the form as hex
 * and binary text. The method then builds an identity URI and a tag URI from those same form
 * fields, keyed on the scheme combo index chosen in the first step, and writes both, with the pure
 * identity between them, into one multi-line text box. For the Plus schemes the decoder's own
 * strings are shown and the input hex is echoed as given.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using ZXing;

namespace BarCode
{
   public partial class RfidControlGSRNPlus : LostForm
    {
        // ------------------------------------------------------------------------------------解码
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            // Both decoding calls get the same byte array and scheme. tagFormat is the source for
            // all field splitting in the first switch. pureIdentity is shown in the output box,
            // and for the Plus schemes it is used directly as a URI.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // HexString2Bytes is another member of this partial class; the byte array it returns
            // is passed to both decoding calls.
            byte[] epcBytes = HexString2Bytes(epc);
            // tagFormat is split on ':' and its fifth part (index 4) is split again on '.'. For a
            // string like "urn:epc:tag:gdti-96:1.0614141.12345.400", the fifth part is
            // "1.0614141.12345.400", which gives fields "1", "0614141", "12345" and "400". Each
            // arm below reads these fields by position, so a string with too few colon or dot
            // parts makes the array indexing throw IndexOutOfRangeException.
            string tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes, ePCT);
            // pureIdentity is not split or parsed anywhere. It is only placed into the output
            // text, and for Plus indices it also becomes a URI.
            string pureIdentity = rensaRelBinaryDecoding.DeCoding(epcBytes, ePCT);

            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // These start empty and stay empty for the Plus arms and for any scheme without an
            // arm, because only the re-encoding arms assign them.
            string binaryString = "";
            string hexString = "";

            // The current form values are read first and act as defaults for fields the tag string
            // does not supply. GSRN96, GSRNP96, SSCC96, GIAI96 and GIAI202 never assign
            // filterValue, so it keeps crownTextBox7's text. Only the partition-splitting arms and
            // the two CPI arms replace partitionValue.
            string GSRNCompanyCodeValue = crownTextBox4.Text;
            string GSRNIdentityValue = crownTextBox5.Text;
            string filterValue;
            string partitionValue;
            filterValue = crownTextBox7.Text;
            // The combo's position, not its item text, becomes partitionValue; position 3 gives
            // "3".
            int i = crownComboBox6.SelectedIndex;
            partitionValue = i.ToString();
            // Each arm first selects the scheme's entry in crownComboBox1. Both URI switches
            // further down key on that index, so an arm that selects the wrong index produces URIs
            // in another scheme's format. An ePCT value with no arm changes nothing here and
            // leaves crownComboBox1 at whatever it held on entry.
            switch (ePCT)
            {
                case BarCodePrint.EPCT.GDTI174:
                    crownComboBox1.SelectedIndex = 20;
                    // Field 0 is the filter. Convert.ToInt16 parses it and it becomes
                    // crownComboBox7's position, which is then cast to GDTIFilterValue for the
                    // encoder, so the combo's item order must follow that enum's numbering. A
                    // non-numeric field throws FormatException; a number past the last item is
                    // rejected by the combo.
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    // Field 1 goes into GSRNCompanyCodeValue and later into crownTextBox4. In the
                    // example above it is "0614141".
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    // Field 3 is stored in filterValue and ends up in crownTextBox7; in the
                    // example above that is "400".
                    filterValue = (tagFormat.Split(':')[4]).Split('.')[3];
                    // The split fields are re-encoded, so the hex and binary boxes show the bit
                    // pattern the encoder builds from them, not the hex that came in.
                    BitArray gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue, filterValue,
                        (GDTIFilterValue)crownComboBox7
                            .SelectedIndex);
                    // The binary text for crownTextBox10 and the hex text for crownTextBox9 both
                    // come from the same BitArray, so the two boxes always describe one pattern.
                    binaryString = RensaRelCommon.BitArray2BinaryString(gdti174Bits);
                    RensaRelCommon.BitArray2Bytes(gdti174Bits);
                    hexString = RensaRelCommon.BitArray2HexString(gdti174Bits);
                    crownComboBox1.SelectedIndex = 20;
                    // The write-back order matters: the URI switches below read these boxes, not
                    // the local variables.
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    // The partition combo is reset to position 0 because this arm parses no
                    // partition digit. The GDTI URI forms do not read it.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Same steps as the GDTI174 arm, with scheme index 19 and the 113-bit encoder.
                case BarCodePrint.EPCT.GDTI113:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    filterValue = (tagFormat.Split(':')[4]).Split('.')[3];
                    // The filter combo position set just above is cast to the encoder's enum, so
                    // the encoder sees field 0 of the tag string.
                    BitArray gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue, filterValue,
                        (GDTIFilterValue)crownComboBox7
                            .SelectedIndex );
                    binaryString = RensaRelCommon.BitArray2BinaryString(gdti113Bits);
                    RensaRelCommon.BitArray2Bytes(gdti113Bits);
                    hexString = RensaRelCommon.BitArray2HexString(gdti113Bits);
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Same steps as the GDTI174 arm, with scheme index 18 and the 96-bit encoder.
                case BarCodePrint.EPCT.GDTI96:
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    filterValue = (tagFormat.Split(':')[4]).Split('.')[3];
                    BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue, filterValue,
                        (GDTIFilterValue)crownComboBox7
                            .SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(gdti96Bits);
                    RensaRelCommon.BitArray2Bytes(gdti96Bits);
                    hexString = RensaRelCommon.BitArray2HexString(gdti96Bits);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Only fields 0 to 2 are read. filterValue still holds crownTextBox7's text from
                // entry; it is passed to the encoder and written back unchanged.
                case BarCodePrint.EPCT.GSRN96:
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    // The filter position is cast to GSRNFilterValue here, not GDTIFilterValue.
                    BitArray gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue, filterValue,
                        (GSRNFilterValue)crownComboBox7
                            .SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
                    RensaRelCommon.BitArray2Bytes(gsrn96Bits);
                    hexString = RensaRelCommon.BitArray2HexString(gsrn96Bits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Same steps as the GSRN96 arm, with scheme index 22 and GSRNPToBinary;
                // filterValue again comes from the form, not the tag.
                case BarCodePrint.EPCT.GSRNP96:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    BitArray gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(GSRNCompanyCodeValue, GSRNIdentityValue, filterValue,
                        (GSRNFilterValue)crownComboBox7
                            .SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(gsrnpBits);
                    RensaRelCommon.BitArray2Bytes(gsrnpBits);
                    hexString = RensaRelCommon.BitArray2HexString(gsrnpBits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Scheme index 3 is selected, so the second and third switches use their index 3
                // arms for this scheme.
                case BarCodePrint.EPCT.SGTIN96:
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    // The first character of field 2 is split off as partitionValue and the
                    // remainder becomes the identity. A field "012345" gives partition "0" and
                    // identity "12345". Field 2 must not be empty, since Substring(0, 1) throws
                    // ArgumentOutOfRangeException on an empty string.
                    partitionValue = GSRNIdentityValue.Substring(0, 1);
                    if (GSRNIdentityValue.Length > 1)
                    {
                        // The length test keeps Substring valid when the field is exactly one
                        // character.
                        GSRNIdentityValue = GSRNIdentityValue.Substring(1,GSRNIdentityValue.Length - 1);
                    }
                    else
                    {
                        // A one-character field such as "7" leaves partition "7" and an empty
                        // identity, so crownTextBox5 is cleared.
                        GSRNIdentityValue = "";
                    }

                    filterValue = (tagFormat.Split(':')[4]).Split('.')[3];
                    // SGTIN96ToBinary takes the identity and the partition digit as separate
                    // arguments, in that order, before filterValue.
                    BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue,
                        partitionValue, filterValue,
                        (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
                    RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                    hexString = RensaRelCommon.BitArray2HexString(sgtin96Bits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    // partitionValue must be a digit that is a valid position in crownComboBox6;
                    // Convert.ToInt32 throws FormatException on anything else. With "0" the combo
                    // goes to position 0, and the URI switches later put "0" back in front of the
                    // identity, which restores "012345".
                    crownComboBox6.SelectedIndex = Convert.ToInt32(partitionValue);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Uses the same partition split as SGTIN96, but field 3 is not read; filterValue
                // keeps crownTextBox7's entry text.
                case BarCodePrint.EPCT.SSCC96:
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    partitionValue = GSRNIdentityValue.Substring(0, 1);
                    if (GSRNIdentityValue.Length > 1)
                    {
                        GSRNIdentityValue = GSRNIdentityValue.Substring(1,GSRNIdentityValue.Length - 1);
                    }
                    else
                    {
                        GSRNIdentityValue = "";
                    }

                    // SSCC96ToBinary takes the same argument order as SGTIN96ToBinary, with
                    // SSCCFilterValue as the filter type.
                    BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue,
                        partitionValue, filterValue,
                        (SSCCFilterValue)crownComboBox7
                            .SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                    RensaRelCommon.BitArray2Bytes(sscc96Bits);
                    hexString = RensaRelCommon.BitArray2HexString(sscc96Bits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    // The partition digit goes back to the combo so that the SSCC URIs can glue it
                    // in front of the identity again.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(partitionValue);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Follows the four-field GDTI steps with scheme index 15 and SGLN195ToBinary.
                case BarCodePrint.EPCT.SGLN195:
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    filterValue = (tagFormat.Split(':')[4]).Split('.')[3];
                    // SGLNFilterValue is used for the cast; the combo position must therefore
                    // match that enum's numbering too.
                    BitArray sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue, filterValue,
                        (SGLNFilterValue)crownComboBox7
                            .SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(sgln195Bits);
                    RensaRelCommon.BitArray2Bytes(sgln195Bits);
                    hexString = RensaRelCommon.BitArray2HexString(sgln195Bits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Same as the SGLN195 arm, with scheme index 7 and the 96-bit encoder.
                case BarCodePrint.EPCT.SGLN96:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    filterValue = (tagFormat.Split(':')[4]).Split('.')[3];
                    BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue, filterValue,
                        (SGLNFilterValue)crownComboBox7
                            .SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(sgln96Bits);
                    RensaRelCommon.BitArray2Bytes(sgln96Bits);
                    hexString = RensaRelCommon.BitArray2HexString(sgln96Bits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Four-field steps again, with scheme index 9 and GRAIFilterValue.
                case BarCodePrint.EPCT.GRAI96:
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    filterValue = (tagFormat.Split(':')[4]).Split('.')[3];
                    BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue, filterValue,
                        (GRAIFilterValue)crownComboBox7
                            .SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(grai96Bits);
                    RensaRelCommon.BitArray2Bytes(grai96Bits);
                    hexString = RensaRelCommon.BitArray2HexString(grai96Bits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Same as GRAI96, with scheme index 16 and the 170-bit encoder.
                case BarCodePrint.EPCT.GRAI170:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    filterValue = (tagFormat.Split(':')[4]).Split('.')[3];
                    BitArray grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue, filterValue,
                        (GRAIFilterValue)crownComboBox7
                            .SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(grai170Bits);
                    RensaRelCommon.BitArray2Bytes(grai170Bits);
                    hexString = RensaRelCommon.BitArray2HexString(grai170Bits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Only three fields are read, as in the GSRN arms, so filterValue keeps
                // crownTextBox7's entry text.
                case BarCodePrint.EPCT.GIAI202:
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    // Whatever crownTextBox7 held on entry is passed as filterValue to
                    // GIAI202ToBinary.
                    BitArray giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue, filterValue,
                        (GIAIFilterValue)crownComboBox7
                            .SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(giai202Bits);
                    RensaRelCommon.BitArray2Bytes(giai202Bits);
                    hexString = RensaRelCommon.BitArray2HexString(giai202Bits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Same as GIAI202, with scheme index 11 and GIAI96ToBinary; field 3 is not read.
                case BarCodePrint.EPCT.GIAI96:
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue, filterValue,
                        (GIAIFilterValue)crownComboBox7
                            .SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(giai96Bits);
                    RensaRelCommon.BitArray2Bytes(giai96Bits);
                    hexString = RensaRelCommon.BitArray2HexString(giai96Bits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // This format has no filter field, so fields shift down by one: 0 is the company,
                // 1 the identity, and 2 is stored in filterValue.
                case BarCodePrint.EPCT.GID96:
                    crownComboBox1.SelectedIndex = 1;
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[0];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    filterValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    // GID96ToBinary takes no filter enum, unlike every other encoder call in this
                    // switch.
                    BitArray gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue, filterValue);
                    binaryString = RensaRelCommon.BitArray2BinaryString(gid96Bits);
                    RensaRelCommon.BitArray2Bytes(gid96Bits);
                    hexString = RensaRelCommon.BitArray2HexString(gid96Bits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    // The filter combo is forced to position 0 because nothing is parsed for it.
                    // The GID URIs do not use it.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Same steps as SGTIN96, including the partition split of field 2, with scheme
                // index 14 and the 198-bit encoder.
                case BarCodePrint.EPCT.SGTIN198:
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    partitionValue = GSRNIdentityValue.Substring(0, 1);
                    if (GSRNIdentityValue.Length > 1)
                    {
                        GSRNIdentityValue = GSRNIdentityValue.Substring(1,GSRNIdentityValue.Length - 1);
                    }
                    else
                    {
                        GSRNIdentityValue = "";
                    }

                    filterValue = (tagFormat.Split(':')[4]).Split('.')[3];
                    BitArray sgtin198Bits = rensaRelBinaryEncoding.SGTIN198ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue,
                        partitionValue, filterValue,
                        (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
                    RensaRelCommon.BitArray2Bytes(sgtin198Bits);
                    hexString = RensaRelCommon.BitArray2HexString(sgtin198Bits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(partitionValue);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                
                // The partition is fixed at "0", so crownComboBox6 goes to position 0. The
                // CPI_varToBinary call below takes no partition argument.
                case BarCodePrint.EPCT.CPIVar:
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    partitionValue = "0";

                    filterValue = (tagFormat.Split(':')[4]).Split('.')[3];
                    // The argument order here is company, identity, filterValue and then the
                    // CPIFilterValue cast; there is no partition.
                    BitArray cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(GSRNCompanyCodeValue, GSRNIdentityValue,
                        filterValue, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(cpiVarBits);
                    RensaRelCommon.BitArray2Bytes(cpiVarBits);
                    hexString = RensaRelCommon.BitArray2HexString(cpiVarBits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(partitionValue);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Unlike the variable CPI arm, CPI96ToBinary receives the fixed "0" as its
                // partition argument.
                case BarCodePrint.EPCT.CPI96:
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    partitionValue = "0";

                    filterValue = (tagFormat.Split(':')[4]).Split('.')[3];
                    BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue,
                        partitionValue, filterValue,
                        (CPIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(cpi96Bits);
                    RensaRelCommon.BitArray2Bytes(cpi96Bits);
                    hexString = RensaRelCommon.BitArray2HexString(cpi96Bits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(partitionValue);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Four-field steps with scheme index 24 and SGCNFilterValue.
                case BarCodePrint.EPCT.SGCN96:
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    filterValue = (tagFormat.Split(':')[4]).Split('.')[3];
                    BitArray sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue, filterValue,
                        (SGCNFilterValue)crownComboBox7
                            .SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
                    RensaRelCommon.BitArray2Bytes(sgcn96Bits);
                    hexString = RensaRelCommon.BitArray2HexString(sgcn96Bits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;

                // Scheme index 40 is selected. The URI arms for 40 build adi-var strings.
                case BarCodePrint.EPCT.SylaVan:
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    // Field 0 is parsed again into k and assigned to the filter combo, which
                    // leaves the same position as the line above.
                    int k = Convert.ToInt32((tagFormat.Split(':')[4]).Split('.')[0]);
                    crownComboBox7.SelectedIndex = k;
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    filterValue = (tagFormat.Split(':')[4]).Split('.')[3];
                    // The three text fields and the filter position cast to ADIFilterValue go to
                    // ADI_varToBinary.
                    BitArray adiVarBits = rensaRelBinaryEncoding.ADI_varToBinary(GSRNCompanyCodeValue, GSRNIdentityValue,
                        filterValue, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(adiVarBits);
                    RensaRelCommon.BitArray2Bytes(adiVarBits);
                    hexString = RensaRelCommon.BitArray2HexString(adiVarBits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Field 3 is skipped and field 4 is stored in filterValue, so this tag string must
                // have at least five dot fields or the indexing throws.
                case BarCodePrint.EPCT.ITIP110:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    filterValue = (tagFormat.Split(':')[4]).Split('.')[4];
                    // The three fixed strings "0", "10" and "25" are passed in place of form
                    // values, so nothing typed in the form changes them.
                    BitArray itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue, "0",
                        "10",
                        "25", filterValue, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(itip110Bits);
                    RensaRelCommon.BitArray2Bytes(itip110Bits);
                    hexString = RensaRelCommon.BitArray2HexString(itip110Bits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Same as the ITIP110 arm, including field 4 as filterValue and the fixed strings,
                // with scheme index 38 and ITIP212ToBinary.
                case BarCodePrint.EPCT.ITIP212:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((tagFormat.Split(':')[4]).Split('.')[0]);
                    GSRNCompanyCodeValue = (tagFormat.Split(':')[4]).Split('.')[1];
                    GSRNIdentityValue = (tagFormat.Split(':')[4]).Split('.')[2];
                    filterValue = (tagFormat.Split(':')[4]).Split('.')[4];
                    BitArray itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(GSRNCompanyCodeValue, GSRNIdentityValue, "0",
                        "10",
                        "25", filterValue, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = RensaRelCommon.BitArray2BinaryString(itip212Bits);
                    RensaRelCommon.BitArray2Bytes(itip212Bits);
                    hexString = RensaRelCommon.BitArray2HexString(itip212Bits);
                    crownTextBox4.Text = GSRNCompanyCodeValue;
                    crownTextBox5.Text = GSRNIdentityValue;
                    crownTextBox7.Text = filterValue;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;

                // In the Plus arms no fields are split or re-encoded. Only the scheme combo is
                // selected and the input hex is placed in crownTextBox9 as given. The company,
                // reference, serial, filter, partition and binary boxes keep what they showed
                // before the call; the URI switches do not read them for these indices.
                case BarCodePrint.EPCT.CPIPlus:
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
                // Index 47 has no arm in either URI switch, so both references stay empty. The
                // output box then shows only the pure identity between two empty lines.
                case BarCodePrint.EPCT.GSRNPlusPlus:
                    crownComboBox1.SelectedIndex = 47;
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

            // Both start empty; an index that has no arm in either switch leaves them empty.
            string uriReference = "";
            string tagReference = "";

            // The scheme combo index, not ePCT, picks the URI format. It is read after the first
            // switch so that it holds the index just selected there. The text boxes read below are
            // the ones the first switch wrote, so this switch must stay after it.
            int j = crownComboBox1.SelectedIndex;
            switch (j)
            {
                // GID joins the company, identity and serial boxes with dots; no filter position.
                case 1:
                    uriReference = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The first switch never selects indices 2, 4, 6, 8, 10, 12 or 13, so these arms
                // apply when crownComboBox1 already held that index on entry.
                case 2:
                    uriReference = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The partition position is written straight before the identity with no
                // separator, which undoes the split. Boxes "0614141", position 0, "12345" and "12"
                // give "urn:epc:id:sgtin-96:0614141.012345.12". The filter is not part of this
                // identity URI.
                case 3:
                    uriReference = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Same layout as the sgtin-96 arms, with the sgtin-198 scheme name.
                case 14:
                    uriReference = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // SSCC glues the partition digit to the identity after the company and has no
                // serial part; crownTextBox7 is not read.
                case 4:
                    uriReference = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    uriReference = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                // The SGLN arms join the company, identity and serial boxes with dots.
                case 6:
                    uriReference = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    uriReference = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    uriReference = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The GRAI arms use the same three-field layout as SGLN.
                case 8:
                    uriReference = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    uriReference = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    uriReference = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The GIAI arms use only the company and identity boxes; crownTextBox7 is ignored.
                case 10:
                    uriReference = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    uriReference = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    uriReference = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                // USDOD uses crownTextBox4 and crownTextBox7 and skips crownTextBox5.
                case 12:
                    uriReference = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    uriReference = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                // The GDTI arms use three dot-separated fields: company, identity and the value
                // stored from field 3.
                case 18:
                    uriReference = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    uriReference = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    uriReference = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The GSRN and GSRNP arms use two fields only, matching the three-field parse in
                // the first switch.
                case 21:
                    uriReference = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    uriReference = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                // The CPI96 and SGCN96 arms use the three-field layout.
                case 23:
                    uriReference = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    uriReference = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // For the Plus indices the decoder's pureIdentity becomes the identity URI and
                // tagFormat the tag URI; nothing is rebuilt from the form.
                case 25:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 26:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 27:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 28:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 29:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 30:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 31:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 32:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 33:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                // The variable CPI form uses the three-field layout; the fixed "0" partition is
                // not included.
                case 34:
                    uriReference = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 36:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 38:
                    // "1025" is appended as literal text between the reference and the serial,
                    // without separators.
                    uriReference = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text
                                   + "1025" + crownTextBox7.Text;
                    break;
                // Same layout as the itip-212 arm above, with the itip-110 scheme name.
                case 37:
                    uriReference = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text
                                   + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                // The ADI form joins three fields with dots, like the other three-field schemes.
                case 40:
                    uriReference = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text
                                   + "." + crownTextBox7.Text;
                    break;
            }

            // The same index is read again. This switch puts the filter combo position first after
            // the scheme name, and for the Plus indices it may reassign both references.
            j = crownComboBox1.SelectedIndex;
            switch (j)
            {
                // GID's tag URI has no filter position and repeats the identity URI's fields.
                case 1:
                    tagReference = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "."  + crownTextBox7.Text;
                    break;
                // With filter position 3 and the boxes from the sgtin example, this gives
                // "urn:epc:tag:sgtin-96:3.0614141.012345.12".
                case 2:
                    tagReference = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "."
                        + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    tagReference = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "."
                        + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Same as the sgtin-96 tag layout, with the sgtin-198 scheme name.
                case 14:
                    tagReference = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "."
                        + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // SSCC tag URIs put the filter position, then the company, then the partition
                // digit glued to the identity.
                case 4:
                    tagReference = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "."
                        + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    tagReference = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "."
                        + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                // SGLN tag URIs are the filter position followed by the three SGLN fields.
                case 6:
                    tagReference = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                        + "." + crownTextBox7.Text;
                    break;
                case 7:
                    tagReference = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                           crownTextBox5.Text + "."
                           + crownTextBox7.Text;
                    break;
                case 15:
                    tagReference = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                        + "." + crownTextBox7.Text;
                    break;
                // GRAI tag URIs use the filter position plus three fields.
                case 8:
                    tagReference = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                        + crownTextBox7.Text;
                    break;
                case 9:
                    tagReference = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                        + crownTextBox7.Text;
                    break;
                case 16:
                    tagReference = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                        + crownTextBox7.Text;
                    break;
                // GIAI tag URIs use the filter position, the company and the identity; no serial.
                case 10:
                    tagReference = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    tagReference = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    tagReference = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                // USDOD tag URIs carry no filter position.
                case 12:
                    tagReference = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    tagReference = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                // GDTI tag URIs use the filter position plus three fields. With the gdti example
                // this gives "urn:epc:tag:gdti-96:1.0614141.12345.400".
                case 18:
                    tagReference = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 19:
                    tagReference = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 20:
                    tagReference = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                // GSRN and GSRNP tag URIs use the filter position plus two fields.
                case 21:
                    tagReference = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    tagReference = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                // CPI96 and SGCN96 tag URIs use the filter position plus three fields.
                case 23:
                    tagReference = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 24:
                    tagReference = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                // Index 25 swaps the pair: uriReference becomes tagFormat and tagReference becomes
                // pureIdentity, so the output box shows tagFormat followed by pureIdentity twice.
                // The other Plus indices keep pureIdentity first and tagFormat last. Index 33 has
                // no arm here and keeps the values from the previous switch.
                case 25:
                    uriReference = tagFormat;
                    tagReference = pureIdentity;
                    break;
                case 26:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 27:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 28:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 29:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 30:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 31:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 32:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                // The variable CPI tag URI uses the filter position plus three fields.
                case 34:
                    tagReference = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 35:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 36:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                case 37:
                    // The filter combo index is written once, followed by the fields and the
                    // literal "1025".
                    tagReference = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                                   + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    tagReference = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                        + "1025" + crownTextBox7.Text;
                    break;
                // Index 39 keeps the same pair as the previous switch assigned.
                case 39:
                    uriReference = pureIdentity;
                    tagReference = tagFormat;
                    break;
                // The ADI tag URI uses the filter position plus three dot-separated fields.
                case 40:
                    tagReference = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                        + "."+ crownTextBox7.Text;
                    break;
            }


            // The result is three lines: identity URI, the decoder's pure identity, then tag URI.
            // Any line whose value was left empty still shows as a blank line.
            crownTextBox3.Text = uriReference + Environment.NewLine + pureIdentity + Environment.NewLine + tagReference;

        }
    }
}
