/*
 * Turns a hex EPC string into form contents: the EPC is decoded once into a colon-separated tag
 * string, its last colon field is split on dots, and those parts are written into the form's text
 * boxes and combo boxes. The same parts are then re-encoded to a bit array, so the hex and binary
 * boxes show the encoder's output rather than the raw input. A header-byte switch chooses the
 * scheme and sets crownComboBox1 to a scheme index. Two later switches on that index build a pure
 * identity string and a tag string from the controls, not from locals, so the header switch must
 * run first. Both strings end up in crownTextBox3.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using Newtonsoft.Json;
using System.Web.UI;
using ZXing;
using System.Speech.Synthesis;
using MySql.Data.MySqlClient;
using System.Management;
using BarCode.Properties;
using System.Windows.Forms;
using BarCode;
using BraraTra.melteRia;
using System.Net.Http;
using ZXing.QrCode.Internal;
namespace BarCode
{
    public partial class RfidControlSGRAIPlus : LostForm
    {
        /// <summary>
        /// Reads the first byte of the decoded EPC to pick a scheme. It then refills the scheme,
        /// filter, field, hex and binary controls and finally writes the identity and tag strings.
        /// Every value the final strings use is read back from the controls, so a header byte with
        /// no matching case leaves the previous form state in place, and the strings are built from
        /// that.
        /// </summary>
        private void DeCoding(string epc)
        {
            // A fresh decoder is created on each call, and no state is kept between decodes.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // bEpc must hold at least one byte, because bEpc[0] is read without a length check and
            // an empty array would throw IndexOutOfRangeException there.
            byte[] bEpc = HexString2Bytes(epc);

            // Each case reads ifo as colon fields and then dot parts of field 4. For an example
            // string "urn:epc:tag:sgtin-96:3.0614141.812345.6789", field 4 is
            // "3.0614141.812345.6789", and its dot parts are [0]="3", [1]="0614141", [2]="812345"
            // and [3]="6789". If the string has fewer than five colon fields or too few dot parts,
            // the indexing throws.
            string ifo = rensaRelBinaryDecoding.DeCoding2TagFormat(bEpc);

            // The encoder rebuilds bits from the parsed fields. The hex and binary boxes therefore
            // show a re-encoding of the decoded values, not the input string.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // These stay empty if no header case runs. They are only written to the hex and binary
            // boxes inside a matching case, so an unmatched header leaves those boxes untouched.
            string binStr = "";
            string hexStr = "";

            // The three fields start from what the form already shows. Cases that do not parse a
            // given part from ifo pass this on-screen value to the encoder and write it back
            // unchanged.
            string extension = crownTextBox4.Text;
            string gs1code = crownTextBox5.Text;
            string serial = crownTextBox7.Text;
            string filter;

            // The default is the current selection as text. Only the cases that split a leading
            // digit off dot part [2] replace it, and those cases later convert it back with
            // Convert.ToInt32 to set crownComboBox6.
            filter = crownComboBox6.SelectedIndex.ToString();
            // The first EPC byte chooses the scheme. Each non-empty case calls the encoder named
            // for its scheme and sets crownComboBox1 to the index that the two string-building
            // switches below expect, so a header and its index have to be changed together.
            switch (bEpc[0])
            {
                // Dot part [0] is the filter value and goes to crownComboBox7. Parts [1], [2] and
                // [3] become extension, gs1code and serial. The combo's index is cast to the GDTI
                // filter enum, so part [0] must be a valid index for both the combo and the enum.
                case 0x3E:
                    crownComboBox1.SelectedIndex = 20;
                    // Convert.ToInt16 throws FormatException on a non-numeric part. The resulting
                    // index must also lie inside crownComboBox7's item range.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    serial = ifo.Split(':')[4].Split('.')[3];
                    // crownComboBox7 is set first, so this call reads its new index, not the one
                    // shown before the decode.
                    BitArray gdti174 = rensaRelBinaryEncoding.GDTI174ToBinary(extension, gs1code, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    // binStr is one character per bit and goes to crownTextBox10. hexStr goes to
                    // crownTextBox9.
                    binStr = RensaRelCommon.BitArray2BinaryString(gdti174);
                    byte[] gdti174ByteArray = RensaRelCommon.BitArray2Bytes(gdti174);
                    hexStr = RensaRelCommon.BitArray2HexString(gdti174);
                    // The scheme index 20 is assigned again after the encode. The GDTI-174 URN and
                    // tag cases below both key on the value 20 held at this point.
                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    // For this scheme the second combo is reset to 0. Neither GDTI string below
                    // reads crownComboBox6.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // GDTI-113 uses the same four-part layout as GDTI-174. Only the scheme index (19)
                // and the encoder differ.
                case 0x3A:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    serial = ifo.Split(':')[4].Split('.')[3];
                    BitArray gdti113 = rensaRelBinaryEncoding.GDTI113ToBinary(extension, gs1code, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(gdti113);
                    byte[] gdti113ByteArray = RensaRelCommon.BitArray2Bytes(gdti113);
                    hexStr = RensaRelCommon.BitArray2HexString(gdti113);
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // GDTI-96 uses the same four-part layout, with scheme index 18.
                case 0x2C:
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    serial = ifo.Split(':')[4].Split('.')[3];
                    BitArray gdti96 = rensaRelBinaryEncoding.GDTI96ToBinary(extension, gs1code, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(gdti96);
                    byte[] gdti96ByteArray = RensaRelCommon.BitArray2Bytes(gdti96);
                    hexStr = RensaRelCommon.BitArray2HexString(gdti96);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // Only parts [0] to [2] are read here. serial keeps the value taken from
                // crownTextBox7 at the start of the method, is passed to the encoder as it is, and
                // is written back unchanged.
                case 0x2D:
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    // The GSRN filter enum is cast from crownComboBox7's new index.
                    BitArray gsrn96 = rensaRelBinaryEncoding.GSRN96ToBinary(extension, gs1code, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(gsrn96);
                    byte[] gsrn96ByteArray = RensaRelCommon.BitArray2Bytes(gsrn96);
                    hexStr = RensaRelCommon.BitArray2HexString(gsrn96);
                    // crownComboBox1 is 21 here, so the URN switch below emits gsrn-96 with only
                    // extension and gs1code, and the tag switch adds the crownComboBox7 filter in
                    // front of them.
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // This mirrors the GSRN case, with index 22 and the GSRNP encoder. serial again
                // comes from the text box, not from ifo.
                case 0x2E:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    BitArray gsrnp96 = rensaRelBinaryEncoding.GSRNPToBinary(extension, gs1code, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(gsrnp96);
                    byte[] gsrnp96ByteArray = RensaRelCommon.BitArray2Bytes(gsrnp96);
                    hexStr = RensaRelCommon.BitArray2HexString(gsrnp96);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // SGTIN-96 is one of the cases whose dot part [2] carries a leading digit in front
                // of the reference. That digit is split off into filter and shown in
                // crownComboBox6. The URN switch then glues crownComboBox6's index back in front
                // of crownTextBox5. For example, part [2] "812345" gives filter "8" and gs1code
                // "12345", and the URN rebuilds "812345".
                case 0x30:
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    // Substring(0, 1) throws ArgumentOutOfRangeException if part [2] is empty, so
                    // this code requires at least one character there.
                    filter = gs1code.Substring(0, 1);
                    // A single-character part such as "8" leaves gs1code empty rather than calling
                    // Substring with length 0.
                    if (gs1code.Length > 1)
                    {
                        gs1code = gs1code.Substring(1, gs1code.Length - 1);
                    }
                    else
                    {
                        gs1code = "";
                    }
                    // Dot part [3] is the serial for SGTIN-96.
                    serial = ifo.Split(':')[4].Split('.')[3];
                    // The split-off digit is passed separately from gs1code, so the encoder
                    // receives the reference without its first character.
                    BitArray sgtin96 = rensaRelBinaryEncoding.SGTIN96ToBinary(extension, gs1code, filter, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(sgtin96);
                    byte[] sgtin96ByteArray = RensaRelCommon.BitArray2Bytes(sgtin96);
                    hexStr = RensaRelCommon.BitArray2HexString(sgtin96);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    // filter must be a decimal digit and a valid index of crownComboBox6. For
                    // example, "8" selects index 8, and a non-digit such as "A" throws
                    // FormatException.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(filter);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // SSCC-96 splits the leading digit of part [2] like SGTIN. It reads no serial from
                // ifo, so the encoder gets crownTextBox7's current text. The SSCC URN and tag
                // below do not include the serial.
                case 0x31:
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    filter = gs1code.Substring(0, 1);
                    if (gs1code.Length > 1)
                    {
                        gs1code = gs1code.Substring(1, gs1code.Length - 1);
                    }
                    else
                    {
                        gs1code = "";
                    }
                    // The SSCC filter enum is cast from crownComboBox7, while the separately split
                    // digit goes in as the filter argument.
                    BitArray sscc96 = rensaRelBinaryEncoding.SSCC96ToBinary(extension, gs1code, filter, serial, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(sscc96);
                    byte[] sscc96ByteArray = RensaRelCommon.BitArray2Bytes(sscc96);
                    hexStr = RensaRelCommon.BitArray2HexString(sscc96);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    // For example, part [2] "0123" selects crownComboBox6 index 0, and
                    // crownTextBox5 shows "123".
                    crownComboBox6.SelectedIndex = Convert.ToInt32(filter);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // SGLN-195 uses the plain four-part layout with index 15, and crownComboBox6 is
                // reset to 0.
                case 0x39:
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    serial = ifo.Split(':')[4].Split('.')[3];
                    BitArray sgln195 = rensaRelBinaryEncoding.SGLN195ToBinary(extension, gs1code, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(sgln195);
                    byte[] sgln195ByteArray = RensaRelCommon.BitArray2Bytes(sgln195);
                    hexStr = RensaRelCommon.BitArray2HexString(sgln195);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // SGLN-96 uses index 7. The URN and tag switches emit sgln-96 for both 6 and 7,
                // and this decode only ever selects 7.
                case 0x32:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    serial = ifo.Split(':')[4].Split('.')[3];
                    BitArray sgln96 = rensaRelBinaryEncoding.SGLN96ToBinary(extension, gs1code, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(sgln96);
                    byte[] sgln96ByteArray = RensaRelCommon.BitArray2Bytes(sgln96);
                    hexStr = RensaRelCommon.BitArray2HexString(sgln96);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // GRAI-96 uses index 9. Like SGLN, the switches below treat 8 and 9 the same, and
                // this method selects 9.
                case 0x33:
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    serial = ifo.Split(':')[4].Split('.')[3];
                    BitArray grai96 = rensaRelBinaryEncoding.GRAI96ToBinary(extension, gs1code, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(grai96);
                    byte[] grai96ByteArray = RensaRelCommon.BitArray2Bytes(grai96);
                    hexStr = RensaRelCommon.BitArray2HexString(grai96);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // GRAI-170 uses the four-part layout with index 16.
                case 0x37:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    serial = ifo.Split(':')[4].Split('.')[3];
                    BitArray grai170 = rensaRelBinaryEncoding.GRAI170ToBinary(extension, gs1code, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(grai170);
                    byte[] grai170ByteArray = RensaRelCommon.BitArray2Bytes(grai170);
                    hexStr = RensaRelCommon.BitArray2HexString(grai170);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // GIAI-202 reads only parts [0] to [2]. serial comes from crownTextBox7, and the
                // GIAI URN and tag below leave it out.
                case 0x38:
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];

                    // The encoder gets the on-screen serial alongside the parsed extension and
                    // gs1code.
                    BitArray giai202 = rensaRelBinaryEncoding.GIAI202ToBinary(extension, gs1code, serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(giai202);
                    byte[] giai202ByteArray = RensaRelCommon.BitArray2Bytes(giai202);
                    hexStr = RensaRelCommon.BitArray2HexString(giai202);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // GIAI-96 uses index 11 and reads the same three parts as GIAI-202, with serial
                // taken from the text box.
                case 0x34:
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    BitArray giai96 = rensaRelBinaryEncoding.GIAI96ToBinary(extension, gs1code, serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(giai96);
                    byte[] giai96ByteArray = RensaRelCommon.BitArray2Bytes(giai96);
                    hexStr = RensaRelCommon.BitArray2HexString(giai96);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // GID-96 is the one case without a filter part. Its dot parts start at [0] with
                // extension, so the indices are shifted by one compared with the other cases.
                case 0x35:
                    crownComboBox1.SelectedIndex = 1;
                    // For an example body "95100000.12345.400", extension is "95100000", gs1code
                    // is "12345" and serial is "400".
                    extension = ifo.Split(':')[4].Split('.')[0];
                    gs1code = ifo.Split(':')[4].Split('.')[1];
                    serial = ifo.Split(':')[4].Split('.')[2];
                    // The GID encoder takes no filter enum, which is why crownComboBox7 is forced
                    // to 0 further down instead of being parsed.
                    BitArray gid96 = rensaRelBinaryEncoding.GID96ToBinary(extension, gs1code, serial);
                    binStr = RensaRelCommon.BitArray2BinaryString(gid96);
                    byte[] gid96ByteArray = RensaRelCommon.BitArray2Bytes(gid96);
                    hexStr = RensaRelCommon.BitArray2HexString(gid96);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    // The GID URN and tag cases below do not read crownComboBox7, so this reset
                    // only affects what the form displays.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // SGTIN-198 uses the same leading-digit split as SGTIN-96, with index 14. The URN
                // and tag prefixes are sgtin-198.
                case 0x36:
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    // An empty part [2] throws here, as in the SGTIN-96 case.
                    filter = gs1code.Substring(0, 1);
                    if (gs1code.Length > 1)
                    {
                        gs1code = gs1code.Substring(1, gs1code.Length - 1);
                    }
                    else
                    {
                        gs1code = "";
                    }
                    serial = ifo.Split(':')[4].Split('.')[3];
                    BitArray sgtin198 = rensaRelBinaryEncoding.SGTIN198ToBinary(extension, gs1code, filter, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(sgtin198);
                    byte[] sgtin198ByteArray = RensaRelCommon.BitArray2Bytes(sgtin198);
                    hexStr = RensaRelCommon.BitArray2HexString(sgtin198);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(filter);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // The CPI variable case (index 34) also splits off the leading digit of part [2]
                // and shows it in crownComboBox6.
                case 0x3D:
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    filter = gs1code.Substring(0, 1);
                    if (gs1code.Length > 1)
                    {
                        gs1code = gs1code.Substring(1, gs1code.Length - 1);
                    }
                    else
                    {
                        gs1code = "";
                    }
                    serial = ifo.Split(':')[4].Split('.')[3];
                    // Unlike CPI-96 below, this encoder call takes no filter string. The split-off
                    // digit only reaches the form through crownComboBox6.
                    BitArray cpivar = rensaRelBinaryEncoding.CPI_varToBinary(extension, gs1code, serial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(cpivar);
                    byte[] cpivarByteArray = RensaRelCommon.BitArray2Bytes(cpivar);
                    hexStr = RensaRelCommon.BitArray2HexString(cpivar);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    // The cpi-var URN and tag below do not read crownComboBox6, so after the split
                    // the digit appears only in that combo and is missing from crownTextBox5.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(filter);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // CPI-96 (index 23) splits off the leading digit and passes it to the encoder as
                // filter.
                case 0x3C:
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    filter = gs1code.Substring(0, 1);
                    if (gs1code.Length > 1)
                    {
                        gs1code = gs1code.Substring(1, gs1code.Length - 1);
                    }
                    else
                    {
                        gs1code = "";
                    }
                    serial = ifo.Split(':')[4].Split('.')[3];
                    // The split digit and the enum from crownComboBox7 are separate arguments
                    // here.
                    BitArray cpi96 = rensaRelBinaryEncoding.CPI96ToBinary(extension, gs1code, filter, serial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(cpi96);
                    byte[] cpi96ByteArray = RensaRelCommon.BitArray2Bytes(cpi96);
                    hexStr = RensaRelCommon.BitArray2HexString(cpi96);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    // The cpi-96 URN and tag below build from crownTextBox5 without
                    // crownComboBox6's index, so the split digit is not put back into those
                    // strings.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(filter);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // SGCN-96 uses the plain four-part layout with index 24.
                case 0x3F:
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    serial = ifo.Split(':')[4].Split('.')[3];
                    BitArray sgcn96 = rensaRelBinaryEncoding.SGCN96ToBinary(extension, gs1code, serial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(sgcn96);
                    byte[] sgcn96ByteArray = RensaRelCommon.BitArray2Bytes(sgcn96);
                    hexStr = RensaRelCommon.BitArray2HexString(sgcn96);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // This case selects index 40. Dot part [0] sets crownComboBox7, and parts [1] to
                // [3] are the fields.
                case 0x3B:
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    // Part [0] is parsed again as Int32 and assigned to crownComboBox7. A numeric
                    // part gives the same index as the line before.
                    int aidiformat = Convert.ToInt32(ifo.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = aidiformat;
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    serial = ifo.Split(':')[4].Split('.')[3];
                    // The enum passed here comes from crownComboBox7's index, which is now part
                    // [0].
                    BitArray aidivar = rensaRelBinaryEncoding.ADI_varToBinary(extension, gs1code, serial, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(aidivar);
                    byte[] aidivardByteArray = RensaRelCommon.BitArray2Bytes(aidivar);
                    hexStr = RensaRelCommon.BitArray2HexString(aidivar);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // ITIP-110 reads dot parts [0], [1], [2] and [4], skipping part [3], so the tag
                // body must have at least five dot parts or the index throws.
                case 0x40:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    // serial comes from dot part [4], not [3] as in the other four-part cases.
                    serial = ifo.Split(':')[4].Split('.')[4];
                    // The fixed strings "0", "10" and "25" go to the encoder whatever ifo holds.
                    // The URN and tag switches insert the matching literal "1025" between
                    // crownTextBox5 and the serial.
                    BitArray Itip110 = rensaRelBinaryEncoding.ITIP110ToBinary(extension, gs1code, "0", "10", "25", serial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(Itip110);
                    byte[] Itip110ByteArray = RensaRelCommon.BitArray2Bytes(Itip110);
                    hexStr = RensaRelCommon.BitArray2HexString(Itip110);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // ITIP-212 uses the same field layout and fixed arguments as ITIP-110, with index
                // 38.
                case 0x41:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(ifo.Split(':')[4].Split('.')[0]);
                    extension = ifo.Split(':')[4].Split('.')[1];
                    gs1code = ifo.Split(':')[4].Split('.')[2];
                    serial = ifo.Split(':')[4].Split('.')[4];
                    // This call is the same as the ITIP-110 one except for the encoder.
                    BitArray Itip212 = rensaRelBinaryEncoding.ITIP212ToBinary(extension, gs1code, "0", "10", "25", serial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binStr = RensaRelCommon.BitArray2BinaryString(Itip212);
                    byte[] Itip212ByteArray = RensaRelCommon.BitArray2Bytes(Itip212);
                    hexStr = RensaRelCommon.BitArray2HexString(Itip212);
                    crownTextBox4.Text = extension;
                    crownTextBox5.Text = gs1code;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binStr;
                    break;
                // This header and the 0xF0 to 0xFE headers below do nothing. crownComboBox1, the
                // fields and the hex and binary boxes keep their previous values, and the strings
                // below are built from that earlier state.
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
            }
            // Both strings start empty. A crownComboBox1 index with no case, such as 0, leaves
            // them empty, and crownTextBox3 then shows only a line break.
            string urn = "";
            string tag = "";
            // This switch builds the pure identity string without the crownComboBox7 filter.
            // Several indices here (2, 4, 6, 8, 10, 12, 13, 25 to 33, 35, 36, 39) are never set by
            // the header switch, so they are reached only when crownComboBox1 already held them
            // and the header matched no case.
            switch (crownComboBox1.SelectedIndex)
            {
                /* GID urn                   0 */
                case 1:
                    // The GID identity takes the three text boxes in order, with no filter.
                    urn =
                        $"urn:epc:id:gid:{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                /* SGTIN urn                 1 */
                case 2:
                    // crownComboBox6's index comes right before crownTextBox5 with no separator.
                    // This rejoins the digit split off during decode. For example, index 8 and
                    // text "12345" give "812345".
                    urn =
                        $"urn:epc:id:sgtin-96:{crownTextBox4.Text}.{crownComboBox6.SelectedIndex.ToString()}{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 3:
                    urn =
                        $"urn:epc:id:sgtin-96:{crownTextBox4.Text}.{crownComboBox6.SelectedIndex.ToString()}{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 14:
                    urn =
                        $"urn:epc:id:sgtin-198:{crownTextBox4.Text}.{crownComboBox6.SelectedIndex.ToString()}{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                /* SSCC urn                  2 */
                case 4:
                    // The SSCC identity has no serial field, so crownTextBox7 does not appear.
                    urn =
                        $"urn:epc:id:sscc-96:{crownTextBox4.Text}.{crownComboBox6.SelectedIndex.ToString()}{crownTextBox5.Text}";
                    break;
                case 5:
                    urn =
                        $"urn:epc:id:sscc-96:{crownTextBox4.Text}.{crownComboBox6.SelectedIndex.ToString()}{crownTextBox5.Text}";
                    break;
                /* SGLN urn                  3 */
                case 6:
                    urn =
                        $"urn:epc:id:sgln-96:{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 7:
                    urn =
                        $"urn:epc:id:sgln-96:{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 15:
                    urn =
                        $"urn:epc:id:sgln-195:{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                /* GRAI urn                  4 */
                case 8:
                    urn =
                        $"urn:epc:id:grai-96:{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 9:
                    urn =
                        $"urn:epc:id:grai-96:{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 16:
                    urn =
                        $"urn:epc:id:grai-170:{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                /* GIAI urn                  5 */
                case 10:
                    urn =
                        $"urn:epc:id:giai-96:{crownTextBox4.Text}.{crownTextBox5.Text}";
                    break;
                case 11:
                    urn =
                        $"urn:epc:id:giai-96:{crownTextBox4.Text}.{crownTextBox5.Text}";
                    break;
                case 17:
                    urn =
                        $"urn:epc:id:giai-202:{crownTextBox4.Text}.{crownTextBox5.Text}";
                    break;
                /* USDOD urn                 6 */
                case 12:
                    // The USDOD strings read crownTextBox4 and crownTextBox7 and skip
                    // crownTextBox5.
                    urn =
                        $"urn:epc:id:usdod:{crownTextBox4.Text}.{crownTextBox7.Text}";
                    break;
                case 13:
                    urn =
                        $"urn:epc:id:usdod:{crownTextBox4.Text}.{crownTextBox7.Text}";
                    break;
                /* GDTI urn                  7 */
                case 18:
                    urn =
                        $"urn:epc:id:gdti-96:{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 19:
                    urn =
                        $"urn:epc:id:gdti-113:{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 20:
                    urn =
                        $"urn:epc:id:gdti-174:{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                /* GSRN urn                  8 */
                case 21:
                    // The GSRN and GSRNP identities use only crownTextBox4 and crownTextBox5.
                    urn =
                        $"urn:epc:id:gsrn-96:{crownTextBox4.Text}.{crownTextBox5.Text}";
                    break;
                /* GSRNP urn                 9 */
                case 22:
                    urn =
                        $"urn:epc:id:gsrnp-96:{crownTextBox4.Text}.{crownTextBox5.Text}";
                    break;
                /* CPI urn                   10 */
                case 23:
                    urn =
                        $"urn:epc:id:cpi-96:{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                /* SGCN urn                  11 */
                case 24:
                    urn =
                        $"urn:epc:id:sgcn-96:{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;

                /* Digital Link GTIN         UPC-A\EAN-8\EAN-13                                        */
                case 25:
                    // The helper gets the two text boxes joined. Its result is put after a literal
                    // "0" and before the "/21/" serial segment.
                    var ean13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn =
                        $"https://id.gs1.org/01/0{ean13}/21/{crownTextBox7.Text}";
                    break;
                case 26:
                    var ean131 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn =
                        $"https://id.gs1.org/01/0{ean131}/21/{crownTextBox7.Text}";
                    break;
                case 27:
                    // This link joins "0" and both text boxes with no helper call, and it has no
                    // serial segment.
                    urn =
                        $"https://id.gs1.org/00/0{crownTextBox4.Text}{crownTextBox5.Text}";
                    break;
                /* Digital Link Other        14、15                                                    */
                case 28:
                    // The helper result goes straight into the path with no leading "0", followed
                    // by "/254/" and the serial.
                    var multiplication = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn =
                        $"https://id.gs1.org/414/{multiplication}/254/{crownTextBox7.Text}";
                    break;
                /* Digital Link GRAI         */
                case 29:
                    // The helper result follows a literal "0", and the serial is appended directly
                    // with no separator.
                    var grai = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn =
                        $"https://id.gs1.org/8003/0{grai}{crownTextBox7.Text}";
                    break;
                /* Digital Link GIAI         */
                case 30:
                    // Cases 30 to 32 join the two text boxes under different numeric path segments
                    // and leave out the serial.
                    urn =
                        $"https://id.gs1.org/8004/{crownTextBox4.Text}{crownTextBox5.Text}";
                    break;
                /* Digital Link GSRN         */
                case 31:
                    urn =
                        $"https://id.gs1.org/8018/{crownTextBox4.Text}{crownTextBox5.Text}";
                    break;
                /* Digital Link SGSIN        */
                case 32:
                    urn =
                        $"https://id.gs1.org/8017/{crownTextBox4.Text}{crownTextBox5.Text}";
                    break;
                /* Digital Link GDTI         */
                case 33:
                    var gdti = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn =
                        $"https://id.gs1.org/253/{gdti}{crownTextBox7.Text}";
                    break;
                /* CPI VAR URN  */
                case 34:
                    urn =
                        $"urn:epc:id:cpi-var:{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                /* Digital Link LOT          */
                case 35:
                    // This link puts both text boxes under "8010" and the serial under "8011".
                    // Case 36 instead passes them through the helper and appends the serial
                    // directly.
                    urn =
                        $"https://id.gs1.org/8010/{crownTextBox4.Text}{crownTextBox5.Text}/8011/{crownTextBox7.Text}";
                    break;
                /* Digital Link CPID         */
                case 36:
                    var cpid = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn =
                        $"https://id.gs1.org/8010/{cpid}{crownTextBox7.Text}";
                    break;
                /* ITIP110 URN */
                case 37:
                    // The ITIP identity starts with crownComboBox7's index, then crownTextBox4,
                    // then crownTextBox5 followed by "1025" and the serial. For example, filter 1,
                    // "4012345", "12345" and serial "7" give "itip-110:1.4012345.1234510257".
                    urn =
                        $"urn:epc:id:itip-110:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}1025{crownTextBox7.Text}";
                    break;
                /* ITIP212 URN */
                case 38:
                    urn =
                        $"urn:epc:id:itip-212:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}1025{crownTextBox7.Text}";
                    break;
                /* Digital Link ITIP */
                case 39:
                    // The ITIP link joins the filter index, both text boxes and "1025" with no
                    // separators. The serial goes after "/21/".
                    var itip = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text +
                        "1025";
                    urn =
                        $"https://id.gs1.org/8006/{itip}/21/{crownTextBox7.Text}";
                    break;
                /* AIDI VAR */
                case 40:
                    urn =
                        $"urn:epc:id:adi-var:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
            }
            // This switch builds the tag string. For most schemes it matches the identity case but
            // puts crownComboBox7's index first as the filter. The GID, USDOD and Digital Link
            // cases produce the same text as the identity switch.
            switch (crownComboBox1.SelectedIndex)
            {
                /* GID Tag                   0 */
                case 1:
                    // The GID tag has no filter part, which matches crownComboBox7 being reset to
                    // 0 in the GID decode case.
                    tag =
                        $"urn:epc:tag:gid-96:{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                /* SGTIN Tag                 1 */
                case 2:
                    // The tag carries both indices: crownComboBox7 as the leading filter, and
                    // crownComboBox6 rejoined in front of crownTextBox5. For example, filter 3,
                    // "0614141", digit 8, "12345" and serial "6789" give
                    // "sgtin-96:3.0614141.812345.6789".
                    tag =
                        $"urn:epc:tag:sgtin-96:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownComboBox6.SelectedIndex.ToString()}{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 3:
                    tag =
                        $"urn:epc:tag:sgtin-96:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownComboBox6.SelectedIndex.ToString()}{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 14:
                    tag =
                        $"urn:epc:tag:sgtin-198:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownComboBox6.SelectedIndex.ToString()}{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                /* SSCC Tag                  2 */
                case 4:
                    // The SSCC tag follows the same pattern without a serial part.
                    tag =
                        $"urn:epc:tag:sscc-96:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownComboBox6.SelectedIndex.ToString()}{crownTextBox5.Text}";
                    break;
                case 5:
                    tag =
                        $"urn:epc:tag:sscc-96:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownComboBox6.SelectedIndex.ToString()}{crownTextBox5.Text}";
                    break;
                /* SGLN Tag                  3 */
                case 6:
                    // The SGLN, GRAI, GDTI, CPI and SGCN tags all use the order filter,
                    // crownTextBox4, crownTextBox5 and crownTextBox7.
                    tag =
                        $"urn:epc:tag:sgln-96:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 7:
                    tag =
                        $"urn:epc:tag:sgln-96:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 15:
                    tag =
                        $"urn:epc:tag:sgln-195:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                /* GRAI Tag                  4 */
                case 8:
                    tag =
                        $"urn:epc:tag:grai-96:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 9:
                    tag =
                        $"urn:epc:tag:grai-96:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 16:
                    tag =
                        $"urn:epc:tag:grai-170:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                /* GIAI Tag                  5 */
                case 10:
                    tag =
                        $"urn:epc:tag:giai-96:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}";
                    break;
                case 11:
                    tag =
                        $"urn:epc:tag:giai-96:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}";
                    break;
                case 17:
                    tag =
                        $"urn:epc:tag:giai-202:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}";
                    break;
                /* USDOD  Tag                6 */
                case 12:
                    // The USDOD tag leaves out the filter and crownTextBox5, the same as its
                    // identity string.
                    tag =
                        $"urn:epc:tag:usdod:{crownTextBox4.Text}.{crownTextBox7.Text}";
                    break;
                case 13:
                    tag =
                        $"urn:epc:tag:usdod:{crownTextBox4.Text}.{crownTextBox7.Text}";
                    break;
                /* GDTI  Tag                 7 */
                case 18:
                    tag =
                        $"urn:epc:tag:gdti-96:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 19:
                    tag =
                        $"urn:epc:tag:gdti-113:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                case 20:
                    tag =
                        $"urn:epc:tag:gdti-174:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                /* GSRN Tag                  8 */
                case 21:
                    // The GSRN and GSRNP tags are the filter followed by the two text boxes, with
                    // no serial.
                    tag =
                        $"urn:epc:tag:gsrn-96:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}";
                    break;
                /* GSRNP Tag                 9 */
                case 22:
                    tag =
                        $"urn:epc:tag:gsrnp-96:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}";
                    break;
                /* CPI Tag                   10 */
                case 23:
                    tag =
                        $"urn:epc:tag:cpi-96:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                /* SGCN Tag                  11 */
                case 24:
                    tag =
                        $"urn:epc:tag:sgcn-96:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                /* Digital Link GTIN         UPC-A\EAN-8\EAN-13                                        */
                case 25:
                    // The Digital Link cases repeat the identity-switch formulas, so urn and tag
                    // hold identical text for these indices.
                    var ean13Tag = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tag =
                        $"https://id.gs1.org/01/0{ean13Tag}/21/{crownTextBox7.Text}";
                    break;
                case 26:
                    var ean131Tag = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tag =
                        $"https://id.gs1.org/01/0{ean131Tag}/21/{crownTextBox7.Text}";
                    break;
                case 27:
                    tag =
                        $"https://id.gs1.org/00/0{crownTextBox4.Text}{crownTextBox5.Text}";
                    break;
                /* Digital Link Other        14、15                                                    */
                case 28:
                    var multiplicationTag = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tag =
                        $"https://id.gs1.org/414/{multiplicationTag}/254/{crownTextBox7.Text}";
                    break;
                /* Digital Link GRAI         */
                case 29:
                    var graiTag = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tag =
                        $"https://id.gs1.org/8003/0{graiTag}{crownTextBox7.Text}";
                    break;
                /* Digital Link GIAI         */
                case 30:
                    tag =
                        $"https://id.gs1.org/8004/{crownTextBox4.Text}{crownTextBox5.Text}";
                    break;
                /* Digital Link GSRN         */
                case 31:
                    tag =
                        $"https://id.gs1.org/8018/{crownTextBox4.Text}{crownTextBox5.Text}";
                    break;
                /* Digital Link SGSIN        */
                case 32:
                    tag =
                        $"https://id.gs1.org/8017/{crownTextBox4.Text}{crownTextBox5.Text}";
                    break;
                /* Digital Link GDTI         */
                case 33:
                    var gdtiTag = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tag =
                        $"https://id.gs1.org/253/{gdtiTag}{crownTextBox7.Text}";
                    break;
                /* CPI VAR Tag  */
                case 34:
                    // The cpi-var tag puts crownComboBox7's index in front of the three text
                    // boxes.
                    tag =
                        $"urn:epc:tag:cpi-var:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
                /* Digital Link LOT          */
                case 35:
                    tag =
                        $"https://id.gs1.org/8010/{crownTextBox4.Text}{crownTextBox5.Text}/8011/{crownTextBox7.Text}";
                    break;
                /* Digital Link CPID         */
                case 36:
                    var cpid = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tag =
                        $"https://id.gs1.org/8010/{cpid}{crownTextBox7.Text}";
                    break;
                /* ITIP110 Tag */
                case 37:
                    // crownComboBox7's index is written twice, as two dot-separated parts, before
                    // crownTextBox4. The literal "1025" follows crownTextBox5 as in the identity
                    // string.
                    tag =
                        $"urn:epc:tag:itip-110:{crownComboBox7.SelectedIndex.ToString()}.{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}1025{crownTextBox7.Text}";
                    break;
                /* ITIP212 Tag */
                case 38:
                    tag =
                        $"urn:epc:tag:itip-212:{crownComboBox7.SelectedIndex.ToString()}.{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}1025{crownTextBox7.Text}";
                    break;
                /* Digital Link ITIP (Filter + ITIP[15])(GS1 prefix).(ITIP[0-8]+Germany industrial ass. code)(ITIP[9-14]+Manufacturing date 1025 or 1120 in YYMM format) */
                case 39:
                    // This repeats the identity-switch ITIP link exactly, so urn and tag match for
                    // index 39.
                    var itipTag = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text +
                        "1025";
                    tag =
                        $"https://id.gs1.org/8006/{itipTag}/21/{crownTextBox7.Text}";
                    break;
                /* AIDI VAR */
                case 40:
                    tag =
                        $"urn:epc:tag:adi-var:{crownComboBox7.SelectedIndex.ToString()}.{crownTextBox4.Text}.{crownTextBox5.Text}.{crownTextBox7.Text}";
                    break;
            }
            // The identity string goes on the first line and the tag string on the second. If
            // either switch had no case for the current index, that line is empty.
            crownTextBox3.Text = $"{urn}{Environment.NewLine}{tag}";
        }
    }
}
