/*
 * Turns a hex EPC read from an RFID tag back into this form's editable fields, its re-encoded hex
 * and binary views, and two URI strings. DeCoding converts the hex to bytes, has
 * RensaRelBinaryDecoding render them as a colon-and-dot separated tag-format string, and switches
 * on the first byte to pick a scheme. Each listed scheme selects itself in crownComboBox1, copies
 * the filter and field values into the combo boxes and text boxes, and re-encodes them with
 * RensaRelBinaryEncoding. Two later switches read only those controls to build an identifier URI
 * and a tag URI, so the controls must be written before those switches run.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO.Ports;
using BraraTra.melteRia;
using ReaLTaiizor.Forms;
using Newtonsoft.Json;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlGSRNP96 : LostForm
    {
        /// <summary>
        /// Reads and writes many WinForms controls directly, so it has to run on the thread that
        /// owns the form. epc is expected to be a hex string. Each branch assumes the decoded
        /// tag-format string has at least as many fields as that branch indexes. A shorter string
        /// makes the array indexing throw IndexOutOfRangeException.
        /// </summary>
        private void DeCoding(string epc)
        {
            // A fresh decoder is created on each call, and nothing from it is kept after the
            // method returns.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // The bytes returned here feed both the decoder and the header switch below. At least
            // one byte is needed, because data[0] is read unconditionally.
            byte[] data = HexString2Bytes(epc);
            // tagFormat is a single string. Every branch takes its fifth colon-separated part and
            // splits that on dots. For example, if the fifth part is "1.0614141.812345.6789",
            // Split(':')[4].Split('.') yields "1", "0614141", "812345" and "6789". In most
            // branches index 0 is then the filter digit and the later indexes are the scheme's
            // fields.
            var tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(data);

            // The encoder rebuilds the bit pattern from the fields parsed out of tagFormat. The
            // hex and binary text shown afterwards therefore comes from re-encoding, not from the
            // raw epc string.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            // Both stay empty when the header matches no case. crownTextBox9 and crownTextBox10
            // then keep their old text, because only the matched branches write them.
            var sBinary = "";
            var sHex = "";

            // p2, p3 and p4 start out holding the current form text. A branch that does not
            // reassign one of them passes that earlier text to its encoder and writes it straight
            // back. For example, p4 keeps whatever crownTextBox7 held in the GID, GSRN, GSRNP,
            // GIAI and SSCC branches.
            var p2 = crownTextBox4.Text;
            var p3 = crownTextBox5.Text;
            var p4 = crownTextBox7.Text;
            // indicator defaults to the current crownComboBox6 index as text. Only the SGTIN, SSCC
            // and CPI branches overwrite it with the first digit of the decoded reference. Only
            // those branches write it back to crownComboBox6; the rest reset that combo to item 0.
            String indicator = crownComboBox6.SelectedIndex.ToString();
            // The first raw byte alone selects the scheme; the decoder's string is not consulted
            // for this choice. If that byte is not listed, the whole form is left unchanged and
            // control falls through to the URI switches with the previously selected scheme.
            byte header = data[0];
            switch (header)
            {
                // Each branch keeps the same order: select the scheme in crownComboBox1, set
                // crownComboBox7 from field 0, copy the remaining fields, encode, then write the
                // fields and encodings to the text boxes. crownComboBox7 must be set before
                // encoding, because the encoder's filter argument is read back from its
                // SelectedIndex.
                case 0x3E://前置滤波方式,GDTI-174
                    crownComboBox1.SelectedIndex = 20;
                    // Convert.ToInt16 throws FormatException if field 0 is not numeric. Assigning
                    // a SelectedIndex outside crownComboBox7's item range throws
                    // ArgumentOutOfRangeException. So both the digit and the list length bound
                    // which tags can be shown. With field 0 equal to "3", the filter combo is set
                    // to item 3.
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//规则文件代码
                    p4 = tagFormat.Split(':')[4].Split('.')[3];//物品编码
                    // The filter enum value is the combo index cast directly, so the combo's item
                    // order has to match the enum's numeric values. For example, index 3 becomes
                    // the enum value 3.
                    BitArray ba = rensaRelBinaryEncoding.GDTI174ToBinary(p2, p3, p4, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    // The binary text has one character per bit of the BitArray just built.
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba);
                    // The hex text is derived from the same BitArray as the binary text, so the
                    // two views describe the same bits.
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba);
                    crownComboBox1.SelectedIndex = 20;

                    // The URI switches later read these text boxes, not p2, p3 or p4. Without this
                    // write-back, the URIs would show the old form values.
                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    // GDTI has no indicator digit, so crownComboBox6 goes back to its first item.
                    // The URI cases for the GDTI indexes never read that combo.
                    crownComboBox6.SelectedIndex = 0;

                    // crownTextBox9 receives the hex form and crownTextBox10 the binary form.
                    // Every matched branch fills these two boxes the same way.
                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;
                case 0x3A://前置滤波方式,GDTI-113
                    // Same steps as the previous branch. Scheme index 19 is what the URI switches
                    // map to the gdti-113 strings.
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//规则文件代码
                    p4 = tagFormat.Split(':')[4].Split('.')[3];//物品编码
                    BitArray ba1 = rensaRelBinaryEncoding.GDTI113ToBinary(p2, p3, p4, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba1);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba1);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba1);
                    crownComboBox1.SelectedIndex = 19;

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;

                case 0x2C://前置滤波方式,GDTI-96
                    // Scheme index 18 is what later selects the gdti-96 URI text. If the combo's
                    // item list is reordered, the indexes here and the cases in the URI switches
                    // must be changed together.
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//规则文件代码
                    p4 = tagFormat.Split(':')[4].Split('.')[3];//物品编码
                    BitArray ba2 = rensaRelBinaryEncoding.GDTI96ToBinary(p2, p3, p4, (RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba2);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba2);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba2);
                    crownComboBox1.SelectedIndex = 18;

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;
                case 0x2D://前置滤波方式,GSRN-96
                    // GSRN reads only two fields after the filter: p2 from field 1 and p3 from
                    // field 2. The URI cases for index 21 likewise use only crownTextBox4 and
                    // crownTextBox5.
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    BitArray ba3 = rensaRelBinaryEncoding.GSRNPToBinary(p2, p3, p4, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba3);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba3);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba3);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;
                case 0x2E://前置滤波方式,GSRNP-96
                    // Index 22 selects the gsrnp-96 URIs. Like GSRN, they use crownTextBox4 and
                    // crownTextBox5 only, so the p4 written to crownTextBox7 appears in neither
                    // URI.
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    BitArray ba4 = rensaRelBinaryEncoding.GSRNPToBinary(p2, p3, p4, (RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba4);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba4);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba4);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;
                // Scheme index 3 is used here. Cases 2 and 3 in the URI switches build identical
                // sgtin-96 strings.
                case 0x30://前置滤波方式，SGTIN-96
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    // The indicator is the first digit of field 2. For field 2 equal to "812345",
                    // indicator becomes "8" and p3 becomes "12345". An empty field 2 makes
                    // Substring(0, 1) throw ArgumentOutOfRangeException.
                    indicator = p3.Substring(0, 1);
                    // A one-digit field leaves nothing after the indicator, so p3 ends up empty
                    // and crownTextBox5 is cleared.
                    if (p3.Length > 1)
                    {
                        p3 = p3.Substring(1, p3.Length - 1);
                    }
                    else
                    {
                        p3 = ("");
                    }
                    // The serial is field 3, so an SGTIN tag-format string needs at least four
                    // dot-separated parts after the colon split.
                    p4 = tagFormat.Split(':')[4].Split('.')[3];
                    // The encoder receives the company prefix, the reference without its
                    // indicator, and the indicator as a separate argument. This matches the split
                    // made just above.
                    BitArray ba5 = rensaRelBinaryEncoding.SGTIN96ToBinary(p2, p3, indicator, p4, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba5);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba5);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba5);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    // Convert.ToInt32 turns the indicator digit into a combo index, so digit 8
                    // selects item 8. A digit beyond the combo's last item throws
                    // ArgumentOutOfRangeException, and a non-digit character throws
                    // FormatException.
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(indicator);
                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;
                case 0x31://前置滤波方式，SSCC-96
                    // SSCC uses scheme index 5 and parses no field 3, so only fields 0 to 2 must
                    // be present. The URI cases for index 5 also leave crownTextBox7 out.
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    // This uses the same indicator split as SGTIN. The leading digit of field 2
                    // goes to crownComboBox6 and the rest goes to crownTextBox5. The URI switches
                    // later put them back together as indicator followed by reference.
                    indicator = p3.Substring(0, 1);
                    if (p3.Length > 1)
                    {
                        p3 = p3.Substring(1, p3.Length - 1);
                    }
                    else
                    {
                        p3 = ("");
                    }

                    BitArray ba6 = rensaRelBinaryEncoding.SSCC96ToBinary(p2, p3, indicator, p4, (RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba6);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba6);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba6);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(indicator);
                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;
                case 0x39://前置滤波方式,SGLN-195
                    // SGLN-195 uses index 15. Its field 3 is written to crownTextBox7 and appears
                    // after the location reference in both URIs.
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    p4 = tagFormat.Split(':')[4].Split('.')[3];//extension
                    BitArray ba7 = rensaRelBinaryEncoding.SGLN195ToBinary(p2, p3, p4, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba7);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba7);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba7);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;

                case 0x32://前置滤波方式,SGLN-96
                    // SGLN-96 uses index 7, which matches the second of the two sgln-96 cases (6
                    // and 7) in the URI switches.
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    p4 = tagFormat.Split(':')[4].Split('.')[3];//extension
                    BitArray ba8 = rensaRelBinaryEncoding.SGLN96ToBinary(p2, p3, p4, (RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba8);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba8);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba8);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;
                case 0x33://前置滤波方式，GRAI-96
                    // GRAI-96 uses index 9. GRAI branches need four dot-separated fields, with the
                    // serial in field 3.
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    p4 = tagFormat.Split(':')[4].Split('.')[3];//serialNumber

                    BitArray ba9 = rensaRelBinaryEncoding.GRAI96ToBinary(p2, p3, p4, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba9);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba9);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba9);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;

                case 0x37://前置滤波方式，GRAI-170
                    // GRAI-170 uses index 16 and the same field layout as GRAI-96. It differs only
                    // in the encoder called and in the URI prefix chosen later.
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    p4 = tagFormat.Split(':')[4].Split('.')[3];//serialNumber

                    BitArray ba10 = rensaRelBinaryEncoding.GRAI170ToBinary(p2, p3, p4, (RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba10);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba10);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba10);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;

                case 0x38://前置滤波方式，GIAI-202
                    // GIAI-202 reads only two fields after the filter. The URI cases for index 17
                    // build their text from crownTextBox4 and crownTextBox5 only.
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    BitArray ba11 = rensaRelBinaryEncoding.GIAI202ToBinary(p2, p3, p4, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba11);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba11);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba11);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;
                case 0x34://前置滤波方式,GIAI-96
                    // GIAI-96 uses index 11, the second of the giai-96 cases 10 and 11 in the URI
                    // switches.
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    BitArray ba12 = rensaRelBinaryEncoding.GIAI96ToBinary(p2, p3, p4, (RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba12);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba12);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba12);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;

                case 0x35://GID-96
                    // GID has no filter field. Field 0 is its first value, so its split indexes
                    // sit one lower than in the filtered branches.
                    crownComboBox1.SelectedIndex = 1;
                    p2 = tagFormat.Split(':')[4].Split('.')[0];//GeneralManagerNumber
                    p3 = tagFormat.Split(':')[4].Split('.')[1];//ObjectClass
                    BitArray ba13 = rensaRelBinaryEncoding.GID96ToBinary(p2, p3, p4);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba13);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba13);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba13);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    // crownComboBox7 is reset to item 0 here instead of being read from the tag.
                    // The URIs built for index 1 do not read that combo.
                    crownComboBox7.SelectedIndex = 0;

                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;

                case 0x36://前置滤波方式,SGTIN-198
                    // SGTIN-198 uses index 14. The leading digit of field 2 is split off into the
                    // indicator as in the SGTIN-96 branch.
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    indicator = p3.Substring(0, 1);
                    if (p3.Length > 1)
                    {
                        p3 = p3.Substring(1, p3.Length - 1);
                    }
                    else
                    {
                        p3 = ("");
                    }
                    p4 = tagFormat.Split(':')[4].Split('.')[2];

                    BitArray ba14 = rensaRelBinaryEncoding.SGTIN96ToBinary(p2, p3, indicator, p4, (RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba14);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba14);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba14);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(indicator);
                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;
                case 0x3D://前置滤波方式,CPI-var
                    // CPI-var uses index 34. The leading digit of field 2 is split off and shown
                    // in crownComboBox6, and the remaining digits go to crownTextBox5.
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    indicator = p3.Substring(0, 1);
                    if (p3.Length > 1)
                    {
                        p3 = p3.Substring(1, p3.Length - 1);
                    }
                    else
                    {
                        p3 = ("");
                    }
                    p4 = tagFormat.Split(':')[4].Split('.')[3];//serialNumber

                    BitArray ba15 = rensaRelBinaryEncoding.CPI_varToBinary(p2, p3, p4, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba15);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba15);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba15);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(indicator);
                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;
                case 0x3C://前置滤波方式,CPI-96
                    // CPI-96 uses index 23 and passes the indicator to its encoder as a separate
                    // argument, alongside the shortened reference.
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    indicator = p3.Substring(0, 1);
                    if (p3.Length > 1)
                    {
                        p3 = p3.Substring(1, p3.Length - 1);
                    }
                    else
                    {
                        p3 = ("");
                    }
                    p4 = tagFormat.Split(':')[4].Split('.')[3];//serialNumber

                    BitArray ba16 = rensaRelBinaryEncoding.CPI96ToBinary(p2, p3, indicator, p4, (RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba16);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba16);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba16);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(indicator);
                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;
                case 0x3F://前置滤波方式,SGCN-96
                    // SGCN-96 uses index 24 with four fields. Field 3 ends up in crownTextBox7 and
                    // after the reference in both URIs.
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    p4 = tagFormat.Split(':')[4].Split('.')[3];//serialNumber

                    BitArray ba17 = rensaRelBinaryEncoding.SGCN96ToBinary(p2, p3, p4, (RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba17);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba17);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba17);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;

                case 0x3B://前置滤波方式，ADI-var
                    // ADI-var uses index 40. Field 0 is parsed to an int and assigned to
                    // crownComboBox7 before the encoder call reads it back through the filter
                    // cast.
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    int index = Convert.ToInt32(tagFormat.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = index;

                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    p4 = tagFormat.Split(':')[4].Split('.')[3];//serialNumber

                    BitArray ba18 = rensaRelBinaryEncoding.ADI_varToBinary(p2, p3, p4, (RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba18);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba18);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba18);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;

                case 0x40://前置滤波方式，ITIP-110
                    // ITIP-110 uses index 37. Its serial comes from field 4, so the tag-format
                    // string must have at least five dot-separated parts; field 3 is not read.
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    p4 = tagFormat.Split(':')[4].Split('.')[4];//serialNumber

                    // The three middle arguments are fixed strings passed unchanged on every call.
                    // Nothing from tagFormat reaches those parameters.
                    BitArray ba19 = rensaRelBinaryEncoding.ITIP110ToBinary(p2, p3, "0", "10", "25", p4, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba19);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba19);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba19);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;
                case 0x41://前置滤波方式，ITIP-212
                    // ITIP-212 uses index 38, with the same field positions and fixed arguments as
                    // the ITIP-110 branch.
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);//指标
                    p2 = tagFormat.Split(':')[4].Split('.')[1];//公司识别代码
                    p3 = tagFormat.Split(':')[4].Split('.')[2];//物品编码
                    p4 = tagFormat.Split(':')[4].Split('.')[4];//serialNumber

                    BitArray ba20 = rensaRelBinaryEncoding.ITIP212ToBinary(p2, p3, "0", "10", "25", p4, (RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    sBinary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ba20);
                    RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ba20);
                    sHex = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ba20);

                    crownTextBox4.Text = (p2);
                    crownTextBox5.Text = (p3);
                    crownTextBox7.Text = (p4);
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = (sHex);
                    crownTextBox10.Text = sBinary;
                    break;
                // An unknown header changes nothing. The URI switches below then rebuild their
                // text from whatever the form already held.
                default:
                    break;
            }

            // sEpc holds the identifier form under urn:epc:id. sPureUri holds the tag form under
            // urn:epc:tag, which in most URN cases adds the crownComboBox7 index. For the
            // web-style cases both get the same text.
            var sEpc = "";
            var sPureUri = "";
            // From here on only controls are read. These URIs therefore follow the values the
            // header switch wrote, or earlier form contents for an unknown header. An index not
            // listed below leaves sEpc empty.
            var tempBarCode = ((this.crownComboBox1.SelectedIndex));
            switch (tempBarCode)
            {
                case 1://GID-96
                    // GID joins the three text boxes with dots. For "95100000", "12345" and "400"
                    // the result is urn:epc:id:gid:95100000.12345.400.
                    sEpc = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2://SGTIN-96
                    // The indicator is written directly before the reference, with no dot between
                    // them. Prefix "0614141", indicator 8, reference "12345" and serial "6789"
                    // give urn:epc:id:sgtin-96:0614141.812345.6789, which reverses the split made
                    // while decoding.
                    sEpc = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    sEpc = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14://SGTIN-198
                    sEpc = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4://SSCC-96
                    // SSCC has no serial part. The indicator and the reference are joined the same
                    // way as in SGTIN.
                    sEpc = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5://SSCC-96
                    sEpc = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6://SGLN-96
                    // SGLN and GRAI identifier URIs put crownTextBox4, crownTextBox5 and
                    // crownTextBox7 in that order, separated by dots.
                    sEpc = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7://SGLN-96
                    sEpc = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15://SGLN-195
                    sEpc = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 8://GRAI-96
                    sEpc = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9://GRAI-96
                    sEpc = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16://GRAI-170
                    sEpc = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10://GIAI-96
                    // GIAI URIs carry only the two values from crownTextBox4 and crownTextBox5.
                    sEpc = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11://GIAI-96
                    sEpc = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17://GIAI-202
                    sEpc = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12://USDOD
                    // The USDOD cases skip crownTextBox5 and join crownTextBox4 and crownTextBox7.
                    // The header switch never selects index 12 or 13, so these cases apply only
                    // when the combo was already set there.
                    sEpc = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13://USDOD
                    sEpc = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 18:
                    // The GDTI cases put the three GDTI fields after the scheme prefix, separated
                    // by dots, and differ only in that prefix.
                    sEpc = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;//GDTI-96
                case 19:
                    sEpc = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;//GDTI-113
                case 20:
                    sEpc = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;//GDTI-174

                //GSRN-96
                case 21:
                    // GSRN and GSRNP identifier URIs contain two dotted parts.
                    sEpc = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //GSRNP-96
                case 22:
                    sEpc = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23://CPI-96
                    sEpc = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24://SGCN-96
                    sEpc = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25://GTIN
                    // Indices 25 to 33, 35, 36 and 39 produce web URIs instead of URNs, and the
                    // header switch never selects them. Here the concatenated prefix and reference
                    // go through BarCodeHelper.EAN13_CRC_TEST. Its result follows the
                    // application-identifier segment and a leading "0", and the serial comes after
                    // the /21/ segment.
                    string itemRef = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    sEpc = "https://id.gs1.org/01/0" + itemRef + "/21/" + crownTextBox7.Text;
                    break;
                case 26://GTIN
                    string itemRef2 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    sEpc = "https://id.gs1.org/01/0" + itemRef2 + "/21/" + crownTextBox7.Text;
                    break;
                case 27://SSCC
                    // This web form appends prefix and reference directly after a leading "0".
                    // There is no helper call and no serial.
                    sEpc = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28://SGLN
                    string itemRef3 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    sEpc = "https://id.gs1.org/414/" + itemRef3 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    string itemRef8003 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper result and the crownTextBox7 text are joined with no separator,
                    // so the serial follows the helper output directly.
                    sEpc = "https://id.gs1.org/8003/0" + itemRef8003 + crownTextBox7.Text;
                    break;
                case 30:
                    // Indices 30 to 32 append the two text boxes unchanged after their application
                    // identifier, and nothing from crownTextBox7 is used.
                    sEpc = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    sEpc = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    sEpc = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    string itemRef253 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    sEpc = "https://id.gs1.org/253/" + itemRef253 + crownTextBox7.Text;
                    break;
                case 34://CPI-VAR
                    sEpc = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35://CPID
                    // The first key is prefix plus reference, and the value after /8011/ is
                    // crownTextBox7.
                    sEpc = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;

                case 36:
                    string itemRef8010 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    sEpc = "https://id.gs1.org/8010/" + itemRef8010 + crownTextBox7.Text;
                    break;
                case 37://ITIP-110
                    // The ITIP identifier URI starts with the crownComboBox7 index, then the
                    // prefix, then the reference. The reference is followed by the literal "1025"
                    // and the serial, with no dots between them.
                    sEpc = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38://ITIP-212
                    sEpc = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39://ITIP
                    // The web ITIP form builds its key from the filter index, prefix, reference
                    // and "1025" without separators, then adds the serial after /21/.
                    string itemRef8006 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    sEpc = "https://id.gs1.org/8006/" + itemRef8006 + "/21/" + crownTextBox7.Text;

                    break;
                case 40://ADI-var
                    // Like the ITIP cases, ADI-var puts the crownComboBox7 index first in its
                    // identifier URI. The other URN cases in this switch leave the filter out.
                    sEpc = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
            }
            // This second pass over the same index builds the tag URI. For most URN schemes it
            // inserts the crownComboBox7 index as the first dot-separated part. GID and USDOD do
            // not, and the web cases repeat the identifier text.
            switch ((this.crownComboBox1.SelectedIndex))
            {
                case 1://GID-96
                    sPureUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2://SGTIN-96
                    // With filter 3 and the SGTIN example above, this yields
                    // urn:epc:tag:sgtin-96:3.0614141.812345.6789.
                    sPureUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    sPureUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14://SGTIN-198
                    sPureUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4://SSCC-96
                    // SSCC tag URIs put the filter first and, like the identifier form, leave out
                    // crownTextBox7.
                    sPureUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5://SSCC-96
                    sPureUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6://SGLN-96
                    sPureUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7://SGLN-96
                    sPureUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15://SGLN-195
                    sPureUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8://GRAI-96
                    sPureUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9://GRAI-96
                    sPureUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16://GRAI-170
                    sPureUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10://GIAI-96
                    // GIAI tag URIs put the filter before the two values they carry.
                    sPureUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11://GIAI-96
                    sPureUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17://GIAI-202
                    sPureUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12://USDOD
                    // USDOD tag URIs carry no filter value, matching their identifier form except
                    // for the prefix.
                    sPureUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13://USDOD
                    sPureUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    // The GDTI tag URIs add the filter index in front of the same three fields
                    // used in the identifier form.
                    sPureUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;//GDTI-96
                case 19:
                    sPureUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;//GDTI-113
                case 20:
                    sPureUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;//GDTI-174

                //GSRN-96
                case 21:
                    // GSRN and GSRNP tag URIs contain the filter, crownTextBox4 and crownTextBox5
                    // only.
                    sPureUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //GSRNP-96
                case 22:
                    sPureUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23://CPI-96
                    sPureUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24://SGCN-96
                    sPureUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25://GTIN
                    // The web cases compute the same helper results again and produce text
                    // identical to sEpc. For these indexes the two lines in crownTextBox3 match.
                    string itemRef = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    sPureUri = "https://id.gs1.org/01/0" + itemRef + "/21/" + crownTextBox7.Text;
                    break;
                case 26://GTIN
                    string itemRef2 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    sPureUri = "https://id.gs1.org/01/0" + itemRef2 + "/21/" + crownTextBox7.Text;
                    break;
                case 27://SSCC
                    sPureUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28://SGLN
                    string itemRef3 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    sPureUri = "https://id.gs1.org/414/" + itemRef3 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    string itemRef8003 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    sPureUri = "https://id.gs1.org/8003/0" + itemRef8003 + crownTextBox7.Text;
                    break;
                case 30:
                    sPureUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    sPureUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    sPureUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    string itemRef253 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    sPureUri = "https://id.gs1.org/253/" + itemRef253 + crownTextBox7.Text;
                    break;
                case 34://CPI-VAR
                    sPureUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35://CPID
                    sPureUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;

                case 36:
                    string itemRef8010 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    sPureUri = "https://id.gs1.org/8010/" + itemRef8010 + crownTextBox7.Text;
                    break;
                case 37://ITIP-110
                    sPureUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38://ITIP-212
                    sPureUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39://ITIP
                    string itemRef8006 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    sPureUri = "https://id.gs1.org/8006/" + itemRef8006 + "/21/" + crownTextBox7.Text;
                    break;
                case 40://ADI-var
                    // ADI-var's tag URI has the same parts as its identifier URI and differs only
                    // in the urn:epc:tag prefix.
                    sPureUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
            }
            // Both URIs go into crownTextBox3 on separate lines. When the selected index matches
            // no case, both are empty and the box holds only a line break.
            crownTextBox3.Text = sEpc + Environment.NewLine + sPureUri;

        }
    }
}
