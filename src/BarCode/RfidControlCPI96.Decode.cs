/*
 * Decodes a hex EPC string read from a tag into the form's editing controls, then rebuilds the
 * display URIs from those controls. DeCoding turns the hex into bytes and asks
 * RensaRelBinaryDecoding for a colon- and dot-separated tag string. It then branches on the first
 * byte to pick the code type, the filter and the field values. Each handled branch re-encodes
 * those fields with RensaRelBinaryEncoding so the hex and binary boxes show the encoder's own
 * output, and writes the fields into the text boxes. Two later switches read the type combo and
 * the text boxes, not the decoded locals, to build an entity URI and a tag URI. Both URIs end up
 * together in one text box.
 */
using Barcoder.Renderer.Svg;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.Properties;
using Newtonsoft.Json;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlCPI96 : LostForm
    {
        
        /// <summary>
        /// Takes the EPC as a hex string and returns nothing; every result lands in form controls.
        /// The header switch has to run before the two URI switches, because they read
        /// crownComboBox1 and the text boxes that the header switch fills.
        /// </summary>
        private void DeCoding(string epc)
        {
            // A fresh decoder is created on each call, and this method keeps no state of its own
            // between calls.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();

            byte[] epcList;
            //字符窜 转 byte[]
            epcList = HexString2Bytes(epc);
            // Every handled case parses this string by taking field 4 after splitting on ':' and
            // then splitting that field on '.'. For a value shaped like
            // a:b:c:d:1.0614141.712345.400, field 4 is '1.0614141.712345.400', so dotted field [0]
            // is '1', [1] is '0614141', [2] is '712345' and [3] is '400'. If there are too few
            // colon or dot fields, the case that reads them throws IndexOutOfRangeException.
            String TagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(epcList);

            // The encoder turns the parsed fields back into bits, so the hex and binary boxes
            // reflect what this encoder produces rather than the raw input.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // Both strings stay empty when no case matches, but they are only written to the boxes
            // inside the cases, so an unmatched header leaves the hex and binary boxes with their
            // earlier text.
            string strTempBinaryStr = "";
            string strTempEPCHex = "";

            // These are seeded from the text boxes, so a branch that reads fewer than three fields
            // passes the box's existing text to its encoder and writes it back unchanged. The
            // SSCC, GSRN, GSRNP, GIAI and GID branches never set strTemp3.
            string strTemp1 = crownTextBox4.Text;
            string strTemp2 = crownTextBox5.Text;
            string strTemp3 = crownTextBox7.Text;

            byte epc_byte;

            // Holds the prefix combo's current index as text. Only the SGTIN, SSCC and CPI
            // branches overwrite it with the split digit, and no other branch reads it.
            string strTemp = crownComboBox6.SelectedIndex.ToString();
            // The first EPC byte selects the branch. If the hex conversion yields an empty array,
            // this indexing throws IndexOutOfRangeException.
            epc_byte = epcList[0];
            // Each handled case first sets crownComboBox1 to its type index (for example 0x3E
            // gives 20 and 0x3C gives 23), and that same index later picks the URI branches.
            switch (epc_byte)
            {
                // In GDTI-174, dotted field 0 is the filter and is stored as crownComboBox7's
                // index; fields 1 to 3 become the three text boxes.
                case 0x3E://Code_003E_GDTI174
                    crownComboBox1.SelectedIndex = 20;
                    // Convert.ToInt16 throws FormatException on a non-numeric field, and the
                    // resulting number has to be a valid item index of crownComboBox7.
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];
                    strTemp3 = TagFormat.Split(':')[4].Split('.')[3];

                    // Casting the combo index to GDTIFilterValue relies on the combo's item order
                    // matching the enum values; the same kind of cast is used in every filtered
                    // branch.
                    BitArray XsYy = rensaRelBinaryEncoding.GDTI174ToBinary(strTemp1, strTemp2, strTemp3, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    // The binary string and the hex string are both taken from the same BitArray,
                    // so the two boxes describe the same bits.
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(XsYy);
                    byte[] bytesXsYY = RensaRelCommon.BitArray2Bytes(XsYy);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(XsYy);

                    //去掉编码的类型转换，主要是为了 换成编码类型的时候不要重复去计算当前的编码，浪费时间
                    //先转换类型，因为转换类型后会触发计算编码，算完编码后才开始设置公司前缀等等的值，但
                    //编码的时候已经在换编码类型计算编码的时候算好编码了，所以要去掉编码计算的事件或取消类型转换对编码的触发
                    crownComboBox1.SelectedIndex = 20;

                    // These writes come after the type combo is set, so any values a
                    // selection-change handler puts in these boxes are replaced by the decoded
                    // ones.
                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    // GDTI has no split digit, so the prefix combo is reset to index 0.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;

                    break;

                // GDTI-113 uses the same four-field layout as GDTI-174; only the type index, 19,
                // and the encoder call differ.
                case 0x3A://Code_003A_GDTI113
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];
                    strTemp3 = TagFormat.Split(':')[4].Split('.')[3];

                    // GDTI113ToBinary receives the same three parsed fields and filter that the
                    // 174-bit branch passes to its encoder.
                    BitArray XXYS = rensaRelBinaryEncoding.GDTI113ToBinary(strTemp1, strTemp2, strTemp3, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(XXYS);
                    byte[] bytesxyS = RensaRelCommon.BitArray2Bytes(XXYS);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(XXYS);

                    //去掉编码的类型转换，主要是为了 换成编码类型的时候不要重复去计算当前的编码，浪费时间
                    //先转换类型，因为转换类型后会触发计算编码，算完编码后才开始设置公司前缀等等的值，但
                    //编码的时候已经在换编码类型计算编码的时候算好编码了，所以要去掉编码计算的事件或取消类型转换对编码的触发
                    crownComboBox1.SelectedIndex = 19;

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                // GDTI-96 repeats the GDTI layout with type index 18: filter, then three value
                // fields.
                case 0x2C://Code_002C_GDTI96
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];
                    strTemp3 = TagFormat.Split(':')[4].Split('.')[3];

                    BitArray XYSs = rensaRelBinaryEncoding.GDTI96ToBinary(strTemp1, strTemp2, strTemp3, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(XYSs);
                    byte[] bytesXYs = RensaRelCommon.BitArray2Bytes(XYSs);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(XYSs);

                    //去掉编码的类型转换，主要是为了 换成编码类型的时候不要重复去计算当前的编码，浪费时间
                    //先转换类型，因为转换类型后会触发计算编码，算完编码后才开始设置公司前缀等等的值，但
                    //编码的时候已经在换编码类型计算编码的时候算好编码了，所以要去掉编码计算的事件或取消类型转换对编码的触发
                    crownComboBox1.SelectedIndex = 18;

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x2D://Code_002D_GSRN
                    // In this branch only dotted fields 0 to 2 are read (the filter and two
                    // values), so the third encoder argument is whatever crownTextBox7 already
                    // held.
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];

                    BitArray YYX = rensaRelBinaryEncoding.GSRNPToBinary(strTemp1, strTemp2, strTemp3, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(YYX);
                    byte[] bytesYYX = RensaRelCommon.BitArray2Bytes(YYX);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(YYX);

                    // Writing strTemp3 back puts crownTextBox7's own earlier text back into it.
                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x2E://Code_002E_GSRNP
                    // Type index 22 is set, with the same two-value field layout as the branch
                    // above.
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];

                    BitArray ZYX = rensaRelBinaryEncoding.GSRNPToBinary(strTemp1, strTemp2, strTemp3, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(ZYX);
                    byte[] bytesZYX = RensaRelCommon.BitArray2Bytes(ZYX);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(ZYX);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x30://Code_0030_00SGTIN96
                    // Dotted field 2 carries the split digit in front of the item part. The digit
                    // is peeled off into strTemp and shown through crownComboBox6 instead of the
                    // text box.
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];
                    // For example, '712345' gives strTemp '7' and strTemp2 '12345'. An empty field
                    // 2 makes Substring(0, 1) throw ArgumentOutOfRangeException.
                    strTemp = strTemp2.Substring(0, 1);//前缀 记录下来
                    // A one-character field leaves an empty item part: '7' gives strTemp '7' and
                    // strTemp2 ''.
                    if (strTemp2.Length > 1)
                        strTemp2 = strTemp2.Substring(1, strTemp2.Length - 1);
                    else
                        strTemp2 = "";
                    strTemp3 = TagFormat.Split(':')[4].Split('.')[3];

                    // SGTIN96ToBinary takes the split digit as its own argument, placed after the
                    // item part and before the serial.
                    BitArray X1X2S = rensaRelBinaryEncoding.SGTIN96ToBinary(strTemp1, strTemp2, strTemp, strTemp3, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(X1X2S);
                    byte[] bytesX1X2S = RensaRelCommon.BitArray2Bytes(X1X2S);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(X1X2S);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    // The digit becomes the combo index, so '7' selects item 7. A non-digit throws
                    // FormatException, and a digit beyond the last item is not a valid index.
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(strTemp);
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x31://Code_0031_00SSCC96
                    // Type index 5; this branch reads dotted fields 0 to 2 only, so it has no
                    // serial field of its own.
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];
                    // The split digit is peeled off the same way as in the SGTIN branch, with the
                    // same ArgumentOutOfRangeException on an empty field 2.
                    strTemp = strTemp2.Substring(0, 1);//前缀
                    if (strTemp2.Length > 1)
                        strTemp2 = strTemp2.Substring(1, strTemp2.Length - 1);
                    else
                        strTemp2 = "";

                    // strTemp3 here is still crownTextBox7's text, because field 3 is not read in
                    // this branch.
                    BitArray X3X4S = rensaRelBinaryEncoding.SSCC96ToBinary(strTemp1, strTemp2, strTemp, strTemp3, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(X3X4S);
                    byte[] bytesX3X4S = RensaRelCommon.BitArray2Bytes(X3X4S);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(X3X4S);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    // The peeled digit selects crownComboBox6's item, so the URI switches can
                    // place it back in front of crownTextBox5.
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(strTemp);
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x39://Code_0039_00SGLN_195
                    // SGLN-195 uses type index 15 and three value fields with no split digit.
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];
                    strTemp3 = TagFormat.Split(':')[4].Split('.')[3];

                    // SGLN195ToBinary receives the filter cast to SGLNFilterValue, the same enum
                    // the 96-bit SGLN branch uses.
                    BitArray Y2X7X8X9_ = rensaRelBinaryEncoding.SGLN195ToBinary(strTemp1, strTemp2, strTemp3, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(Y2X7X8X9_);
                    byte[] bytesY2X7X8X9_ = RensaRelCommon.BitArray2Bytes(Y2X7X8X9_);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(Y2X7X8X9_);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x32://Code_0032_00SGLN_96
                    // SGLN-96 uses type index 7, with the same layout as the 195-bit branch.
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];
                    strTemp3 = TagFormat.Split(':')[4].Split('.')[3];

                    BitArray Y2X7X8X9 = rensaRelBinaryEncoding.SGLN96ToBinary(strTemp1, strTemp2, strTemp3, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(Y2X7X8X9);
                    byte[] bytesY2X7X8X9 = RensaRelCommon.BitArray2Bytes(Y2X7X8X9);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(Y2X7X8X9);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x33://Code_0033_00GRAI96
                    // GRAI-96 uses type index 9, with a filter and three value fields.
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];
                    strTemp3 = TagFormat.Split(':')[4].Split('.')[3];

                    BitArray X5X6Y6 = rensaRelBinaryEncoding.GRAI96ToBinary(strTemp1, strTemp2, strTemp3, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(X5X6Y6);
                    byte[] bytesX5X6Y6 = RensaRelCommon.BitArray2Bytes(X5X6Y6);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(X5X6Y6);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x37://Code_0037_GRAI170
                    // GRAI-170 uses type index 16, with the same field layout as GRAI-96.
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];
                    strTemp3 = TagFormat.Split(':')[4].Split('.')[3];

                    BitArray X5X6Y6_ = rensaRelBinaryEncoding.GRAI170ToBinary(strTemp1, strTemp2, strTemp3, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(X5X6Y6_);
                    byte[] bytesX5X6Y6_ = RensaRelCommon.BitArray2Bytes(X5X6Y6_);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(X5X6Y6_);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x38://Code_0038_00GIAI202
                    // GIAI-202 uses type index 17 and reads only the filter and two values; the
                    // third encoder argument comes from crownTextBox7.
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];

                    BitArray Y7X10 = rensaRelBinaryEncoding.GIAI202ToBinary(strTemp1, strTemp2, strTemp3, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(Y7X10);
                    byte[] bytesY7X10 = RensaRelCommon.BitArray2Bytes(Y7X10);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(Y7X10);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x34://Code_0034_00GIAI96
                    // GIAI-96 uses type index 11, with the same two-value layout as GIAI-202.
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];

                    BitArray Y7X10_ = rensaRelBinaryEncoding.GIAI96ToBinary(strTemp1, strTemp2, strTemp3, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(Y7X10_);
                    byte[] bytesY7X10_ = RensaRelCommon.BitArray2Bytes(Y7X10_);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(Y7X10_);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x35://Code_0035_GID96
                    // GID carries no filter, so parsing starts at dotted field 0: [0] and [1]
                    // become the first two boxes and the third comes from crownTextBox7.
                    crownComboBox1.SelectedIndex = 1;
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[0];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[1];

                    // GID96ToBinary is the only encoder here called without a filter argument.
                    BitArray Y8X11_Y10X12 = rensaRelBinaryEncoding.GID96ToBinary(strTemp1, strTemp2, strTemp3);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(Y8X11_Y10X12);
                    byte[] bytesY8X11_Y10X12 = RensaRelCommon.BitArray2Bytes(Y8X11_Y10X12);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(Y8X11_Y10X12);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;


                    // The filter combo is forced to 0 because GID supplies no filter value.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;

                    break;

                case 0x36://Code_0036_00SGTIN198
                    // Type index 14, using the same split-digit parse as the SGTIN-96 branch.
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];
                    strTemp = strTemp2.Substring(0, 1);//前缀
                    if (strTemp2.Length > 1)
                        strTemp2 = strTemp2.Substring(1, strTemp2.Length - 1);
                    else
                        strTemp2 = "";
                    strTemp3 = TagFormat.Split(':')[4].Split('.')[3];

                    // The encoder gets company, item part, split digit and serial in the same
                    // argument order as the 0x30 branch.
                    BitArray X1X2_S_ = rensaRelBinaryEncoding.SGTIN96ToBinary(strTemp1, strTemp2, strTemp, strTemp3, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(X1X2_S_);
                    byte[] bytesX1X2_S_ = RensaRelCommon.BitArray2Bytes(X1X2_S_);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(X1X2_S_);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(strTemp);
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x3D: //Code_003D_CPI-var
                    // Type index 34 with the same split-digit parse as CPI-96; dotted field 3
                    // becomes the serial.
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];
                    strTemp = strTemp2.Substring(0, 1);//前缀
                    if (strTemp2.Length > 1)
                        strTemp2 = strTemp2.Substring(1, strTemp2.Length - 1);
                    else
                        strTemp2 = "";
                    strTemp3 = TagFormat.Split(':')[4].Split('.')[3];//sn 串号

                    // Unlike CPI-96 below, the split digit is joined back onto the part reference
                    // for this encoder rather than passed as its own argument.
                    BitArray QSSR = rensaRelBinaryEncoding.CPI_varToBinary(strTemp1, strTemp + strTemp2, strTemp3, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(QSSR);
                    byte[] bytesQSSR = RensaRelCommon.BitArray2Bytes(QSSR);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(QSSR);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    // The split digit still goes to crownComboBox6, so the URI switches can
                    // re-join it with crownTextBox5 just as they do for CPI-96.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(strTemp);
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x3C://Code_003C_CPI-96

                    // CPI-96 uses type index 23, with the filter, company, split digit plus part
                    // reference, and serial.
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];
                    strTemp = strTemp2.Substring(0, 1);//前缀
                    if (strTemp2.Length > 1)
                        strTemp2 = strTemp2.Substring(1, strTemp2.Length - 1);
                    else
                        strTemp2 = "";
                    strTemp3 = TagFormat.Split(':')[4].Split('.')[3];//sn 串号

                    // CPI96ToBinary takes the part reference and the split digit as separate
                    // arguments, unlike the CPI-var call above.
                    BitArray SSRR = rensaRelBinaryEncoding.CPI96ToBinary(strTemp1, strTemp2, strTemp, strTemp3, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(SSRR);
                    byte[] bytesSSRR = RensaRelCommon.BitArray2Bytes(SSRR);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(SSRR);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(strTemp);
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x3F:
                    // SGCN uses a filter and three value fields, with no split digit.
                    crownComboBox1.SelectedIndex = 24;//Code_003F_00SGCN96

                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];
                    strTemp3 = TagFormat.Split(':')[4].Split('.')[3];


                    BitArray JX1X2 = rensaRelBinaryEncoding.SGCN96ToBinary(strTemp1, strTemp2, strTemp3, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(JX1X2);
                    byte[] bytesJX1X2 = RensaRelCommon.BitArray2Bytes(JX1X2);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(JX1X2);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x3B:
                    // ADI-var uses a filter and three value fields, passed to ADI_varToBinary.
                    crownComboBox1.SelectedIndex = 40;//Code_003B_ADI-variable
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    // Field 0 is parsed a second time as Int32 and assigned again, so
                    // crownComboBox7 ends on that filter index either way.
                    int index = Convert.ToInt32(TagFormat.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = index;
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];

                    strTemp3 = TagFormat.Split(':')[4].Split('.')[3];

                    BitArray signList2 = rensaRelBinaryEncoding.ADI_varToBinary(strTemp1, strTemp2, strTemp3, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(signList2);
                    byte[] bytesSignList2 = RensaRelCommon.BitArray2Bytes(signList2);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(signList2);
                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;//HEX
                    crownTextBox10.Text = strTempBinaryStr;//二进制
                    break;
                case 0x40:
                    // ITIP-110 reads the filter, two values, and the serial from dotted field 4.
                    crownComboBox1.SelectedIndex = 37;//Code_0040_ITIP-110

                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];
                    // The serial is dotted field 4, not 3. Field 3 is never read, so this branch
                    // needs at least five dotted fields or it throws IndexOutOfRangeException.
                    strTemp3 = TagFormat.Split(':')[4].Split('.')[4];


                    // The literal arguments "0", "10" and "25" are passed in place of parsed
                    // values, so those positions of the re-encoded bits hold these constants
                    // whatever the tag carried.
                    BitArray signList3 = rensaRelBinaryEncoding.ITIP110ToBinary(strTemp1, strTemp2, "0", "10", "25", strTemp3, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(signList3);
                    byte[] bytesSignList3 = RensaRelCommon.BitArray2Bytes(signList3);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(signList3);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                case 0x41:
                    // ITIP-212 uses the same five-field parse as ITIP-110, with type index 38.
                    crownComboBox1.SelectedIndex = 38;//Code_0041_ITIP-212

                    crownComboBox7.SelectedIndex = System.Convert.ToInt16(TagFormat.Split(':')[4].Split('.')[0]);
                    strTemp1 = TagFormat.Split(':')[4].Split('.')[1];
                    strTemp2 = TagFormat.Split(':')[4].Split('.')[2];
                    strTemp3 = TagFormat.Split(':')[4].Split('.')[4];

                    // ITIP212ToBinary gets the same three fixed literals as the 110-bit branch.
                    BitArray extensive_information = rensaRelBinaryEncoding.ITIP212ToBinary(strTemp1, strTemp2, "0", "10", "25", strTemp3, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    strTempBinaryStr = RensaRelCommon.BitArray2BinaryString(extensive_information);
                    byte[] bytesextensive_information = RensaRelCommon.BitArray2Bytes(extensive_information);
                    strTempEPCHex = RensaRelCommon.BitArray2HexString(extensive_information);

                    crownTextBox4.Text = strTemp1;
                    crownTextBox5.Text = strTemp2;
                    crownTextBox7.Text = strTemp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strTempEPCHex;
                    crownTextBox10.Text = strTempBinaryStr;
                    break;

                // These headers, like the default, change no control. The URI switches below then
                // rebuild from whatever type and text the form already showed.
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

                // Any other header byte also leaves the controls unchanged; no error is raised for
                // an unrecognised type.
                default:
                    break;
            }

            //生成支持的码类型的对应entityURI
            string strTempEntityURI1 = "";

            // This switch keys off the combo index, not the EPC byte. Indices with no decode
            // branch above (2, 4, 6, 8, 10, 12, 13, 25 to 33, 35, 36, 39) are reached only when
            // the combo already held them.
            switch (this.crownComboBox1.SelectedIndex)
            {
                // Entity URIs carry no filter. The GID one joins the three boxes with dots.
                case 1: //gid-96  
                    strTempEntityURI1 = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                // crownComboBox6's index is written directly before the item part, re-joining the
                // digit the decode split off: index 7 with '12345' gives '.712345.'.
                case 2: //sgtin-96   
                    strTempEntityURI1 = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 3://00sgtin-96
                    strTempEntityURI1 = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 14://Sgtin-198
                    strTempEntityURI1 = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                // SSCC entity URIs stop after the re-joined serial reference; crownTextBox7 is not
                // used.
                case 4://SSCC-96
                    strTempEntityURI1 = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;

                case 5://00sscc-96
                    strTempEntityURI1 = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;

                // SGLN entity URIs join all three boxes with dots and have no split digit.
                case 6://SGLN-96
                    strTempEntityURI1 = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 7://00sgln-96
                    strTempEntityURI1 = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 15://sgln-195
                    strTempEntityURI1 = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 8://grai-96
                    strTempEntityURI1 = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 9://00grai-96
                    strTempEntityURI1 = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16://grai-170
                    strTempEntityURI1 = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // GIAI entity URIs use only the company box and crownTextBox5.
                case 10://giai-96    
                    strTempEntityURI1 = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;

                case 11://0giai-96
                    strTempEntityURI1 = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;

                case 17://0giai-202
                    strTempEntityURI1 = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;

                // The usdod forms use crownTextBox4 and crownTextBox7 and skip crownTextBox5.
                case 12://usdod-96
                    strTempEntityURI1 = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;

                case 13://00usdod-96
                    strTempEntityURI1 = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;

                // The GDTI entity URIs differ only in their scheme name and join all three boxes.
                case 18://gdti-96                   
                    strTempEntityURI1 = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 19://gdti-113                  
                    strTempEntityURI1 = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 20://gdti-174
                    strTempEntityURI1 = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                // The GSRN and GSRNP entity URIs use only the first two boxes.
                case 21://gsrn-96
                    strTempEntityURI1 = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;

                case 22://gsrnp-96
                    strTempEntityURI1 = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;

                // Example: company '0614141', split digit 1, part '23456' and serial '7' give
                // 'urn:epc:id:cpi-96:0614141.123456.7'.
                case 23://cpi-96
                    strTempEntityURI1 = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 24://sgcn-96
                    strTempEntityURI1 = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                //--------二维类码-----------
                case 25://GTIN
                    // The Digital Link branches pass the concatenated company and item boxes to
                    // EAN13_CRC_TEST. Its result follows '/01/0' and the serial follows '/21/'.
                    string gtin13_1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strTempEntityURI1 = "https://id.gs1.org/01/0" + gtin13_1 + "/21/" + this.crownTextBox7.Text;
                    break;

                case 26://00GTIN
                    string gtin13_2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strTempEntityURI1 = "https://id.gs1.org/01/0" + gtin13_2 + "/21/" + this.crownTextBox7.Text;
                    break;

                case 27://sscc  
                    // SSCC concatenates the two boxes straight after '/00/0' without calling
                    // EAN13_CRC_TEST.
                    strTempEntityURI1 = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;

                case 28://GLN-LOC                  
                    // The EAN13_CRC_TEST result goes after '/414/' and the serial after '/254/'.
                    string gtin13_3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strTempEntityURI1 = "https://id.gs1.org/414/" + gtin13_3 + "/254/" + this.crownTextBox7.Text;
                    break;

                case 29://GCN-GTIN                     
                    string gtin13_4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    // Here the serial is appended directly after the EAN13_CRC_TEST result, with
                    // no separator.
                    strTempEntityURI1 = "https://id.gs1.org/8003/0" + gtin13_4 + this.crownTextBox7.Text;
                    break;

                case 30://GCN-LOC
                    // The GCN-LOC and both GSRN-HIBCC branches concatenate the two boxes after
                    // their prefixes, without a check-routine call.
                    strTempEntityURI1 = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;

                case 31://GSRN-HIBCC  
                    strTempEntityURI1 = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;

                case 32://GSRN-HIBCC-2              
                    strTempEntityURI1 = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;

                case 33://GINC                    
                    // The GINC form appends the serial directly to the EAN13_CRC_TEST result after
                    // '/253/'.
                    string gtin13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strTempEntityURI1 = "https://id.gs1.org/253/" + gtin13 + this.crownTextBox7.Text;
                    break;

                case 34://cpi-var
                    // The cpi-var entity URI has the same shape as cpi-96, re-joining the split
                    // digit before crownTextBox5.
                    strTempEntityURI1 = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 35://GMN                   
                    // GMN places the concatenated boxes after '/8010/' and the serial after
                    // '/8011/'.
                    strTempEntityURI1 = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                    break;

                case 36://GMN-GINC
                    string gtin131 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    // GMN-GINC runs the two boxes through EAN13_CRC_TEST and appends the serial
                    // with no separator.
                    strTempEntityURI1 = "https://id.gs1.org/8010/" + gtin131 + this.crownTextBox7.Text;
                    break;

                case 37://itip110                  
                    // "1025" sits between the item part and the serial, matching the fixed "10"
                    // and "25" passed to the ITIP encoders.
                    strTempEntityURI1 = "urn:epc:id:itip-110:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;

                case 38://itip212                  
                    strTempEntityURI1 = "urn:epc:id:itip-212:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;

                case 39:////CAGTIN                   
                    // This starts with the filter combo index, then the two boxes and the fixed
                    // "1025": index 0, '0614141' and '12345' give '006141411234 51025' without the
                    // space.
                    string str = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                    strTempEntityURI1 = "https://id.gs1.org/8006/" + str + "/21/" + this.crownTextBox7.Text;
                    break;
                case 40://adi-var                
                    // The adi-var entity URI joins all three boxes with dots.
                    strTempEntityURI1 = "urn:epc:id:adi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                // Index 0, or anything above 40, leaves the entity URI empty.
                default:
                    break;
            }

            //生成支持的码类型的对应tag URI
            string strTempTagURI = "";
            // This switch covers the same index set as the entity switch. URN branches add
            // crownComboBox7's index as the first field after the scheme name, while the Digital
            // Link branches build exactly the same string as above.
            switch (this.crownComboBox1.SelectedIndex)
            {
                case 1: //gid-96  
                    // The GID tag URI, like its entity URI, has no filter field.
                    strTempTagURI = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 2: //sgtin-96   
                    // Example: filter 3, company '0614141', digit 7, item '12345' and serial '400'
                    // give 'urn:epc:tag:sgtin-96:3.0614141.712345.400'.
                    strTempTagURI = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 3://00sgtin-96
                    strTempTagURI = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 14://Sgtin-198
                    strTempTagURI = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 4://SSCC-96
                    // SSCC tag URIs put the filter first and then re-join the split digit with
                    // crownTextBox5, with no serial part.
                    strTempTagURI = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;

                case 5://00sscc-96
                    strTempTagURI = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;

                case 6://SGLN-96
                    strTempTagURI = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 7://00sgln-96
                    strTempTagURI = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 15://sgln-195
                    strTempTagURI = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 8://grai-96
                    strTempTagURI = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 9://00grai-96
                    strTempTagURI = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16://grai-170
                    strTempTagURI = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 10://giai-96    
                    strTempTagURI = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;

                case 11://0giai-96
                    strTempTagURI = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;

                case 17://0giai-202
                    strTempTagURI = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;

                case 12://usdod-96
                    // The usdod tag URIs carry no filter field, unlike the other URN tag forms.
                    strTempTagURI = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;

                case 13://00usdod-96
                    strTempTagURI = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;

                case 18://gdti-96
                    strTempTagURI = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 19://gdti-113
                    strTempTagURI = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 20://gdti-174
                    strTempTagURI = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 21://gsrn-96
                    // GSRN tag URIs hold the filter and two parts, with no third box.
                    strTempTagURI = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;

                case 22://gsrnp-96
                    strTempTagURI = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;

                case 23://cpi-96
                    // Example: with filter 0, the cpi-96 values from the entity example give
                    // 'urn:epc:tag:cpi-96:0.0614141.123456.7'.
                    strTempTagURI = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 24://sgcn-96
                    strTempTagURI = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                //--------二维类码------------
                case 25://GTIN                  
                    // The Digital Link tag strings from here to index 36 repeat the entity
                    // switch's construction exactly.
                    string gtin13_1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strTempTagURI = "https://id.gs1.org/01/0" + gtin13_1 + "/21/" + this.crownTextBox7.Text;
                    break;

                case 26://00GTIN                          
                    string gtin13_2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strTempTagURI = "https://id.gs1.org/01/0" + gtin13_2 + "/21/" + this.crownTextBox7.Text;
                    break;

                case 27://sscc     
                    strTempTagURI = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;

                case 28://GLN-LOC                  
                    string gtin13_3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strTempTagURI = "https://id.gs1.org/414/" + gtin13_3 + "/254/" + this.crownTextBox7.Text;
                    break;

                case 29://GCN-GTIN                     
                    string gtin13_4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strTempTagURI = "https://id.gs1.org/8003/0" + gtin13_4 + this.crownTextBox7.Text;
                    break;

                case 30://GCN-LOC                    
                    strTempTagURI = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;

                case 31://GSRN-HIBCC                   
                    strTempTagURI = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;

                case 32://GSRN-HIBCC-2                    
                    strTempTagURI = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;

                case 33://GINC                    
                    string gtin13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strTempTagURI = "https://id.gs1.org/253/" + gtin13 + this.crownTextBox7.Text;
                    break;

                case 34://cpi-var
                    // The cpi-var tag URI re-joins the split digit from crownComboBox6 in the same
                    // way as cpi-96.
                    strTempTagURI = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case 35://GMN                  
                    strTempTagURI = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                    break;

                case 36://GMN-GINC
                    string gtin131 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strTempTagURI = "https://id.gs1.org/8010/" + gtin131 + this.crownTextBox7.Text;
                    break;

                case 37://itip110                  
                    // The filter index is written once before the company part in the ITIP tag
                    // URIs.
                    strTempTagURI = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;

                case 38://itip212                  
                    strTempTagURI = "urn:epc:tag:itip-212:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;

                case 39:////CAGTIN                    
                    // The CAGTIN tag string is built exactly as in the entity switch, with the
                    // filter index leading.
                    string str11 = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                    strTempTagURI = "https://id.gs1.org/8006/" + str11 + "/21/" + this.crownTextBox7.Text;
                    break;

                case 40://adi-var                  
                    // The adi-var tag URI adds the filter before the three dotted boxes.
                    strTempTagURI = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                // An unmatched index leaves the tag URI empty.
                default:
                    break;
            }

            // The entity URI goes on the first line and the tag URI on the second. When both are
            // empty, the box holds only the newline.
            crownTextBox3.Text = strTempEntityURI1 + System.Environment.NewLine + strTempTagURI;
        }
    }
}
