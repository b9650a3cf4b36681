/*
 * Decodes a hex EPC read from an RFID tag and shows the result on the form. DeCoding turns the hex
 * into bytes and gets two strings from RensaRelBinaryDecoding: a tag URI whose fifth
 * colon-separated part holds dot-separated fields, and a second decoded string. For most schemes,
 * a switch on the scheme splits those fields into the prefix, reference and serial text boxes and
 * the filter and indicator combos. It then re-encodes them with RensaRelBinaryEncoding and writes
 * the new hex and binary back. Two later switches read the scheme combo index and rebuild the
 * identity and tag URIs from those boxes, so the boxes must be filled first. The "Plus" schemes
 * skip the re-encoding and show the decoder's own strings instead.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlSGLN195 : LostForm
    {
        /// <summary>
        /// Takes the hex EPC text and its scheme, returns nothing and reports only through the
        /// form's controls. The scheme picks the branch that parses the tag URI and the index
        /// crownComboBox1 ends on, and that index, not ePCT, drives the two URI switches at the
        /// end. Bad input surfaces as exceptions. A tag URI with fewer parts than a branch indexes
        /// throws IndexOutOfRangeException. A non-numeric filter throws FormatException. A filter
        /// beyond the combo's item count throws ArgumentOutOfRangeException when SelectedIndex is
        /// assigned.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding(); // epc解码
            // Both decoder calls read these same bytes with the same scheme, so tagStr and
            // rensaRelBD describe one tag in two forms.
            byte[] epc1 = HexString2Bytes(epc);
            // The structured branches split this string on ':' and take part 4 as the payload. For
            // example, urn:epc:tag:sgtin-96:3.0614141.812345.6789 gives five parts, and part 4,
            // 3.0614141.812345.6789, splits on '.' into filter 3, prefix 0614141, reference 812345
            // and serial 6789.
            string tagStr = rensaRelBinaryDecoding.DeCoding2TagFormat(epc1, ePCT);//编码Tag URI格式
            // rensaRelBD is only shown directly for the "Plus" and other schemes whose URI switch
            // cases use the decoder output as is.
            string rensaRelBD = rensaRelBinaryDecoding.DeCoding(epc1, ePCT);//编译EPC编码

            // One encoder serves every structured branch. Each branch passes it the fields parsed
            // from tagStr, so the hex and binary shown afterwards are rebuilt from those fields
            // rather than copied from the input.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();//重新编码对象
            // Only the structured branches assign this before writing it to crownTextBox10, so it
            // stays empty for the Plus schemes and for any scheme without a case.
            string re_epc = "";//编码后的EPC
            // Written to crownTextBox9 by the structured branches. The Plus branches put the raw
            // input epc in that box instead and never touch this variable.
            string re_hexEpc = ""; //编码后的HexEPC  
            // These three start from the current box text. A branch that does not overwrite one of
            // them keeps the earlier entry: the GSRN, GIAI and SSCC branches leave issue as typed,
            // pass it to the encoder and write it back to crownTextBox7 unchanged.
            string gs1cp = crownTextBox4.Text;
            string epciar = crownTextBox5.Text;
            string issue = crownTextBox7.Text;
            // This is the default indicator digit. Only the SGTIN and SSCC cases replace it
            // with the first digit of the reference.
            string countfilter = crownComboBox6.SelectedIndex.ToString();
            // The switch works on a copy of the scheme, and no branch changes it.
            BarCodePrint.EPCT epctype = ePCT;
            // A scheme with no case here changes no control, so the URI switches then use whatever
            // combo index and box text were already on screen.
            switch (epctype)
            {
                // The GDTI branches share one layout. Payload fields 0 to 3 go to the filter
                // combo, gs1cp, epciar and issue. The indicator combo is reset to 0 because
                // nothing in this payload feeds it.
                case BarCodePrint.EPCT.GDTI174:
                    {
                        // Index 20 is the entry whose cases in both URI switches build gdti-174
                        // strings.
                        crownComboBox1.SelectedIndex = 20;
                        // The filter digit becomes the combo index directly, so filter 3 selects
                        // the fourth item. A value with no matching item throws here before
                        // anything else on the form changes.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        issue = tagStr.Split(':')[4].Split('.')[3];
                        // The filter argument is read back from the combo rather than from the
                        // parsed text. It equals the parsed digit only because the line setting
                        // the combo ran first.
                        BitArray bitArrayGDTI174 = rensaRelBinaryEncoding.GDTI174ToBinary(gs1cp, epciar, issue, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArrayGDTI174);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArrayGDTI174);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArrayGDTI174);

                        // The same index is assigned again after encoding. The URI switches read
                        // crownComboBox1 only after this branch ends, so this is the value they
                        // see.
                        crownComboBox1.SelectedIndex = 20;//重置编码选项为原始EPCtype
                        // Filling the boxes from the parsed fields lets the URI switches rebuild
                        // both URIs from the decoded tag instead of from earlier entries.
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                // Same steps as the GDTI-174 branch, using index 19 and the 113 encoder. Only the
                // combo index and the encoder call differ.
                case BarCodePrint.EPCT.GDTI113:
                    {
                        crownComboBox1.SelectedIndex = 19;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        issue = tagStr.Split(':')[4].Split('.')[3];

                        BitArray bitArrayGDTI113 = rensaRelBinaryEncoding.GDTI113ToBinary(gs1cp, epciar, issue, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArrayGDTI113);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArrayGDTI113);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArrayGDTI113);

                        crownComboBox1.SelectedIndex = 19;//重置编码选项为原始EPCtype
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                // Same steps again, using index 18 and the 96 encoder. The URI cases for 18 build
                // gdti-96 strings.
                case BarCodePrint.EPCT.GDTI96:
                    {
                        crownComboBox1.SelectedIndex = 18;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        issue = tagStr.Split(':')[4].Split('.')[3];
                        BitArray bitArrayGDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(gs1cp, epciar, issue, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArrayGDTI96);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArrayGDTI96);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArrayGDTI96);

                        crownComboBox1.SelectedIndex = 18;//重置编码选项为原始EPCtype
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;

                // GSRN payloads are read as three fields, so dot field 3 is never touched. issue
                // keeps the crownTextBox7 text, and the gsrn-96 URIs for index 21 use only boxes 4
                // and 5, so that text never appears in them.
                case BarCodePrint.EPCT.GSRN96:
                    {
                        crownComboBox1.SelectedIndex = 21;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        // These are locals, so the outer gs1cp and epciar keep their box values;
                        // only the text boxes receive the parsed ones.
                        string gs1cp1 = tagStr.Split(':')[4].Split('.')[1];
                        string serial_reference = tagStr.Split(':')[4].Split('.')[2];
                        BitArray bitArrayGSRN96 = rensaRelBinaryEncoding.GSRN96ToBinary(gs1cp1, serial_reference, issue, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArrayGSRN96);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArrayGSRN96);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArrayGSRN96);

                        crownTextBox4.Text = gs1cp1;
                        crownTextBox5.Text = serial_reference;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                // Same as GSRN-96 with index 22 and the GSRNP encoder; the URIs built for 22 again
                // omit crownTextBox7.
                case BarCodePrint.EPCT.GSRNP96:
                    {
                        crownComboBox1.SelectedIndex = 22;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        string gs1cp1 = tagStr.Split(':')[4].Split('.')[1];
                        string serial_reference = tagStr.Split(':')[4].Split('.')[2];
                        BitArray bitArrayGSRNp96 = rensaRelBinaryEncoding.GSRNPToBinary(gs1cp1, serial_reference, issue, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArrayGSRNp96);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArrayGSRNp96);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArrayGSRNp96);
                        crownTextBox4.Text = gs1cp1;
                        crownTextBox5.Text = serial_reference;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                //Binary字符
                case BarCodePrint.EPCT.SGTIN96:
                    {
                        // Index 3 is one of two SGTIN-96 entries in the URI switches. This branch
                        // selects 3, and nothing in the scheme switch ever selects 2.
                        crownComboBox1.SelectedIndex = 3;//重置编码选项为原始EPCtype
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        // The first digit of the reference field becomes the indicator. Reference
                        // 812345 gives countfilter 8 and epciar 12345, and a one-digit reference 8
                        // gives an empty epciar. An empty reference field makes Substring(0, 1)
                        // throw ArgumentOutOfRangeException.
                        countfilter = epciar.Substring(0, 1);
                        if (epciar.Length > 1)
                        {
                            epciar = epciar.Substring(1, epciar.Length - 1);
                        }
                        else
                        {
                            epciar = "";
                        }

                        issue = tagStr.Split(':')[4].Split('.')[3];
                        // The indicator and the shortened reference go to the encoder as separate
                        // arguments, and the filter is again read back from the combo.
                        BitArray bitArraySGTIN96 = rensaRelBinaryEncoding.SGTIN96ToBinary(gs1cp, epciar, countfilter, issue, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArraySGTIN96);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArraySGTIN96);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArraySGTIN96);
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        // The indicator digit becomes the combo index, so 8 selects the ninth
                        // item. The URI switches put crownComboBox6.SelectedIndex back in front of
                        // crownTextBox5, turning 8 and 12345 into 812345, so both URIs show the
                        // reference as read. A non-digit first character throws FormatException in
                        // Convert.ToInt32.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(countfilter);
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                //Binary字符
                case BarCodePrint.EPCT.SSCC96:
                    {
                        // SSCC payloads are read as filter, gs1cp and reference only, with the
                        // same first-digit split as SGTIN. issue keeps the crownTextBox7 text, and
                        // the sscc-96 URIs for index 5 omit that box.
                        crownComboBox1.SelectedIndex = 5;//重置编码选项为原始EPCtype
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        countfilter = epciar.Substring(0, 1);//截取epcir数据的第一个值作为cntfiltervalue值
                        if (epciar.Length > 1)
                        {
                            epciar = epciar.Substring(1, epciar.Length - 1);//截取epcir数据除了第一位的其他值作为epcir值
                        }
                        else
                        {
                            epciar = "";
                        }
                        // The encoder receives issue from the box even though neither URI built
                        // for index 5 includes crownTextBox7.
                        BitArray bitArraySSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(gs1cp, epciar, countfilter, issue, (SSCCFilterValue)crownComboBox7.SelectedIndex);

                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArraySSCC96);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArraySSCC96);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArraySSCC96);
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        // As with SGTIN, the indicator index is put back in front of the reference
                        // when the URIs are built, so the URIs show the full reference.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(countfilter);
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;


                case BarCodePrint.EPCT.SGLN195:
                    {
                        // Index 15 selects the sgln-195 URI cases. Fields 0 to 3 fill the filter
                        // combo, gs1cp, epciar and issue in the same order as the GDTI branches.
                        crownComboBox1.SelectedIndex = 15;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        issue = tagStr.Split(':')[4].Split('.')[3];
                        BitArray bitArraySGLN96 = rensaRelBinaryEncoding.SGLN195ToBinary(gs1cp, epciar, issue, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArraySGLN96);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArraySGLN96);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArraySGLN96);

                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                //Binary字符
                case BarCodePrint.EPCT.SGLN96:
                    {
                        // Index 7 is the SGLN-96 entry this switch selects. Index 6 shares its URI
                        // format but is never chosen here.
                        crownComboBox1.SelectedIndex = 7;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        issue = tagStr.Split(':')[4].Split('.')[3];
                        BitArray bitArraySGLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(gs1cp, epciar, issue, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArraySGLN96);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArraySGLN96);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArraySGLN96);

                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                case BarCodePrint.EPCT.GRAI96:
                    {
                        // Index 9 is the GRAI-96 entry this switch selects. Index 8 shares its URI
                        // format but is never chosen here.
                        crownComboBox1.SelectedIndex = 9;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        issue = tagStr.Split(':')[4].Split('.')[3];
                        BitArray bitArrayGRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(gs1cp, epciar, issue, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArrayGRAI96);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArrayGRAI96);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArrayGRAI96);
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                case BarCodePrint.EPCT.GRAI170:
                    {
                        // Index 16 selects the grai-170 URI cases; otherwise the steps match the
                        // GRAI-96 branch.
                        crownComboBox1.SelectedIndex = 16;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        issue = tagStr.Split(':')[4].Split('.')[3];
                        BitArray bitArrayGRAI170 = rensaRelBinaryEncoding.GRAI170ToBinary(gs1cp, epciar, issue, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArrayGRAI170);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArrayGRAI170);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArrayGRAI170);
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                case BarCodePrint.EPCT.GIAI202:
                    {
                        // GIAI payloads are read as filter, gs1cp and epciar only. issue keeps the
                        // crownTextBox7 text and is passed to the encoder, but the giai URIs for
                        // index 17 stop after crownTextBox5.
                        crownComboBox1.SelectedIndex = 17;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        BitArray bitArrayGIAI202 = rensaRelBinaryEncoding.GIAI202ToBinary(gs1cp, epciar, issue, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArrayGIAI202);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArrayGIAI202);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArrayGIAI202);
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                case BarCodePrint.EPCT.GIAI96:
                    {
                        // Index 11 is the GIAI-96 entry this switch selects. Index 10 shares its
                        // URI format but is never chosen here.
                        crownComboBox1.SelectedIndex = 11;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        BitArray bitArrayGIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(gs1cp, epciar, issue, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArrayGIAI96);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArrayGIAI96);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArrayGIAI96);
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                case BarCodePrint.EPCT.GID96:
                    {
                        // GID payloads have no filter, so gs1cp, epciar and issue sit at dot
                        // fields 0 to 2, one position earlier than in the other branches. The
                        // encoder takes no filter argument.
                        crownComboBox1.SelectedIndex = 1;
                        gs1cp = tagStr.Split(':')[4].Split('.')[0];
                        epciar = tagStr.Split(':')[4].Split('.')[1];
                        issue = tagStr.Split(':')[4].Split('.')[2];
                        BitArray bitArrayGID96 = rensaRelBinaryEncoding.GID96ToBinary(gs1cp, epciar, issue);
                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArrayGID96);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArrayGID96);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArrayGID96);

                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        // Nothing in a GID payload sets the filter, so the combo is reset to its
                        // first item. The gid URIs for index 1 do not read it.
                        crownComboBox7.SelectedIndex = 0;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                //Binary字符
                case BarCodePrint.EPCT.SGTIN198:
                    {
                        // Index 14 selects the sgtin-198 URI cases. The reference is split into
                        // indicator and remainder exactly as in the SGTIN-96 branch, with the same
                        // exceptions on empty or non-digit input.
                        crownComboBox1.SelectedIndex = 14;//重置编码选项为原始EPCtype
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        countfilter = epciar.Substring(0, 1);
                        if (epciar.Length > 1)
                        {
                            epciar = epciar.Substring(1, epciar.Length - 1);
                        }
                        else
                        {
                            epciar = "";
                        }
                        issue = tagStr.Split(':')[4].Split('.')[3];
                        BitArray bitArraySGTIN198 = rensaRelBinaryEncoding.SGTIN198ToBinary(gs1cp, epciar, countfilter, issue, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArraySGTIN198);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArraySGTIN198);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArraySGTIN198);
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(countfilter);
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                case BarCodePrint.EPCT.CPIVar:
                    {
                        // Index 34 selects the cpi-var URI cases. The encoder call takes no
                        // indicator argument, and countfilter is fixed only to reset the indicator
                        // combo.
                        crownComboBox1.SelectedIndex = 34;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        // Fixed at "0", so the indicator combo is set to its first item below
                        // whatever was selected before.
                        countfilter = "0";
                        issue = tagStr.Split(':')[4].Split('.')[3];
                        BitArray bitArrayGRAI96 = rensaRelBinaryEncoding.CPI_varToBinary(gs1cp, epciar, issue, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArrayGRAI96);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArrayGRAI96);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArrayGRAI96);
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(countfilter);
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                //Binary字符
                case BarCodePrint.EPCT.CPI96:
                    {
                        // Index 23 selects the cpi-96 URI cases. Here the fixed "0" is also passed
                        // to the encoder as its indicator argument.
                        crownComboBox1.SelectedIndex = 23;//重置编码选项为原始EPCtype
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        countfilter = "0";
                        issue = tagStr.Split(':')[4].Split('.')[3];
                        BitArray bitArrayCPI96 = rensaRelBinaryEncoding.CPI96ToBinary(gs1cp, epciar, countfilter, issue, (CPIFilterValue)crownComboBox7.SelectedIndex);

                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArrayCPI96);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArrayCPI96);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArrayCPI96);
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(countfilter);
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                //Binary字符
                case BarCodePrint.EPCT.SGCN96:
                    {
                        // Index 24 selects the sgcn-96 URI cases. Fields 0 to 3 are read in the
                        // same order as the GDTI branches.
                        crownComboBox1.SelectedIndex = 24;//重置编码选项为原始EPCtype
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        issue = tagStr.Split(':')[4].Split('.')[3];
                        BitArray bitArraySGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(gs1cp, epciar, issue, (SGCNFilterValue)crownComboBox7.SelectedIndex);

                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArraySGCN96);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArraySGCN96);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArraySGCN96);
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                //Binary字符
                case BarCodePrint.EPCT.SylaVan:
                    {

                        // Index 40 selects the adi-var URI cases. The filter field is parsed and
                        // stored twice, and both assignments put the same value in the combo.
                        crownComboBox1.SelectedIndex = 40;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        // This parses the same dot field as the line above but with
                        // Convert.ToInt32. The combo ends on the same index either way, and it is
                        // the combo's value that reaches the encoder.
                        int typeFilter = Convert.ToInt32(tagStr.Split(':')[4].Split('.')[0]);
                        crownComboBox7.SelectedIndex = typeFilter;
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];

                        issue = tagStr.Split(':')[4].Split('.')[3];
                        BitArray bitArrayADI_var = rensaRelBinaryEncoding.ADI_varToBinary(gs1cp, epciar, issue, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArrayADI_var);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArrayADI_var);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArrayADI_var);
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                //Binary字符
                case BarCodePrint.EPCT.ITIP110:
                    {
                        // ITIP-110 uses index 37.
                        crownComboBox1.SelectedIndex = 37;
                        // ITIP reads issue from dot field 4 and skips field 3. The payload
                        // therefore needs at least five dot fields, or the indexer throws
                        // IndexOutOfRangeException.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];
                        issue = tagStr.Split(':')[4].Split('.')[4];
                        // The encoder receives the fixed strings "0", "10" and "25" between epciar
                        // and issue, not values taken from the payload.
                        BitArray bitArrayITIP110 = rensaRelBinaryEncoding.ITIP110ToBinary(gs1cp, epciar, "0", "10", "25", issue, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArrayITIP110);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArrayITIP110);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArrayITIP110);
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar; ;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;
                //Binary字符
                case BarCodePrint.EPCT.ITIP212:
                    {
                        // ITIP-212 uses index 38. Both URI switches have a case for 38, and both
                        // build an itip-212 URI.
                        crownComboBox1.SelectedIndex = 38;
                        // Parsing matches the ITIP-110 branch: filter, gs1cp and epciar from
                        // fields 0 to 2, and issue from field 4.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagStr.Split(':')[4].Split('.')[0]);//截取filter值
                        gs1cp = tagStr.Split(':')[4].Split('.')[1];
                        epciar = tagStr.Split(':')[4].Split('.')[2];

                        issue = tagStr.Split(':')[4].Split('.')[4];
                        // The same fixed strings as the ITIP-110 call are passed here to the 212
                        // encoder.
                        BitArray bitArrayITIP212 = rensaRelBinaryEncoding.ITIP212ToBinary(gs1cp, epciar, "0", "10", "25", issue, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                        re_epc = RensaRelCommon.BitArray2BinaryString(bitArrayITIP212);//转换编码后的EPC为binary string字符
                        byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArrayITIP212);
                        re_hexEpc = RensaRelCommon.BitArray2HexString(bitArrayITIP212);
                        crownTextBox4.Text = gs1cp;
                        crownTextBox5.Text = epciar; ;
                        crownTextBox7.Text = issue;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = re_hexEpc;
                        crownTextBox10.Text = re_epc;
                    }
                    break;

                // The Plus schemes skip parsing and re-encoding: only the scheme combo changes and
                // the raw input hex goes to crownTextBox9. Boxes 4, 5, 7 and 10 keep their earlier
                // text, and the URI switches show rensaRelBD and tagStr exactly as the decoder
                // produced them.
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
                // Index 39 is set only by this case. In both URI switches it takes the decoder
                // strings.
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
                // The first URI switch has a case for index 33 that sets both strings. The second
                // switch has none, so the strings set in the first stand.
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


            // Both start empty. An index matched by neither switch, such as 0, leaves
            // crownTextBox3 holding only the line break.
            String epcluri = "";
            String tagluri = "";


            // Read after the scheme switch, so it is the index that switch set, or the user's own
            // selection for an unmatched scheme. SelectedIndex is -1 when nothing is selected,
            // which matches no case.
            int iCategory = crownComboBox1.SelectedIndex;

            // Builds the identity URI from the boxes without the filter. Indices 2 and 3, 4 and 5,
            // 6 and 7, 8 and 9, and 10 and 11 share formats, and the scheme switch only ever
            // selects the second of each pair. 12 and 13 are never selected by it either.
            switch (iCategory)
            {
                case 1://GID-96 URI of Electronic Product Code  (EPC:urn:epc:id):gid-url格式
                    epcluri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 2://SGTIN-96 URI of Electronic Product Code  (EPC:urn:epc:id):sgtin-96url格式
                    // With gs1cp 0614141, indicator 8, epciar 12345 and issue 6789 this yields
                    // urn:epc:id:sgtin-96:0614141.812345.6789. The indicator index and the
                    // reference are joined with no dot between them.
                    epcluri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3://SGTIN-96 URI of Electronic Product Code  (EPC:urn:epc:id):sgtin-96url格式
                    epcluri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14://SGTIN-198 URI of Electronic Product Code  (EPC:urn:epc:id):sgtin-198url格式
                    epcluri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4://SSCC-96 URI of Electronic Product Code(EPC:urn:epc:id):sscc-96url格式"
                    // SSCC URIs have two dot parts, prefix and indicator-plus-reference, so
                    // crownTextBox7 is not read.
                    epcluri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5://SSCC-96 URI of Electronic Product Code(EPC:urn:epc:id):sscc-96url格式"
                    epcluri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6://SGLN-96 URI of Electronic Product Code  (EPC:urn:epc:id):sgln-96格式
                    epcluri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7://SGLN-96 URI of Electronic Product Code  (EPC:urn:epc:id):sgln-96格式
                    epcluri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15://SGLN-195 URI of Electronic Product Code  (EPC:urn:epc:id):sgln-195格式
                    epcluri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8://GRAI-96 URI of Electronic Product Code  (EPC:urn:epc:id):grai-96格式
                    epcluri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9://GRAI-96 URI of Electronic Product Code  (EPC:urn:epc:id):grai-96格式
                    epcluri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16://GRAI-170 URI of Electronic Product Code  (EPC:urn:epc:id):grai-170格式
                    epcluri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10://GIAI-96 URI of Electronic Product Code  (EPC:urn:epc:id):giai-96格式
                    // GIAI URIs have two dot parts, so crownTextBox7 is left out even though the
                    // encoder was given it.
                    epcluri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11://GIAI-96 URI of Electronic Product Code  (EPC:urn:epc:id):giai-96格式
                    epcluri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17://GIAI-202 URI of Electronic Product Code  (EPC:urn:epc:id):giai-202格式
                    epcluri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12: //DOD-96 Binary编码的Hex字符,TagURI无对应uri
                    // The usdod form joins boxes 4 and 7 and skips crownTextBox5.
                    epcluri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13: //DOD-64 Binary编码的Hex字符,TagURI无对应uri
                    epcluri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18://GDTI-96 URI of Electronic Product Code  (EPC:urn:epc:id):gdti-96格式
                    epcluri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19://GDTI-113 URI of Electronic Product Code  (EPC:urn:epc:id):gdti-113格式
                    epcluri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20://GDTI-174 URI of Electronic Product Code  (EPC:urn:epc:id):gdti-174格式
                    epcluri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21://GSRN-96 URI of Electronic Product Code  (EPC:urn:epc:id):gsrn-96格式
                    // Two dot parts only, matching the three payload fields the GSRN branch reads
                    // minus the filter.
                    epcluri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22://GSRNP-96 URI of Electronic Product Code  (EPC:urn:epc:id):gsrnp-96格式
                    epcluri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23://CPI-96 URI of Electronic Product Code  (EPC:urn:epc:id):cpi-96格式
                    epcluri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24://SGCN-96 URI of Electronic Product Code(EPC:urn:epc:id):sgcn-96格式
                    epcluri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // The Plus indices take the decoder strings unchanged and set tagluri here as
                    // well. The second switch assigns the same pair again for every Plus index
                    // except 33.
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 26:
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 27:
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 28:
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 29:
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 30:
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 31:
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 32:
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 33:
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 34://CPI-VAR URI of Electronic Product Code  (EPC:urn:epc:id):cpi-var格式
                    // cpi-var follows the three-part pattern with box 5 as the middle part.
                    epcluri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 36:
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 38://ITIP URI of Electronic Product Code(EPC:urn:epc:id):itip-212格式
                    // The fixed text "1025" is placed between the reference and the serial.
                    epcluri = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 37://ITIP URI of Electronic Product Code(EPC:urn:epc:id):itip-110格式
                    // Same layout as itip-212. With gs1cp 0614141, epciar 812345 and issue 01,
                    // this yields urn:epc:id:itip-110:0614141.812345102501.
                    epcluri = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 40:
                    // adi-var uses the three boxes in prefix, reference, serial order, like the
                    // cpi-var case.
                    epcluri = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 0 leaves both strings empty; the second switch does the same.
                case 0:
                    break;
            }

            // Builds the tag URI, which puts the filter combo index in front as the first dot
            // part. It runs second, so for the Plus indices it overwrites both strings with the
            // same decoder output. For every other index it sets only tagluri and leaves the
            // identity URI from the first switch.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1://GID-96 URI of Tag Encodings
                    tagluri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 2://SGTIN-96 URI of Tag Encodings
                    // Filter 3 with the earlier SGTIN values gives
                    // urn:epc:tag:sgtin-96:3.0614141.812345.6789. This has the same shape as the
                    // tagStr it was parsed from, so a round trip through the boxes reproduces it.
                    tagluri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3://SGTIN-96 URI of Tag Encodings
                    tagluri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14://SGTIN-198 URI of Tag Encodings
                    tagluri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4://SSCC-96 URI of Tag Encodings
                    // The SSCC tag URI adds the filter to the two-part identity form and again
                    // leaves out crownTextBox7.
                    tagluri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5://SSCC-96 URI of Tag Encodings
                    tagluri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6://SGLN-96 URI of Tag Encodings
                    // SGLN tag URIs have four dot parts: filter, prefix, box 5 and box 7.
                    tagluri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7://SGLN-96 URI of Tag Encodings
                    tagluri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15://SGLN-195 URI of Tag Encodings
                    tagluri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8://GRAI-96 URI of Tag Encodings
                    tagluri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9://GRAI-96 URI of Tag Encodings
                    tagluri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16://GRAI-170 URI of Tag Encodings
                    tagluri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10://GIAI-96 URI of Tag Encodings
                    // The GIAI tag URI has three dot parts: filter, prefix and box 5.
                    tagluri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11://GIAI-96 URI of Tag Encodings
                    tagluri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17://GIAI-202 URI of Tag Encodings
                    tagluri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12: //DOD-96 Binary编码的Hex字符,TagURI无对应uri
                    // The usdod tag form has no filter part, mirroring the identity form above.
                    tagluri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13: //DOD-64 Binary编码的Hex字符,TagURI无对应uri
                    tagluri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18://GDTI-96 URI of Tag Encodings
                    tagluri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19://GDTI-113 URI of Tag Encodings
                    tagluri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20://GDTI-174 URI of Tag Encodings
                    tagluri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21://GSRN-96 URI of Tag Encodings
                    // The GSRN tag URI is filter, prefix and box 5; crownTextBox7 is not used.
                    tagluri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22://GSRNP-96 URI of Tag Encodings
                    tagluri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23://CPI-96 URI of Tag Encodings
                    tagluri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24://SGCN-96 URI of Tag Encodings
                    tagluri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25://SGTIN-96-103 URI of Tag Encodings
                    // These Plus cases repeat what the first switch assigned, so the result is the
                    // decoder's strings whichever switch is read.
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 26://DSGTIN-96-103 URI of Tag Encodings
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 27://SSCC-96-94 URI of Tag Encodings
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 28://SGLN-96-95 URI of Tag Encodings
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 29://GRAI-96-104 URI of Tag Encodings
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 30://GIAI-96-93 URI of Tag Encodings
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 31://GSRN-96-57 URI of Tag Encodings
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 32://GSRNP-96-41 URI of Tag Encodings
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 34://CPI-VAR URI of Tag Encodings
                    // cpi-var adds the filter in front of the same three parts as its identity
                    // form.
                    tagluri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35://CPI_40-90 URI of Tag Encodings
                    epcluri = rensaRelBD;
                    tagluri = tagStr;
                    break;
                case 36://SGCN-40-98 URI of Tag Encodings
                    tagluri = tagStr;
                    epcluri = rensaRelBD;
                    break;
                case 37://ITIP-110 URI of Tag Encodings
                    // The filter combo value is written once, as the first dot part, before the
                    // prefix.
                    tagluri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    // Same layout as the itip-110 tag case, with the fixed "1025" between
                    // crownTextBox5 and crownTextBox7.
                    tagluri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39://ITIP-212/110+variable URI of Tag Encodings
                    tagluri = tagStr;
                    epcluri = rensaRelBD;
                    break;
                case 40://ADI_VAR URI of Tag Encodings
                    // adi-var adds the filter in front of the three box values used in its
                    // identity form.
                    tagluri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 0:
                    break;
            }

            // The identity URI goes on the first line and the tag URI on the second, separated by
            // the platform line break. A line is empty when no switch assigned that string.
            crownTextBox3.Text = epcluri + Environment.NewLine + tagluri;
        }
    }
}
