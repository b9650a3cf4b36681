/*
 * Turns a tag's hex EPC into edit-box values and two readable URI lines on the RFID form, for one
 * given EPC scheme. The bytes are decoded twice, into a ':'-separated tag format and a second
 * form. A switch on the scheme then splits the fifth ':' field on '.', loads the parts into the
 * boxes and combos, re-encodes them and shows the new hex and binary text. Plus schemes skip all
 * that and only set the scheme combo and echo the input hex. Two later switches key on
 * crownComboBox1's index, not on the scheme argument, and read the boxes back, so the decode
 * switch must run before them.
 */
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Management;
using System.Net.NetworkInformation;
using System.Resources;
using System.Threading;
using System.Timers;
using System.Web;
using System.Web.Util;
using System.Windows.Forms;
using System.Xml.Schema;
using ZXing;
using ZXing.QrCode;
using Timer = System.Threading.Timer;
using System.Security.Cryptography;
using System.Net.Http;
using Barcoder.Renderer.Svg;
using System.Runtime.Remoting.Messaging;
using System.Speech.Synthesis;

namespace BarCode
{
    public partial class RfidControlGSRNP96 : LostForm
    {
        /// <summary>
        /// Decodes a tag's hex EPC for the given scheme, fills the edit fields with its parts,
        /// re-encodes those parts to binary and hex, and writes the readable id and tag forms into
        /// crownTextBox3. Every non-Plus case expects tagFormat to have at least five ':' fields, with
        /// the fifth holding '.'-separated parts. If there are fewer, Split indexing throws
        /// IndexOutOfRangeException. Some controls may already have been changed by then.
        /// </summary>
        private void DeCoding(string epc,BarCodePrint.EPCT ePCT)
        {
            // A new decoder is created on each call and is not stored on the form, so nothing from
            // an earlier tag's decoding is carried into this one.
            RensaRelBinaryDecoding rensaRelBinaryDecoding
             = new RensaRelBinaryDecoding
             ();
            // The hex is converted once, and the same bytes feed both decoder calls below. Then
            // tagFormat and epcUri always describe the same tag.
            byte[] epcBytes = HexString2Bytes(epc);
            // tagFormat is the tag-format string. Every non-Plus case takes its parts from
            // tagFormat.Split(':')[4]. Plus cases and the display switches also show it unchanged.
            string tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes, ePCT);
            // epcUri is the second decoded form. Only the Plus kinds use it, and only for display.
            string epcUri = rensaRelBinaryDecoding.DeCoding(epcBytes, ePCT);
            // The encoder turns the parts back into a BitArray. Every non-Plus case passes it the
            // strings it has just read plus the filter held in crownComboBox7. The hex and binary
            // shown therefore come from this re-encoding, not from the input epc.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();

            // binstr and epcstr reach crownTextBox10 and crownTextBox9 only inside the non-Plus
            // cases, after the encoder has filled them, so their empty starting values are never
            // shown. For Plus kinds and for an unmatched scheme, crownTextBox10 keeps whatever
            // binary text it already had.
            string binstr = "";
            string epcstr = "";
            // These three start from what is already in the boxes. A case that does not read a
            // given '.' part re-encodes with the box's current value instead. For example, GSRN,
            // GIAI and SSCC never assign serialV, so the old text in crownTextBox7 is encoded
            // and written back.
            string companyPrefix = this.crownTextBox4.Text;
            string serial_PingV = this.crownTextBox5.Text;
            string serialV = this.crownTextBox7.Text;
            // The default is the combo's current index as text. The SGTIN and SSCC cases
            // overwrite it with the first digit of the decoded company part.
            string gs1company_prefix = this.crownComboBox6.SelectedIndex.ToString();
            // The non-Plus cases share one pattern. Each sets the scheme index in crownComboBox1,
            // sets crownComboBox7 from part 0, takes the later '.' parts, encodes, and then writes
            // the boxes. The filter reaches the encoder through crownComboBox7.SelectedIndex
            // rather than a local, so the combo must accept that index. A scheme with no case here
            // falls through without error, and crownComboBox1 keeps its earlier index, which then
            // drives both display switches.
            switch (ePCT)
            {
                // GDTI kinds read four '.' parts: the filter, then three strings passed to the
                // encoder in order. For example, a fifth ':' field of 1.0614141.12345.400 gives
                // filter 1, companyPrefix 0614141, serial_PingV 12345 and serialV 400.
                case EPCT.GDTI174:
                    this.crownComboBox1.SelectedIndex = 20;
                    // Part 0 is parsed with Convert.ToInt16. A non-numeric or empty part throws
                    // FormatException, and a value above 32767 throws OverflowException. Either
                    // happens after crownComboBox1 has been set to 20 but before any text box in
                    // this case changes.
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    serialV = tagFormat.Split(':')[4].Split('.')[3];
                    // The combo index is cast to GDTIFilterValue. C# enum casts do not check
                    // range, so an index with no named member still reaches the encoder as a
                    // number.
                    BitArray gdtiba174 = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, serial_PingV, serialV, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(gdtiba174);
                    byte[] byteepc = RensaRelCommon.BitArray2Bytes(gdtiba174);
                    // crownTextBox9 gets the encoder's hex. It equals the input epc only when
                    // decoding and re-encoding round-trip exactly.
                    epcstr = RensaRelCommon.BitArray2HexString(gdtiba174);
                    this.crownComboBox1.SelectedIndex = 20;
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    // The GDTI display lines (indexes 18 to 20) never read crownComboBox6, so
                    // resetting it to 0 only clears a digit left by an earlier SGTIN or SSCC tag.
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // Same steps as GDTI174, with scheme index 19 and GDTI113ToBinary. Only the
                // encoder and the index differ.
                case EPCT.GDTI113:
                    this.crownComboBox1.SelectedIndex = 19;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    serialV = tagFormat.Split(':')[4].Split('.')[3];
                    // The four parts go to GDTI113ToBinary in the same order as for the 174 kind,
                    // with the filter cast to GDTIFilterValue.
                    BitArray gdtiba113 = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, serial_PingV, serialV, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(gdtiba113);
                    byte[] byteepc113 = RensaRelCommon.BitArray2Bytes(gdtiba113);
                    epcstr = RensaRelCommon.BitArray2HexString(gdtiba113);
                    this.crownComboBox1.SelectedIndex = 19;
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // Same steps as the other GDTI kinds, with scheme index 18 and GDTI96ToBinary.
                case EPCT.GDTI96:
                    this.crownComboBox1.SelectedIndex = 18;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    serialV = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray gdtiba96 = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, serial_PingV, serialV, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(gdtiba96);
                    byte[] byteepc96 = RensaRelCommon.BitArray2Bytes(gdtiba96);
                    epcstr = RensaRelCommon.BitArray2HexString(gdtiba96);
                    this.crownComboBox1.SelectedIndex = 18;
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // GSRN reads only three '.' parts: the filter, companyPrefix and serial_PingV. A
                // fourth part, if present, is ignored. The index 21 display lines use only
                // crownTextBox4 and crownTextBox5, so the carried-over crownTextBox7 text affects
                // the encoding but neither URI.
                case EPCT.GSRN96:
                    this.crownComboBox1.SelectedIndex = 21;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    // The filter is cast to GSRNFilterValue. The same enum serves the GSRNP case
                    // below.
                    BitArray gsrnba = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, serial_PingV, serialV, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(gsrnba);
                    byte[] bytegsrn = RensaRelCommon.BitArray2Bytes(gsrnba);
                    epcstr = RensaRelCommon.BitArray2HexString(gsrnba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // GSRNP has the same three-part layout as GSRN96, with scheme index 22 and
                // GSRNPToBinary. The index 22 display lines likewise skip crownTextBox7.
                case EPCT.GSRNP96:
                    this.crownComboBox1.SelectedIndex = 22;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    BitArray gsrnpba = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, serial_PingV, serialV, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(gsrnpba);
                    byte[] bytegsrnp = RensaRelCommon.BitArray2Bytes(gsrnpba);
                    epcstr = RensaRelCommon.BitArray2HexString(gsrnpba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // SGTIN96 uses scheme index 3 and reads four parts. Part 2 carries a leading digit
                // that is split off before encoding.
                case EPCT.SGTIN96:
                    this.crownComboBox1.SelectedIndex = 3;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    // For example, part 2 = 812345 gives gs1company_prefix 8 and serial_PingV
                    // 12345. An empty part 2 makes Substring(0, 1) throw
                    // ArgumentOutOfRangeException before any text box here is written.
                    gs1company_prefix = serial_PingV.Substring(0, 1);//截取第一个字符
                    // With exactly one character, such as part 2 = 8, the digit moves to
                    // gs1company_prefix and serial_PingV becomes empty.
                    if (serial_PingV.Length > 1)
                    {
                        serial_PingV = serial_PingV.Substring(1, serial_PingV.Length - 1);
                    }
                    else
                    {
                        serial_PingV = "";
                    }
                    serialV = tagFormat.Split(':')[4].Split('.')[3];
                    // SGTIN96ToBinary takes the split-off digit as its own argument, between
                    // serial_PingV and serialV, so the encoder gets the part in two pieces.
                    BitArray sgtinba96 = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, serial_PingV, gs1company_prefix, serialV, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(sgtinba96);
                    byte[] bytesgtin = RensaRelCommon.BitArray2Bytes(sgtinba96);
                    epcstr = RensaRelCommon.BitArray2HexString(sgtinba96);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    // The split-off digit becomes crownComboBox6's index, so the combo needs an
                    // item at that index. Convert.ToInt32 throws FormatException if the first
                    // character is not a digit. Later, the display lines put this index back in
                    // front of crownTextBox5, so 8 and 12345 show again as 812345.
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(gs1company_prefix);
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // SSCC96 uses scheme index 5 and reads only three parts. It splits the leading
                // digit off part 2 the same way as SGTIN.
                case EPCT.SSCC96:
                    this.crownComboBox1.SelectedIndex = 5;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    // The same rules hold as in the SGTIN case: an empty part 2 throws, and a
                    // one-character part leaves serial_PingV empty.
                    gs1company_prefix = serial_PingV.Substring(0, 1);//截取第一个字符
                    if (serial_PingV.Length > 1)
                    {
                        serial_PingV = serial_PingV.Substring(1, serial_PingV.Length - 1);
                    }
                    else
                    {
                        serial_PingV = "";
                    }
                    // SSCC96ToBinary also takes the digit separately. serialV is the carried-over
                    // crownTextBox7 text, which the index 5 display lines never read.
                    BitArray sscc96ba = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, serial_PingV, gs1company_prefix, serialV, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(sscc96ba);
                    byte[] bytessccp = RensaRelCommon.BitArray2Bytes(sscc96ba);
                    epcstr = RensaRelCommon.BitArray2HexString(sscc96ba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    // As with SGTIN, the digit must parse as an integer and be a valid
                    // crownComboBox6 index. The SSCC lines rebuild part 2 from that index and
                    // crownTextBox5.
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(gs1company_prefix);
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // SGLN195 uses scheme index 15, reads four parts, and casts the filter to
                // SGLNFilterValue.
                case EPCT.SGLN195:
                    this.crownComboBox1.SelectedIndex = 15;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    serialV = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray sgln195ba = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, serial_PingV, serialV, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(sgln195ba);
                    byte[] bytesgln195ba = RensaRelCommon.BitArray2Bytes(sgln195ba);
                    epcstr = RensaRelCommon.BitArray2HexString(sgln195ba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // SGLN96 follows the same four-part path with scheme index 7. Its display lines
                // use sgln-96 as the scheme word.
                case EPCT.SGLN96:
                    this.crownComboBox1.SelectedIndex = 7;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    serialV = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray sgln96ba = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, serial_PingV, serialV, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(sgln96ba);
                    byte[] bytesgln96ba = RensaRelCommon.BitArray2Bytes(sgln96ba);
                    epcstr = RensaRelCommon.BitArray2HexString(sgln96ba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // GRAI96 uses scheme index 9 and GRAIFilterValue. Its parts map onto
                // crownTextBox4, 5 and 7 in order.
                case EPCT.GRAI96:
                    this.crownComboBox1.SelectedIndex = 9;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    serialV = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray grai96ba = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, serial_PingV, serialV, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(grai96ba);
                    byte[] bytegrai96ba = RensaRelCommon.BitArray2Bytes(grai96ba);
                    epcstr = RensaRelCommon.BitArray2HexString(grai96ba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // GRAI170 is the GRAI96 path with scheme index 16 and GRAI170ToBinary.
                case EPCT.GRAI170:
                    this.crownComboBox1.SelectedIndex = 16;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    serialV = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray grai170ba = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, serial_PingV, serialV, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(grai170ba);
                    byte[] bytegrai170ba = RensaRelCommon.BitArray2Bytes(grai170ba);
                    epcstr = RensaRelCommon.BitArray2HexString(grai170ba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // GIAI202 reads three parts, like GSRN. Its display lines at index 17 use only
                // crownTextBox4 and crownTextBox5, so the kept crownTextBox7 text is encoded but
                // not shown in the URIs.
                case EPCT.GIAI202:
                    this.crownComboBox1.SelectedIndex = 17;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    BitArray GIAI202ba = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, serial_PingV, serialV, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(GIAI202ba);
                    byte[] bytegiai202ba = RensaRelCommon.BitArray2Bytes(GIAI202ba);
                    epcstr = RensaRelCommon.BitArray2HexString(GIAI202ba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // GIAI96 follows the GIAI202 path with scheme index 11 and GIAI96ToBinary.
                case EPCT.GIAI96:
                    this.crownComboBox1.SelectedIndex = 11;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    BitArray GIAI96ba = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, serial_PingV, serialV, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(GIAI96ba);
                    byte[] bytegiai90ba = RensaRelCommon.BitArray2Bytes(GIAI96ba);
                    epcstr = RensaRelCommon.BitArray2HexString(GIAI96ba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // GID has no filter. Its parts start at index 0, so part 0 is companyPrefix, and
                // the encoder takes no filter argument. Only three '.' parts are needed, for
                // example 95100000.12345.400.
                case EPCT.GID96:
                    this.crownComboBox1.SelectedIndex = 1;
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[0];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[1];
                    serialV = tagFormat.Split(':')[4].Split('.')[2];
                    BitArray gid96ba = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, serial_PingV, serialV);
                    binstr = RensaRelCommon.BitArray2BinaryString(gid96ba);
                    byte[] bytegid96ba = RensaRelCommon.BitArray2Bytes(gid96ba);
                    epcstr = RensaRelCommon.BitArray2HexString(gid96ba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    // crownComboBox7 is set to 0 only after encoding, because GID96ToBinary does
                    // not read it. The index 1 display lines carry no filter field, so this only
                    // clears a filter left by an earlier scheme.
                    this.crownComboBox7.SelectedIndex = 0;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // SGTIN198 uses scheme index 14. It splits the leading digit off part 2 with the
                // same rules as SGTIN96.
                case EPCT.SGTIN198:
                    this.crownComboBox1.SelectedIndex = 14;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    gs1company_prefix = serial_PingV.Substring(0, 1);//截取第一个字符
                    if (serial_PingV.Length > 1)
                    {
                        serial_PingV = serial_PingV.Substring(1, serial_PingV.Length - 1);
                    }
                    else
                    {
                        serial_PingV = "";
                    }
                    serialV = tagFormat.Split(':')[4].Split('.')[3];
                    // SGTIN198ToBinary takes the same argument order as SGTIN96ToBinary, including
                    // the separate digit.
                    BitArray sgtin198ba = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, serial_PingV, gs1company_prefix, serialV, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(sgtin198ba);
                    byte[] bytesgtin198ba = RensaRelCommon.BitArray2Bytes(sgtin198ba);
                    epcstr = RensaRelCommon.BitArray2HexString(sgtin198ba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(gs1company_prefix);
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // CPIVar uses scheme index 34. Part 2 is not split here, so crownTextBox5 receives
                // it whole.
                case EPCT.CPIVar:
                    this.crownComboBox1.SelectedIndex = 34;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    // The digit is fixed to "0", so crownComboBox6 is reset to index 0 by the same
                    // Convert path the SGTIN case uses.
                    gs1company_prefix = "0";
                    serialV = tagFormat.Split(':')[4].Split('.')[3];
                    // CPI_varToBinary takes no digit argument. The fixed "0" only affects
                    // crownComboBox6.
                    BitArray cpivarba = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, serial_PingV, serialV, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(cpivarba);
                    byte[] bytecpivarba = RensaRelCommon.BitArray2Bytes(cpivarba);
                    epcstr = RensaRelCommon.BitArray2HexString(cpivarba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(gs1company_prefix);
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // CPI96 uses scheme index 23 and, like CPIVar, fixes the digit to "0" without
                // splitting part 2.
                case EPCT.CPI96:
                    this.crownComboBox1.SelectedIndex = 23;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    gs1company_prefix = "0";
                    serialV = tagFormat.Split(':')[4].Split('.')[3];
                    // Unlike CPI_varToBinary, CPI96ToBinary takes the digit argument, which here
                    // is always "0".
                    BitArray cpi96ba = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, serial_PingV, gs1company_prefix, serialV, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(cpi96ba);
                    byte[] bytecpi96ba = RensaRelCommon.BitArray2Bytes(cpi96ba);
                    epcstr = RensaRelCommon.BitArray2HexString(cpi96ba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(gs1company_prefix);
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // SGCN96 uses scheme index 24, reads four parts and casts the filter to
                // SGCNFilterValue.
                case EPCT.SGCN96:
                    this.crownComboBox1.SelectedIndex = 24;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    serialV = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray sgcn96ba = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, serial_PingV, serialV, (SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(sgcn96ba);
                    byte[] bytesgcn96ba = RensaRelCommon.BitArray2Bytes(sgcn96ba);
                    epcstr = RensaRelCommon.BitArray2HexString(sgcn96ba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // SylaVan uses scheme index 40 and is encoded with ADI_varToBinary. Its display
                // lines use adi-var as the scheme word.
                case EPCT.SylaVan:
                    this.crownComboBox1.SelectedIndex = 40;
                    // Part 0 is parsed twice, first with Convert.ToInt16 and then with
                    // Convert.ToInt32. crownComboBox7 gets the same value both times. A value
                    // above 32767 throws OverflowException at the first parse.
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    int tag = Convert.ToInt32(tagFormat.Split(':')[4].Split('.')[0]);
                    this.crownComboBox7.SelectedIndex = tag;
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    serialV = tagFormat.Split(':')[4].Split('.')[3];
                    // The filter is cast to ADIFilterValue. The three strings go to the encoder in
                    // the order read.
                    BitArray adiba = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, serial_PingV, serialV, (ADIFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(adiba);
                    byte[] byteadiba = RensaRelCommon.BitArray2Bytes(adiba);
                    epcstr = RensaRelCommon.BitArray2HexString(adiba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // ITIP110 uses scheme index 37. It reads part 0 for the filter and parts 1, 2 and
                // 4 for the strings.
                case EPCT.ITIP110:
                    this.crownComboBox1.SelectedIndex = 37;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    // serialV comes from part 4, not part 3, so ITIP needs at least five '.'
                    // parts. Part 3 is skipped and is never shown. For example,
                    // 0.0614141.812345.01.7 gives serialV 7.
                    serialV = tagFormat.Split(':')[4].Split('.')[4];
                    // The fixed strings "0", "10" and "25" are passed between serial_PingV and
                    // serialV, so those encoder inputs never come from the tag.
                    BitArray itip110ba = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, serial_PingV, "0", "10", "25",serialV, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(itip110ba);
                    byte[] byteitip110ba = RensaRelCommon.BitArray2Bytes(itip110ba);
                    epcstr = RensaRelCommon.BitArray2HexString(itip110ba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // ITIP212 follows the ITIP110 path with scheme index 38 and ITIP212ToBinary,
                // including the part 4 serial and the fixed strings.
                case EPCT.ITIP212:
                    this.crownComboBox1.SelectedIndex = 38;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    serial_PingV = tagFormat.Split(':')[4].Split('.')[2];
                    serialV = tagFormat.Split(':')[4].Split('.')[4];
                    BitArray itip212ba = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, serial_PingV, "0", "10", "25",serialV, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                    binstr = RensaRelCommon.BitArray2BinaryString(itip212ba);
                    byte[] byteitip212ba = RensaRelCommon.BitArray2Bytes(itip212ba);
                    epcstr = RensaRelCommon.BitArray2HexString(itip212ba);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = serial_PingV;
                    this.crownTextBox7.Text = serialV;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = epcstr;
                    this.crownTextBox10.Text = binstr;
                    break;
                // Plus kinds are not split into parts or re-encoded. Only the scheme index and the
                // original hex are set. The display switches then show the decoder's own strings,
                // epcUri and tagFormat.
                case EPCT.CPIPlus:
                    // crownTextBox9 shows the input epc itself, not a re-encoding. crownTextBox4,
                    // 5, 7, 10 and both other combos are left as an earlier tag or the user left
                    // them.
                    this.crownComboBox1.SelectedIndex = 35;
                    this.crownTextBox9.Text = epc;
                    break;
                case EPCT.GRAIPlus:
                    this.crownComboBox1.SelectedIndex = 29;
                    this.crownTextBox9.Text = epc;
                    break;
                case EPCT.SGLNPlus:
                    this.crownComboBox1.SelectedIndex = 28;
                    this.crownTextBox9.Text = epc;
                    break;
                case EPCT.ITIPPlus:
                    this.crownComboBox1.SelectedIndex = 39;
                    this.crownTextBox9.Text = epc;
                    break;
                case EPCT.GSRNPlus:
                    this.crownComboBox1.SelectedIndex = 31;
                    this.crownTextBox9.Text = epc;
                    break;
                case EPCT.GSRNPPlus:
                    this.crownComboBox1.SelectedIndex = 32;
                    this.crownTextBox9.Text = epc;
                    break;
                // GDTIPlus sets index 33. The second display switch has no case 33, so its lines
                // come only from the first switch.
                case EPCT.GDTIPlus:
                    this.crownComboBox1.SelectedIndex = 33;
                    this.crownTextBox9.Text = epc;
                    break;
                // SGTINPlus sets index 25, the one Plus index whose two lines the second display
                // switch swaps.
                case EPCT.SGTINPlus:
                    this.crownComboBox1.SelectedIndex = 25;
                    this.crownTextBox9.Text = epc;
                    break;
                case EPCT.SGCNPlus:
                    this.crownComboBox1.SelectedIndex = 36;
                    this.crownTextBox9.Text = epc;
                    break;
                case EPCT.SSCCPlus:
                    this.crownComboBox1.SelectedIndex = 27;
                    this.crownTextBox9.Text = epc;
                    break;
                case EPCT.GIAIPlus:
                    this.crownComboBox1.SelectedIndex = 30;
                    this.crownTextBox9.Text = epc;
                    break;
                case EPCT.DSGTINPlus:
                    this.crownComboBox1.SelectedIndex = 26;
                    this.crownTextBox9.Text = epc;
                    break;
            }
            // pureUri holds the pure-identity ("urn:epc:id:") line and tagUri the tag ("urn:epc:tag:")
            // line. Both start empty, so an index with no case shows a blank line.
            string pureUri = "";
            string tagUri = "";
            // This switch keys on the combo index, not on ePCT. It also formats indexes that no
            // decode case sets (2, 4, 6, 8, 10, 12 and 13) from whatever the boxes hold. After an
            // unmatched ePCT it formats the previous index. An index outside 0 to 40, such as -1,
            // matches no case and leaves the line empty.
            switch (this.crownComboBox1.SelectedIndex)
            {
                case 1:
                    // Index 1 joins the three boxes with '.'. For GID96 these are the three
                    // decoded parts in order.
                    pureUri = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 2:
                    pureUri = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 3:
                    // The SGTIN pure line rebuilds part 2 by writing crownComboBox6's index
                    // straight before crownTextBox5, with no separator, and leaves out the filter.
                    // For example, boxes 0614141, 12345 and 6789 with combo index 8 give
                    // urn:epc:id:sgtin-96:0614141.812345.6789.
                    pureUri = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 14:
                    pureUri = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 4:
                    pureUri = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 5:
                    // SSCC lines have two '.' fields and do not read crownTextBox7. Part 2 is
                    // rebuilt from crownComboBox6 and crownTextBox5 as for SGTIN.
                    pureUri = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 6:
                    pureUri = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 7:
                    // The SGLN, GRAI, GDTI, CPI and SGCN pure lines all join crownTextBox4, 5 and
                    // 7 with '.', with no filter.
                    pureUri = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 15:
                    pureUri = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 8:
                    pureUri = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 9:
                    pureUri = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16:
                    pureUri = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 10:
                    pureUri = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 11:
                    // GIAI pure lines use only crownTextBox4 and crownTextBox5.
                    pureUri = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 17:
                    pureUri = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 12:
                    // usdod lines skip crownTextBox5 and join crownTextBox4 directly with
                    // crownTextBox7.
                    pureUri = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 13:
                    pureUri = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 18:
                    pureUri = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 19:
                    pureUri = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 20:
                    pureUri = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 21:
                    // GSRN and GSRNP lines use only crownTextBox4 and crownTextBox5, matching the
                    // three-part decode.
                    pureUri = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 22:
                    pureUri = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 23:
                    pureUri = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 24:
                    pureUri = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // For Plus indexes, epcUri goes on the first line and tagFormat on the second. The next
                // switch sets both again.
                case 25:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 26:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 27:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 28:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 29:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 30:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 31:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 32:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 33:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 34:
                    // Index 34 is built from the boxes like a non-Plus kind. Its scheme word
                    // cpi-var differs from index 23's cpi-96.
                    pureUri = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 35:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 36:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 38:
                    // ITIP lines insert the literal text 1025 between crownTextBox5 and
                    // crownTextBox7, with no '.' around it. For example, boxes 0614141, 812345 and
                    // 7 give urn:epc:id:itip-212:0614141.81234510257.
                    pureUri = "urn:epc:id:itip-212:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 37:
                    pureUri = "urn:epc:id:itip-110:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 39:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 40:
                    // Index 40 joins the three boxes with '.' under the adi-var scheme word.
                    pureUri = "urn:epc:id:adi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Index 0 leaves both lines empty, so crownTextBox3 receives only the newline.
                case 0:
                    break;
            }
            // The second switch builds tagUri for the non-Plus kinds and reassigns both strings for
            // most Plus kinds. Every tagUri set in the first switch is overwritten here, except for
            // index 33.
            switch (this.crownComboBox1.SelectedIndex)
            {
                case 1:
                    // Index 1 has no filter field, matching GID96's parts. The tag line's scheme
                    // word here is gid-96, while the pure line uses gid.
                    tagUri = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 2:
                    tagUri = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 3:
                    // The SGTIN tag line is the pure line with crownComboBox7's filter index in
                    // front. With filter 3 and the earlier example it gives
                    // urn:epc:tag:sgtin-96:3.0614141.812345.6789.
                    tagUri = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 14:
                    tagUri = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 4:
                    tagUri = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 5:
                    // SSCC tag lines also start with the filter and still leave out crownTextBox7.
                    tagUri = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 6:
                    tagUri = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 7:
                    tagUri = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 15:
                    tagUri = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 8:
                    tagUri = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 9:
                    tagUri = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16:
                    tagUri = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 10:
                    // The GIAI tag lines put the filter before the two boxes and still leave out
                    // crownTextBox7.
                    tagUri = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 11:
                    tagUri = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 17:
                    tagUri = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 12:
                    // usdod tag lines have no filter field, like the pure lines.
                    tagUri = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 13:
                    tagUri = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 18:
                    tagUri = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 19:
                    tagUri = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 20:
                    tagUri = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 21:
                    // The GSRN tag line adds the filter in front of the two boxes used by the pure
                    // line.
                    tagUri = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 22:
                    tagUri = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 23:
                    tagUri = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 24:
                    tagUri = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // For index 25, this switch puts tagFormat on the first line and epcUri on the second.
                // Every other Plus index keeps epcUri first.
                case 25:
                    pureUri = tagFormat;
                    tagUri = epcUri;
                    break;
                case 26:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 27:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 28:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 29:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 30:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 31:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 32:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 34:
                    // Index 34 gets its tag line only here. Its pure line from the first switch is
                    // kept unchanged.
                    tagUri = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 35:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 36:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 37:
                    // The ITIP tag lines put the filter first, then join the boxes with the same
                    // 1025 text as the pure lines.
                    tagUri = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 38:
                    tagUri = "urn:epc:tag:itip-212:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 39:
                    pureUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 40:
                    // Index 40's tag line adds the filter in front of the three boxes.
                    tagUri = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 0:
                    break;
            }
            // Both lines replace the whole text of crownTextBox3 in one assignment. For Plus kinds
            // they are the decoder's strings unchanged, so their format is whatever
            // RensaRelBinaryDecoding returns.
            this.crownTextBox3.Text = pureUri + Environment.NewLine + tagUri;
        }

    }
}
