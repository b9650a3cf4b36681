/*
 * Decodes a hex EPC string read from an RFID tag and fills the form with what it finds. Both
 * binary decoders run on the same bytes. For most schemes, one switch on the EPC type parses the
 * tag-format string, writes its fields into the company, item and serial boxes, re-encodes them,
 * and shows the new hex and binary. For the "Plus" schemes and DoD96, that switch only selects the
 * scheme and shows the raw input. Two later switches then key on the scheme combo index that the
 * first switch set, and build an identifier URI and a tag URI from the text boxes. The result goes
 * into crownTextBox3 together with the decoder's URI.
 */
using System;
using System.IO.Ports;
using System.Speech.Synthesis;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;

namespace BarCode
{
    public partial class RfidControl : LostForm
    {
        #region 解码转换

        /// <summary>
        ///     编码解码
        /// </summary>
        /// <param name="epc"></param>
        /// <param name="ePCT">EPC的类型</param>
        private void DeCoding(string epc,EPCT ePCT)
        {
            // The three switches in this method must run in this order. The first one sets
            // crownComboBox1 and the text boxes. The other two read those controls back to build
            // the URI lines, so they see the values just decoded rather than what the user typed.
            // The method returns nothing; every result lands in form controls.
            var rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // The same byte array goes to both decoder calls below, so the tag-format string and
            // the URI always describe the same input.
            var sourceData=HexString2Bytes(epc);
            // The cases below read this string by splitting on ':' and taking element 4. They then
            // split that element on '.' to get the dotted fields. If the string has fewer than
            // five colon parts, or fewer dotted fields than a case reads, the indexing throws.
            var tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(sourceData, ePCT);
            // This URI from the decoder is never parsed here. It is only shown, as the last output
            // line and as one of the first two lines for the Plus schemes.
            var epcUri = rensaRelBinaryDecoding.DeCoding(sourceData, ePCT);
            // For the structured schemes, the encoder turns the decoded fields back into bits. The
            // hex and binary shown in crownTextBox9 and crownTextBox10 are therefore this
            // re-encoding, not the raw input string.
            var rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            var binaryStr = "";
            var hextStr = "";
            // These start with whatever the user last entered. A case that does not assign one of
            // them passes the old text box value on to the encoder and writes it back unchanged.
            var company = crownTextBox4.Text;
            var item = crownTextBox5.Text;
            var serNo = crownTextBox7.Text;
            var fv = "";
            // The value is read before the switch. A case that later changes crownComboBox6 does
            // not affect the default taken from it.
            var myIndex = crownComboBox6.SelectedIndex;
            // Default for the leading digit; only the SGTIN and SSCC cases overwrite it with
            // the first digit of the item field.
            fv = myIndex.ToString();
            // Each case selects a fixed crownComboBox1 index for its scheme. The second and third
            // switches depend only on that index, so changing an index here also changes which URI
            // template is used later.
            switch (ePCT)
            {
                //GDTI174
                case EPCT.GDTI174:
                    // GDTI-174 is index 20. The dotted fields are read as filter, company,
                    // document type and serial. For example, "1.0614141.12345.400" gives filter 1,
                    // company "0614141", item "12345" and serial "400".
                    crownComboBox1.SelectedIndex = 20;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    // The encoder receives the freshly parsed fields and the filter. The bit array
                    // it returns is converted three ways. The byte form is kept only in a local.
                    var BitArray3 = rensaRelBinaryEncoding.GDTI174ToBinary(company, item, serNo,
                        (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray3);
                    var bytearray3 = RensaRelCommon.BitArray2Bytes(BitArray3);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray3);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    // GDTI carries no separate leading digit, so crownComboBox6 is reset to 0. The
                    // item text then goes into the URIs as it stands.
                    crownComboBox6.SelectedIndex = 0;
                    // The hex goes to crownTextBox9 and the bit string to crownTextBox10. Both
                    // come from the re-encoded bits.
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                //GDTI113
                case EPCT.GDTI113:
                    // GDTI-113 is index 19. It uses the same four dotted fields and the same steps
                    // as GDTI-174, with the 113-bit encoder.
                    crownComboBox1.SelectedIndex = 19;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];

                    var BitArray2 = rensaRelBinaryEncoding.GDTI113ToBinary(company, item, serNo,
                        (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray2);
                    var bytearray2 = RensaRelCommon.BitArray2Bytes(BitArray2);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray2);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;

                //GDTI96
                case EPCT.GDTI96:
                    // GDTI-96 is index 18. The field layout and the steps match the other GDTI
                    // cases.
                    crownComboBox1.SelectedIndex = 18;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    var BitArray1 = rensaRelBinaryEncoding.GDTI96ToBinary(company, item, serNo,
                        (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray1);
                    var bytearray1 = RensaRelCommon.BitArray2Bytes(BitArray1);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray1);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case EPCT.GSRN96:
                    // GSRN-96 is index 21. Only the filter, company and one further field (index
                    // 2) are read from the tag format. serNo keeps the value it got from
                    // crownTextBox7.
                    crownComboBox1.SelectedIndex = 21;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    // serNo here is the text box value from before the call, not a decoded field.
                    // The same value is written back to crownTextBox7 below.
                    var BitArray22 = rensaRelBinaryEncoding.GSRN96ToBinary(company, item, serNo,
                        (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray22);
                    var bytearray22 = RensaRelCommon.BitArray2Bytes(BitArray22);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray22);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;

                case EPCT.GSRNP96:
                    // GSRNP-96 is index 22. It reads the same three fields as GSRN-96 and also
                    // passes the existing crownTextBox7 value as serNo.
                    crownComboBox1.SelectedIndex = 22;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    var BitArray23 = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo,
                        (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray23);
                    var bytearray23 = RensaRelCommon.BitArray2Bytes(BitArray23);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray23);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;

                //SGTIN96
                case EPCT.SGTIN96:
                    // SGTIN-96 is index 3. The third dotted field holds a leading digit followed
                    // by the item reference, and the code below splits the two apart.
                    crownComboBox1.SelectedIndex = 3;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    // The first character of the item field becomes fv. For
                    // "1.0614141.812345.6789", fv is "8", the item becomes "12345" and the serial
                    // "6789". An empty item field makes Substring throw here.
                    fv = item.Substring(0, 1);
                    // If the item field is exactly one character, it holds only the leading digit,
                    // so the item reference becomes empty instead of calling Substring past the
                    // end.
                    if (item.Length > 1)
                    {
                        item = item.Substring(1, item.Length - 1);
                    }
                    else
                    {
                        item = "";
                    }
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    // The encoder takes the leading digit and the item reference as separate
                    // arguments. The URI builders later glue them back together as
                    // crownComboBox6's index followed by crownTextBox5.
                    var BitArray4 = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item,
                        fv, serNo, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray4);
                    var bytearray4 = RensaRelCommon.BitArray2Bytes(BitArray4);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray4);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    // The leading digit is shown as crownComboBox6's selected index. In the
                    // example above, fv "8" selects index 8, so the combo must have at least nine
                    // items, and fv must be a digit.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(fv);
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                //SSCC96
                case EPCT.SSCC96:
                    // SSCC-96 is index 5. It splits the leading digit off the second field the
                    // same way as SGTIN. For "2.0614141.1234567890", fv is "1" and the item is
                    // "234567890".
                    crownComboBox1.SelectedIndex = 5;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    // As with SGTIN, an empty field makes Substring throw. A one-character field
                    // leaves only the digit and an empty item.
                    fv = item.Substring(0, 1);
                    if (item.Length > 1)
                    {
                        item = item.Substring(1, item.Length - 1);
                    }
                    else
                    {
                        item = "";
                    }
                    // No serial is read for SSCC. The existing crownTextBox7 text is passed as
                    // serNo, and the SSCC URIs below leave the serial out.
                    var BitArray5 = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, fv, serNo,
                        (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray5);
                    var bytearray5 = RensaRelCommon.BitArray2Bytes(BitArray5);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray5);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(fv);
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                //SGLN195
                case EPCT.SGLN195:
                    // SGLN-195 is index 15. It reads filter, company, location reference and
                    // extension as four dotted fields, with no leading-digit split.
                    crownComboBox1.SelectedIndex = 15;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    var BitArray10 = rensaRelBinaryEncoding.SGLN195ToBinary(company, item, serNo,
                        (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray10);
                    var bytearray10 = RensaRelCommon.BitArray2Bytes(BitArray10);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray10);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                //SGLN96
                case EPCT.SGLN96:
                    // SGLN-96 is index 7. It has the same four-field layout and steps as SGLN-195,
                    // with the 96-bit encoder.
                    crownComboBox1.SelectedIndex = 7;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    var BitArray11 = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, serNo,
                        (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray11);
                    var bytearray11 = RensaRelCommon.BitArray2Bytes(BitArray11);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray11);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                //GRAI96
                case EPCT.GRAI96:
                    // GRAI-96 is index 9. It reads filter, company, asset type and serial from the
                    // four dotted fields.
                    crownComboBox1.SelectedIndex = 9;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    var BitArray20 = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, serNo,
                        (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray20);
                    var bytearray20 = RensaRelCommon.BitArray2Bytes(BitArray20);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray20);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case EPCT.GRAI170:
                    // GRAI-170 is index 16. The fields and steps match GRAI-96. Only the encoder
                    // and the combo index differ.
                    crownComboBox1.SelectedIndex = 16;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    var Barc5 = rensaRelBinaryEncoding.GRAI170ToBinary(company, item, serNo,
                        (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(Barc5);
                    var bytearray15 = RensaRelCommon.BitArray2Bytes(Barc5);
                    hextStr = RensaRelCommon.BitArray2HexString(Barc5);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                //GIAI202
                case EPCT.GIAI202:
                    // GIAI-202 is index 17. Only the filter, company and asset reference fields
                    // are read.
                    crownComboBox1.SelectedIndex = 17;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    // As with GSRN, serNo is the text box value from before the call. The GIAI
                    // URIs below use only company and item.
                    var Barc6 = rensaRelBinaryEncoding.GIAI202ToBinary(company, item, serNo,
                        (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(Barc6);
                    var bytearray16 = RensaRelCommon.BitArray2Bytes(Barc6);
                    hextStr = RensaRelCommon.BitArray2HexString(Barc6);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                //GIAI96
                case EPCT.GIAI96:
                    // GIAI-96 is index 11, not 10. The URI builders give both indexes the same
                    // GIAI-96 template.
                    crownComboBox1.SelectedIndex = 11;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    var BitArray25 = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, serNo,
                        (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray25);
                    var bytearray25 = RensaRelCommon.BitArray2Bytes(BitArray25);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray25);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                //GID96
                case EPCT.GID96:
                    // GID-96 is index 1. Its dotted fields are read without a filter, so
                    // crownComboBox7 is not set from the tag format in this case.
                    crownComboBox1.SelectedIndex = 1;
                    // GID has no filter field, so the dotted fields start at index 0 with the
                    // manager number, then the object class and the serial.
                    company = tagFormat.Split(':')[4].Split('.')[0];
                    item = tagFormat.Split(':')[4].Split('.')[1];
                    serNo = tagFormat.Split(':')[4].Split('.')[2];

                    var BitArray18 = rensaRelBinaryEncoding.GID96ToBinary(company, item, serNo);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray18);
                    var bytearray18 = RensaRelCommon.BitArray2Bytes(BitArray18);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray18);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    // The filter combo is forced to 0 after encoding. The gid-96 URIs below do not
                    // include it in any case.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                //SGTIN198
                case EPCT.SGTIN198:
                    // SGTIN-198 is index 14. It uses the same leading-digit split and the same
                    // fields as SGTIN-96, with the 198-bit encoder.
                    crownComboBox1.SelectedIndex = 14;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    // Same split as SGTIN-96: the first character goes to fv and the rest to item.
                    // An empty field throws, and a single digit leaves the item empty.
                    fv = item.Substring(0, 1);
                    if (item.Length > 1)
                    {
                        item = item.Substring(1, item.Length - 1);
                    }
                    else
                    {
                        item = "";
                    }
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    var Barc7 = rensaRelBinaryEncoding.SGTIN198ToBinary(company, item,
                        fv, serNo, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(Barc7);
                    var bytearray17 = RensaRelCommon.BitArray2Bytes(Barc7);
                    hextStr = RensaRelCommon.BitArray2HexString(Barc7);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(fv);
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                //CPI-var
                case EPCT.CPIVar:
                    // CPI-var is index 34. It reads filter, company, part reference and serial,
                    // with no leading-digit split.
                    crownComboBox1.SelectedIndex = 34;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    // CPI has no leading digit, so fv is fixed at "0". This makes crownComboBox6
                    // show index 0 below.
                    fv = "0";
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    // The variable-length CPI encoder takes no leading-digit argument, so fv is
                    // used here only to set crownComboBox6.
                    var Barc8 = rensaRelBinaryEncoding.CPI_varToBinary(company, item,
                        serNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(Barc8);
                    var bytearray28 = RensaRelCommon.BitArray2Bytes(Barc8);
                    hextStr = RensaRelCommon.BitArray2HexString(Barc8);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(fv);
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case EPCT.CPI96:
                    // CPI-96 is index 23. It has the same field layout as CPI-var.
                    crownComboBox1.SelectedIndex = 23;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    fv = "0";
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    // Unlike the CPI-var call, this encoder also takes fv, which is always "0" at
                    // this point.
                    var Barc9 = rensaRelBinaryEncoding.CPI96ToBinary(company, item, fv,
                        serNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(Barc9);
                    var bytearray19 = RensaRelCommon.BitArray2Bytes(Barc9);
                    hextStr = RensaRelCommon.BitArray2HexString(Barc9);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(fv);
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                //SGCN96
                case EPCT.SGCN96:
                    // SGCN-96 is index 24. It reads filter, company, coupon reference and serial
                    // as four dotted fields.
                    crownComboBox1.SelectedIndex = 24;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    var BitArray6 = rensaRelBinaryEncoding.SGCN96ToBinary(company, item,
                        serNo, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray6);
                    var bytearray6 = RensaRelCommon.BitArray2Bytes(BitArray6);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray6);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                //ADI-var
                case EPCT.SylaVan:
                    // EPCT.SylaVan is shown as index 40. Its URIs are built with the adi-var
                    // template. Filter, company, item and serial are read as four dotted fields.
                    crownComboBox1.SelectedIndex = 40;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    // The filter is parsed a second time with Convert.ToInt32 and assigned again.
                    // The selected index ends up the same as the line above.
                    var Barc412 = Convert.ToInt32(tagFormat.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = Barc412;
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[3];
                    var serNo1 = "";
                    // The encoder receives the serial with a leading "#". crownTextBox7, and so
                    // both URIs, show the serial without it.
                    serNo1 = "#" + serNo;
                    var BitArray13 = rensaRelBinaryEncoding.ADI_varToBinary(company, item,
                        serNo1, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray13);
                    var bytearray29 = RensaRelCommon.BitArray2Bytes(BitArray13);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray13);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                //ITIP110
                case EPCT.ITIP110:
                    // ITIP-110 is index 37. The serial is taken from dotted field 4, so field 3 of
                    // the tag format is not read.
                    crownComboBox1.SelectedIndex = 37;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[4];
                    // The three fixed string arguments go to the encoder instead of values parsed
                    // from the tag. The URI builders also insert the fixed digits "1025" between
                    // item and serial rather than any decoded field.
                    var BitArray19 = rensaRelBinaryEncoding.ITIP110ToBinary(company, item,
                        "0", "10", "25", serNo, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray19);
                    var bytearray39 = RensaRelCommon.BitArray2Bytes(BitArray19);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray19);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case EPCT.ITIP212:
                    // ITIP-212 is index 38. It reads the same fields and passes the same fixed
                    // arguments as ITIP-110, with the 212-bit encoder.
                    crownComboBox1.SelectedIndex = 38;
                    //判断是几位的Filtervalue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    company = tagFormat.Split(':')[4].Split('.')[1];
                    item = tagFormat.Split(':')[4].Split('.')[2];
                    serNo = tagFormat.Split(':')[4].Split('.')[4];
                    var BitArray21 = rensaRelBinaryEncoding.ITIP212ToBinary(company, item,
                        "0", "10", "25", serNo, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(BitArray21);
                    var bytearray40 = RensaRelCommon.BitArray2Bytes(BitArray21);
                    hextStr = RensaRelCommon.BitArray2HexString(BitArray21);
                    crownTextBox4.Text = company;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serNo;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hextStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                // For each Plus scheme, only the combo index is set and the raw input hex is shown
                // in crownTextBox9. The company, item and serial boxes and crownTextBox10 keep
                // their previous contents. The URI lines come from the decoder strings instead.
                case EPCT.CPIPlus:
                    crownComboBox1.SelectedIndex = 35;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GRAIPlus:
                    crownComboBox1.SelectedIndex = 29;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SGLNPlus:
                    crownComboBox1.SelectedIndex = 28;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.ITIPPlus:
                    crownComboBox1.SelectedIndex = 39;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GSRNPlus:
                    crownComboBox1.SelectedIndex = 31;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GSRNPPlus:
                    crownComboBox1.SelectedIndex = 32;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GDTIPlus:
                    crownComboBox1.SelectedIndex = 33;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SGTINPlus:
                    crownComboBox1.SelectedIndex = 25;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SGCNPlus:
                    crownComboBox1.SelectedIndex = 36;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SSCCPlus:
                    crownComboBox1.SelectedIndex = 27;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GIAIPlus:
                    crownComboBox1.SelectedIndex = 30;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.DSGTINPlus:
                    crownComboBox1.SelectedIndex = 26;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SGTINPlusPlus:
                    crownComboBox1.SelectedIndex = 41;
                    crownTextBox9.Text = epc;
                    break;

                case EPCT.DSGTINPlusPlus:
                    crownComboBox1.SelectedIndex = 42;
                    crownTextBox9.Text = epc;
                    break;
                // DoD96 is index 13. Like the Plus cases, it shows only the raw hex. The usdod
                // templates below are then built from the unchanged text boxes, not from decoded
                // fields.
                case EPCT.DoD96:
                    crownComboBox1.SelectedIndex = 13;
                    crownTextBox9.Text = epc;
                    break;
                // Any other EPC type leaves every control unchanged. The later switches then build
                // URIs from whatever crownComboBox1 index and text boxes the form already held.
                default:
                    break;
            }

            #region 下面的TagFormatTextbox内容生成

            // Next, the first output line is built. The identifier-URI templates use the text
            // boxes and combos as they now stand, and the Plus cases fall back to the decoder
            // strings.
            var TagFormatTextbox = "";
            var StepTextbox = "";
            var TagFormatType = "";
            // The index is matched as a string. An index with no case here, such as 41 or 42,
            // leaves TagFormatTextbox empty.
            TagFormatType = crownComboBox1.SelectedIndex.ToString();
            switch (TagFormatType)
            {
                //第1种，GID96
                case "1":
                    // The id URI templates have no filter field. Only the tag URIs in the next
                    // switch put crownComboBox7's index in front.
                    TagFormatTextbox = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                                       crownTextBox7.Text;
                    break;
                //第2种，SGTIN-66
                case "2":
                    // Indexes 2 and 3 produce the same sgtin-96 URI. Index 2 is never set by the
                    // decoding switch, so it is only reached when the form already had it
                    // selected.
                    TagFormatTextbox = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." +
                                       crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //第3种，SGTIN-96
                case "3":
                    // With the earlier example, this builds
                    // "urn:epc:id:sgtin-96:0614141.812345.6789": the leading digit 8 is put back
                    // in front of "12345".
                    TagFormatTextbox = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." +
                                       crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //第14种，SGTIN198
                case "14":
                    TagFormatTextbox = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." +
                                       crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //第4种，SSCC-66
                case "4":
                    // The SSCC templates join the leading digit and the item, and add no serial.
                    // "0614141", 1 and "234567890" give "urn:epc:id:sscc-96:0614141.1234567890".
                    TagFormatTextbox = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." +
                                       crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                //第5种，SSCC-96
                case "5":
                    TagFormatTextbox = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." +
                                       crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                //第6种，SGLN-66
                case "6":
                    // Indexes 6 and 7 share the sgln-96 template with three dotted fields. Index 6
                    // is only reached from an earlier form selection.
                    TagFormatTextbox = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." +
                                       crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //第7种，SGLN-96
                case "7":
                    TagFormatTextbox = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." +
                                       crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //第15种，SGLN-195
                case "15":
                    TagFormatTextbox = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." +
                                       crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //第8种，GRAI-66
                case "8":
                    TagFormatTextbox = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." +
                                       crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //第9种，GRAI-96
                case "9":
                    TagFormatTextbox = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." +
                                       crownTextBox5.Text + "." +
                                       crownTextBox7.Text;
                    break;
                //第16种，GRAI-170
                case "16":
                    TagFormatTextbox = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." +
                                       crownTextBox5.Text + "." +
                                       crownTextBox7.Text;
                    break;
                //第10种，GIAI-96（基本）
                case "10":
                    // GIAI templates take company and item only, so the crownTextBox7 value passed
                    // to the encoder does not appear in either URI.
                    TagFormatTextbox = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //第11种，GIAI-96（重组）
                case "11":
                    TagFormatTextbox = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //第17种，GIAI-202
                case "17":
                    TagFormatTextbox = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //第12种，USDOD-96（常规）
                case "12":
                    // The usdod templates use crownTextBox4 and crownTextBox7 only. crownTextBox5
                    // is left out.
                    TagFormatTextbox = "urn:epc:id:usdod:" + crownTextBox4.Text + "." +
                                       crownTextBox7.Text;
                    break;
                //第13种，USDOD-96（608-96）
                case "13":
                    TagFormatTextbox = "urn:epc:id:usdod:" + crownTextBox4.Text + "." +
                                       crownTextBox7.Text;
                    break;
                //第18种，GDTI-96
                case "18":
                    TagFormatTextbox = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                                       crownTextBox7.Text;
                    break;
                //第19种，GDTI-113
                case "19":
                    TagFormatTextbox = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                                       crownTextBox7.Text;
                    break;
                //第20种，GDTI-174
                case "20":
                    TagFormatTextbox = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                                       crownTextBox7.Text;
                    break;
                //第21种，GSRN-96
                case "21":
                    // GSRN and GSRNP templates have two fields, which matches the two values the
                    // decoding cases read.
                    TagFormatTextbox = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //第22种，GSRNP-96
                case "22":
                    TagFormatTextbox = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                //第23种，CPI-96（未确认）
                case "23":
                    TagFormatTextbox = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                                       crownTextBox7.Text;
                    break;
                //第24种，SGCN-96（未确认）
                case "24":
                    TagFormatTextbox = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                                       crownTextBox7.Text;
                    break;
                //第25种，SGTIN-Plus（未确认）
                case "25":
                    // For the Plus indexes, this stage puts the decoder's URI on the first line
                    // and its tag format on the second. The next switch overwrites both for every
                    // Plus index except 33.
                    TagFormatTextbox = TagFormatTextbox + epcUri;
                    StepTextbox = StepTextbox + tagFormat;
                    break;
                //第26种，DSGTIN-Plus（未确认）
                case "26":
                    TagFormatTextbox = TagFormatTextbox + epcUri;
                    StepTextbox = StepTextbox + tagFormat;
                    break;
                //第27种，SSCC-Plus（未确认）
                case "27":
                    TagFormatTextbox = TagFormatTextbox + epcUri;
                    StepTextbox = StepTextbox + tagFormat;
                    break;
                //第28种，SGLN-Plus（未确认）
                case "28":
                    TagFormatTextbox = TagFormatTextbox + epcUri;
                    StepTextbox = StepTextbox + tagFormat;
                    break;
                //第29种，GRAI-Plus（未确认）
                case "29":
                    TagFormatTextbox = TagFormatTextbox + epcUri;
                    StepTextbox = StepTextbox + tagFormat;
                    break;
                //第30种，GIAI-Plus（未确认）
                case "30":
                    TagFormatTextbox = TagFormatTextbox + epcUri;
                    StepTextbox = StepTextbox + tagFormat;
                    break;
                //第31种，GSRN-Plus（未确认）
                case "31":
                    TagFormatTextbox = TagFormatTextbox + epcUri;
                    StepTextbox = StepTextbox + tagFormat;
                    break;
                //第32种，GSRNP-Plus（未确认）
                case "32":
                    TagFormatTextbox = TagFormatTextbox + epcUri;
                    StepTextbox = StepTextbox + tagFormat;
                    break;
                //第33种，GDTI-Plus（未确认）
                case "33":
                    TagFormatTextbox = TagFormatTextbox + epcUri;
                    StepTextbox = StepTextbox + tagFormat;
                    break;
                //第34种，CPI-var（未确认）
                case "34":
                    TagFormatTextbox = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                                       crownTextBox7.Text;
                    break;
                //第35种，CPI-Plus（未确认）
                case "35":
                    TagFormatTextbox = TagFormatTextbox + epcUri;
                    StepTextbox = StepTextbox + tagFormat;
                    break;
                //第36种，SGCN-Plus（未确认）
                case "36":
                    TagFormatTextbox = TagFormatTextbox + epcUri;
                    StepTextbox = StepTextbox + tagFormat;
                    break;
                //第38种，ITIP-212
                case "38":
                    // Index 38 builds an itip-212 identifier URI here, and 37 below an itip-110 one.
                    TagFormatTextbox = "urn:epc:id:itip-212:" + crownTextBox4.Text +
                                       "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                //第37种，ITIP-110
                case "37":
                    // The ITIP templates add the literal "1025" directly after the item text, with
                    // no dot, and then the serial.
                    TagFormatTextbox = "urn:epc:id:itip-110:" + crownTextBox4.Text +
                                       "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                //第39种，ITIP-Plus（未确认）
                case "39":
                    TagFormatTextbox = TagFormatTextbox + epcUri;
                    StepTextbox = StepTextbox + tagFormat;
                    break;
                //第40l种，ADI-var（未确认）
                case "40":

                    // Index 40 builds an adi-var URI from three dotted fields, using the serial
                    // without the "#" the encoder received.
                    TagFormatTextbox = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                //其余的为空
                case "0":
                    // Index 0 adds nothing. Both lines stay empty, and only the decoder's URI
                    // appears in the final output.
                    break;
            }

            #endregion 下面的TagFormatTextbox内容生成

            #region 下面的StepTextbox内容生成

            // StepTextbox2 starts as the Plus-case tag format from the first stage. Index 33,
            // which has no case below, therefore keeps the URI-then-tag-format order, and unlisted
            // indexes keep an empty second line.
            var StepTextbox2 = StepTextbox;
            var TagFormatType2 = crownComboBox1.SelectedIndex.ToString();
            // This switch builds the tag URI, which differs from the id URI mainly by putting
            // crownComboBox7's filter index first. It also rewrites both lines for most Plus
            // indexes.
            switch (TagFormatType2)
            {
                case "1":
                    // The gid-96 tag URI has no filter field, matching the GID case that reset
                    // crownComboBox7 to 0.
                    StepTextbox2 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                                   crownTextBox7.Text;
                    break;
                case "2":
                    // With the SGTIN example, this gives
                    // "urn:epc:tag:sgtin-96:1.0614141.812345.6789": filter 1, then company, then
                    // the leading digit joined to the item.
                    StepTextbox2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." +
                                   crownTextBox4.Text +
                                   "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case "3":
                    StepTextbox2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." +
                                   crownTextBox4.Text +
                                   "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case "14":
                    StepTextbox2 = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." +
                                   crownTextBox4.Text +
                                   "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case "4":
                    // SSCC tag URIs put the filter before the company and add no serial. The
                    // earlier example gives "urn:epc:tag:sscc-96:2.0614141.1234567890".
                    StepTextbox2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." +
                                   crownTextBox4.Text +
                                   "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case "5":
                    StepTextbox2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." +
                                   crownTextBox4.Text +
                                   "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case "6":
                    StepTextbox2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text +
                                   "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case "7":
                    StepTextbox2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text +
                                   "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                //第15种，SGLN-195
                case "15":
                    StepTextbox2 = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text +
                                   "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case "8":
                    StepTextbox2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text +
                                   "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case "9":
                    StepTextbox2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text +
                                   "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case "16":
                    StepTextbox2 = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text +
                                   "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case "10":
                    StepTextbox2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." +
                                   crownTextBox5.Text;
                    break;
                case "11":
                    StepTextbox2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." +
                                   crownTextBox5.Text;
                    break;
                case "17":
                    StepTextbox2 = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text +
                                   "." +
                                   crownTextBox5.Text;
                    break;
                case "12":
                    // The usdod tag URIs have no filter field, the same as the id form.
                    StepTextbox2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." +
                                   crownTextBox7.Text;
                    break;
                case "13":
                    StepTextbox2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." +
                                   crownTextBox7.Text;
                    break;
                case "18":
                    StepTextbox2 = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text +
                                   "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case "19":
                    StepTextbox2 = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text +
                                   "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case "20":
                    StepTextbox2 = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text +
                                   "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case "21":
                    StepTextbox2 = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." +
                                   crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case "22":
                    StepTextbox2 = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." +
                                   crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case "23":
                    StepTextbox2 = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." +
                                   crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case "24":
                    StepTextbox2 = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." +
                                   crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case "25":
                    // For index 25 only, the first line becomes the tag format and the second the
                    // decoder URI. This is the reverse of the order set for the other Plus
                    // indexes.
                    TagFormatTextbox = tagFormat;
                    StepTextbox2 = epcUri;
                    break;
                case "26":
                    // For the remaining Plus indexes, the first line is the decoder URI and the
                    // second the tag format, the same as the first stage produced.
                    TagFormatTextbox = epcUri;
                    StepTextbox2 = tagFormat;
                    break;
                case "27":
                    TagFormatTextbox = epcUri;
                    StepTextbox2 = tagFormat;
                    break;
                case "28":
                    TagFormatTextbox = epcUri;
                    StepTextbox2 = tagFormat;
                    break;
                case "29":
                    TagFormatTextbox = epcUri;
                    StepTextbox2 = tagFormat;
                    break;
                case "30":
                    TagFormatTextbox = epcUri;
                    StepTextbox2 = tagFormat;
                    break;
                case "31":
                    TagFormatTextbox = epcUri;
                    StepTextbox2 = tagFormat;
                    break;
                case "32":
                    TagFormatTextbox = epcUri;
                    StepTextbox2 = tagFormat;
                    break;
                case "34":
                    StepTextbox2 = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." +
                                   crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case "35":
                    TagFormatTextbox = epcUri;
                    StepTextbox2 = tagFormat;
                    break;
                case "36":
                    TagFormatTextbox = epcUri;
                    StepTextbox2 = tagFormat;
                    break;
                case "37":
                    // The filter index is written once, before the company.
                    StepTextbox2 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." +
                                   crownTextBox4.Text + "." +
                                   crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case "38":
                    StepTextbox2 = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." +
                                   crownTextBox4.Text + "." +
                                   crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case "39":
                    TagFormatTextbox = epcUri;
                    StepTextbox2 = tagFormat;
                    break;
                case "40":
                    // The adi-var tag URI puts the filter index before company, item and the
                    // serial without its "#" prefix.
                    StepTextbox2 = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." +
                                   crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 0 leaves StepTextbox2 empty, as set from the first stage.
                case "0":
                    break;
            }

            #endregion 下面的StepTextbox内容生成

            // The display holds three lines: the identifier line, the tag line and the decoder's
            // URI. With index 0 or an unlisted index, the first two lines are empty and only the
            // URI shows, after two line breaks.
            crownTextBox3.Text = TagFormatTextbox + Environment.NewLine + StepTextbox2 + Environment.NewLine +
                                 epcUri;
        }
        #endregion
    }
}
