/*
 * Turns a hexadecimal EPC into the form's editable fields and two display strings, for one of the
 * tag schemes in BarCodePrint.EPCT. The hex text becomes bytes, and a RensaRel decoder returns a
 * tag-format string and a pure string. A scheme switch parses fields out of the tag-format string
 * and re-encodes them with the RensaRel encoder. It then writes the fields, filter, indicator, hex
 * and binary text into the form's controls. Two later switches key on crownComboBox1's index and
 * read those controls back to build an identity line and a tag line. Because the controls carry
 * state between the steps, the scheme switch must run first, and both lines end up in
 * crownTextBox3.
 */
using System;
using System.Collections;
using System.Web;
using System.Windows.Forms;
using ReaLTaiizor.Forms;
using static BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon;

namespace BarCode
{
    /// <summary>
    /// RfidControl_SGLN96 的摘要说明
    /// </summary>
    public partial class RfidControlSGLN96 : LostForm
    {
        /// <summary>
        /// 对代码进行解码
        /// </summary>
        /// <param name="epc"></param>
        /// <param name="ePCT"></param>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            // Decodes a hex EPC into display fields for the chosen scheme, re-encodes those fields
            // and shows the resulting hex and binary forms, then builds the identity URI and tag
            // URI text. Every field is read from decodedTagUri.Split(':')[4]. So the tag-format string
            // must have at least five colon-separated parts. The fifth part must hold
            // dot-separated fields in the order each case indexes. Otherwise Split throws
            // IndexOutOfRangeException.
            drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding =
                new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding(); // 创建解码对象
            // The same bytes feed both decoder calls below and are not read afterwards. The field
            // cases rebuild the EPC from text fields rather than from these bytes, and the Plus
            // cases put the original epc string in box 9.
            byte[] bytes = HexString2Bytes(epc); // 将十六进制的字符串epc转换成字节数组

            // decodedTagUri is the tag-format string. The field cases split it, and the Plus cases pass
            // it through unchanged.
            string decodedTagUri = rensaRelBinaryDecoding.DeCoding2TagFormat(bytes, ePCT);
            // decodedPureUri is only read by the Plus-style cases in the two URI switches. The field
            // cases rebuild their URIs from the text boxes.
            string decodedPureUri = rensaRelBinaryDecoding.DeCoding(bytes, ePCT);
            // Only the field cases call this encoder. The Plus cases never use it, so for those
            // schemes boxes 9 and 10 are not regenerated from parsed fields.
            drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding =
                new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding(); // 创建编码对象
            // binaryString and hexString stay empty on the Plus paths and on any EPCT value
            // without a case. Those paths never write them to a box, so box 10 keeps its earlier
            // text there.
            string binaryString = ""; // 二进制字符串
            string hexString = ""; // 十六进制字符串
            // These start from the current box contents. Any case that does not overwrite one
            // re-encodes and redisplays the value already in the box, as GSRN and GIAI do
            // with serialNumber.
            string companyPrefix = crownTextBox4.Text;
            // Every field case overwrites companyPrefix and itemReference from decodedTagUri
            // before encoding, so their entry values matter only on paths that never encode.
            // serialNumber differs: GSRN96, GSRNP96, SSCC96, GIAI202 and GIAI96 never assign it,
            // so for those schemes the text already in crownTextBox7 goes into the encoder.
            string itemReference = crownTextBox5.Text;
            string serialNumber = crownTextBox7.Text;
            // This starting value is replaced wherever indicatorOrPureUri is later read as an indicator digit.
            // After the first switch, indicatorOrPureUri is reset and reused for the identity URI.
            string indicatorOrPureUri = crownComboBox6.SelectedIndex.ToString();
            // tagUri is left unassigned here and set to an empty string just before the URI
            // switches, the first place it is read.
            string tagUri;
            // Each field case assigns bitArray from its encoder before converting it, and no Plus
            // case reads it.
            BitArray bitArray;
            // This switch has no default branch. An EPCT value that no case lists changes no
            // control at all.
            switch (ePCT) // 不同类型的代码编码不同
            {
                // Each field case follows the same order. It sets the header index and filter,
                // pulls the fields out of decodedTagUri, re-encodes them into a BitArray, and derives the
                // binary and hex strings from that BitArray. The boxes are written only after
                // encoding succeeds, so a parse or encode failure leaves them unchanged.
                case BarCodePrint.EPCT.GDTI174:
                    // 前导码 20
                    crownComboBox1.SelectedIndex = 20;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    //厂商识别码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 物品项代码
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // CD位  无
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // 序列号
                    bitArray = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber,
                        (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);

                    // 写到 二进制字符串中
                    binaryString = BitArray2BinaryString(bitArray);
                    // 写到bytes中
                    BitArray2Bytes(bitArray);
                    //bytes 转换成 Hex字符串
                    hexString = BitArray2HexString(bitArray);

                    // 解码的
                    crownComboBox1.SelectedIndex = 20;
                    // This case sets crownComboBox1 to 20 again before writing the boxes, so the URI
                    // switches below build the gdti-174 forms.
                    crownTextBox4.Text = companyPrefix;
                    // Box 5 receives the third dot-field unchanged. For a fifth part of
                    // "3.0614141.12345.400", boxes 4, 5 and 7 get "0614141", "12345" and "400",
                    // and the filter combo was already set to index 3 from the first field.
                    crownTextBox5.Text = itemReference;
                    // The filter reaches the encoder by way of crownComboBox7. The parsed number
                    // is stored as its index and read back for the enum cast, so the displayed
                    // filter and the encoded filter come from the same value.
                    crownTextBox7.Text = serialNumber;
                    // GDTI has no indicator digit, so combo 6 is reset to 0. The gdti URI cases
                    // never read combo 6, so this only clears a value left by an earlier scheme.
                    crownComboBox6.SelectedIndex = 0;
                    // Box 9 shows the hex produced by re-encoding the parsed fields, not the epc
                    // argument. It can therefore differ from epc if re-encoding does not reproduce
                    // the bits the decoder read.
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // GDTI113 repeats the GDTI174 steps with header index 19 and GDTI113ToBinary. Only
                // the index and the encoder call differ.
                case BarCodePrint.EPCT.GDTI113:
                    // 前导码 19
                    crownComboBox1.SelectedIndex = 19;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    //厂商识别码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 物品项代码
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // CD位  无
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // 序列号
                    bitArray = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber,
                        (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);

                    // 写到 二进制字符串中
                    binaryString = BitArray2BinaryString(bitArray);
                    // 写到bytes中
                    BitArray2Bytes(bitArray);
                    //bytes 转换成 Hex字符串
                    hexString = BitArray2HexString(bitArray);

                    // 解码的
                    crownComboBox1.SelectedIndex = 19;
                    // With index 19 and filter 3, these boxes produce
                    // urn:epc:id:gdti-113:0614141.12345.400 and
                    // urn:epc:tag:gdti-113:3.0614141.12345.400 in the URI switches.
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // The header index is set to 18 first and again at the end of the case. The displayed
                // URIs use the gdti-96 prefix.
                case BarCodePrint.EPCT.GDTI96:
                    // 前导码 18
                    crownComboBox1.SelectedIndex = 18;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    //厂商识别码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 物品项代码
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // CD位  无
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // 序列号
                    bitArray = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber,
                        (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);

                    // 写到 二进制字符串中
                    binaryString = BitArray2BinaryString(bitArray);
                    // 写到bytes中
                    BitArray2Bytes(bitArray);
                    //bytes 转换成 Hex字符串
                    hexString = BitArray2HexString(bitArray);

                    // 解码的
                    crownComboBox1.SelectedIndex = 18;
                    // Writing the boxes after index 18 is set means the URI switch formats these
                    // values under gdti-96.
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    // Boxes 9 and 10 are both derived from the same bitArray, so they describe one
                    // encoded value in hex and in binary.
                    crownTextBox10.Text = binaryString;
                    break;
                // Only two fields are taken. serialNumber keeps whatever crownTextBox7 held on entry and
                // is passed into the encoder and back out to the box.
                case BarCodePrint.EPCT.GSRN96:
                    // 前导码 21
                    crownComboBox1.SelectedIndex = 21;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    //厂商识别码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 物品项代码
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // CD位  无

                    // 序列号
                    bitArray = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber,
                        (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);

                    // 写到 二进制字符串中
                    binaryString = BitArray2BinaryString(bitArray);
                    // 写到bytes中
                    BitArray2Bytes(bitArray);
                    //bytes 转换成 Hex字符串
                    hexString = BitArray2HexString(bitArray);

                    // 解码的

                    crownTextBox4.Text = companyPrefix;
                    // Unlike the GDTI cases, crownComboBox1 is not set again after encoding. The
                    // index 21 chosen at the top of the case is still the one the URI switches
                    // read.
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // The gsrn URI cases use only the filter and boxes 4 and 5, so neither combo 6
                    // nor box 7 affects the displayed lines. For prefix 0614141, reference
                    // 1234567890 and filter 0, the tag form is
                    // urn:epc:tag:gsrn-96:0.0614141.1234567890.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // GSRNP96 follows GSRN96 with header index 22, GSRNPToBinary and the gsrnp-96 URI
                // prefix. The filter is still cast to GSRNFilterValue.
                case BarCodePrint.EPCT.GSRNP96:
                    // 前导码 22
                    crownComboBox1.SelectedIndex = 22;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    //厂商识别码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 物品项代码
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // CD位  无

                    // 序列号
                    bitArray = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber,
                        (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);

                    // 写到 二进制字符串中
                    binaryString = BitArray2BinaryString(bitArray);
                    // 写到bytes中
                    BitArray2Bytes(bitArray);
                    //bytes 转换成 Hex字符串
                    hexString = BitArray2HexString(bitArray);

                    // serialNumber is the entry value of crownTextBox7, since this case never reads a
                    // serial from decodedTagUri.
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // The third field starts with the indicator digit. It is split off into indicatorOrPureUri and
                // passed to the encoder as a separate argument.
                case BarCodePrint.EPCT.SGTIN96:
                    // 前导码 3
                    crownComboBox1.SelectedIndex = 3;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    //厂商识别码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 物品项代码 项代码，包括指示符9位
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // Substring(0, 1) throws ArgumentOutOfRangeException when the field at dot
                    // index 2 is empty, so that field must hold at least the indicator digit.
                    indicatorOrPureUri = itemReference.Substring(0, 1);
                    // A single-character field leaves an empty item reference. For example,
                    // "0614141.812345.6789" gives indicatorOrPureUri = "8" and itemReference = "12345".
                    if (itemReference.Length > 1)
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    else
                        itemReference = "";
                    // 序列号
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The encoder receives the indicator and the remaining item reference
                    // separately. The URI switches later join them again by writing combo 6's
                    // index directly before box 5.
                    bitArray = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicatorOrPureUri, serialNumber,
                        (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // Convert.ToInt32 turns the indicator character into combo 6's index, so "8"
                    // selects entry 8. A non-digit throws FormatException here, after boxes 4, 5
                    // and 7 are written but before boxes 9 and 10.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorOrPureUri);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // The second field starts with the extension digit, which is split off like the
                // SGTIN indicator. No serial is read, so serialNumber is the entry value of crownTextBox7.
                case BarCodePrint.EPCT.SSCC96:
                    // 前导码 5
                    crownComboBox1.SelectedIndex = 5;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    //厂商识别码 公司识别代码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 包装级指示串
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // As in SGTIN96, the field at dot index 2 must be non-empty for Substring(0,
                    // 1). Its first character is the extension digit that combo 6 will show.
                    indicatorOrPureUri = itemReference.Substring(0, 1);
                    // For example, "0614141.1234567890" gives indicatorOrPureUri = "1" and itemReference = "234567890".
                    if (itemReference.Length > 1)
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    else
                        itemReference = "";
                    // serialNumber is box 7's entry text, because this case reads no serial. The
                    // sscc URI cases ignore box 7, so that text reaches only the encoder and box 7
                    // itself.
                    bitArray = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicatorOrPureUri, serialNumber,
                        (drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // The extension digit becomes combo 6's index, and the sscc URI cases read it
                    // back through SelectedIndex. A digit 1 therefore reappears as "1" in front of
                    // box 5.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorOrPureUri);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // The fields are company prefix, location reference and extension. The third field
                // is stored in serialNumber and shown in box 7.
                case BarCodePrint.EPCT.SGLN195:
                    // 前导码 15
                    crownComboBox1.SelectedIndex = 15;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // 公司前缀 公司识别代码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 位置参考
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // 扩展位  无
                    // 序列号
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The filter index is cast directly to the scheme's filter enum. The value
                    // taken from decodedTagUri must therefore also be a valid crownComboBox7 index.
                    bitArray = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber,
                        (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    // SGLN195 stores the field at dot index 3 in serialNumber. Both URI switches
                    // place box 7 as the last dot-separated part under the sgln-195 prefix for
                    // index 15.
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // SGLN carries no indicator digit, so combo 6 goes back to 0. The sgln URI
                    // cases do not read it.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // SGLN96 repeats the SGLN195 steps with header index 7, SGLN96ToBinary and the
                // sgln-96 URI prefix.
                case BarCodePrint.EPCT.SGLN96:
                    // 前导码 7
                    crownComboBox1.SelectedIndex = 7;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // 公司前缀 公司识别代码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 位置参考
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // 扩展位  无
                    // 序列号
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The third field, held in serialNumber, is the encoder's third argument. For
                    // a fifth part of "3.0614141.12345.0", the lines become
                    // urn:epc:id:sgln-96:0614141.12345.0 and
                    // urn:epc:tag:sgln-96:3.0614141.12345.0.
                    bitArray = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber,
                        (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // The fields are company prefix, asset type and serial. Filter, prefix, type and
                // serial must all be present in decodedTagUri.
                case BarCodePrint.EPCT.GRAI96:
                    // 前导码 9
                    crownComboBox1.SelectedIndex = 9;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // 公司前缀 公司识别代码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 资产类型
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // 全球可回收资产识别代码
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // This case sets index 9. The grai-96 URI cases treat indices 8 and 9
                    // identically, so both header entries give the same lines.
                    bitArray = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber,
                        (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // GRAI170 follows GRAI96 with header index 16, GRAI170ToBinary and the grai-170
                // prefix. The filter is still cast to GRAIFilterValue.
                case BarCodePrint.EPCT.GRAI170:
                    // 前导码 16
                    crownComboBox1.SelectedIndex = 16;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // 公司前缀 公司识别代码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 资产类型
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // 全球可回收资产识别代码
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    bitArray = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber,
                        (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Only prefix and asset reference are read. serialNumber is the entry value of
                // crownTextBox7, and the GIAI URIs do not use it.
                case BarCodePrint.EPCT.GIAI202:
                    // 前导码 17
                    crownComboBox1.SelectedIndex = 17;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // 公司前缀 公司识别代码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 资产代码
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // serialNumber is passed here, but it was not taken from decodedTagUri.
                    bitArray = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber,
                        (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    // Only dot indices 0 to 2 are read here, so a fifth part such as
                    // "1.0614141.12345" is enough for this case.
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    // Box 7 keeps its prior value, since serialNumber was read from it on entry.
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // Combo 6 is reset to 0. The giai URI cases use only the filter and boxes 4
                    // and 5, giving urn:epc:tag:giai-202:1.0614141.12345 for the example above.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // GIAI96 follows GIAI202 with header index 11 and GIAI96ToBinary. In the URI
                // switches, indices 10 and 11 both produce the giai-96 forms.
                case BarCodePrint.EPCT.GIAI96:
                    // 前导码 11
                    crownComboBox1.SelectedIndex = 11;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // 公司前缀 公司识别代码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 资产代码
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // serialNumber is passed here, but it was not taken from decodedTagUri.
                    bitArray = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber,
                        (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // GID has no filter field, so decodedTagUri's fifth part starts directly with the manager
                // number, then the object class and the serial.
                case BarCodePrint.EPCT.GID96:
                    // 前导码 1
                    crownComboBox1.SelectedIndex = 1;
                    // 通用管理者代码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[0];
                    // 对象分类代码
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[1];
                    // GID's three fields sit at dot indices 0, 1 and 2, one lower than in the
                    // filtered schemes. A fifth part such as "95100000.12345.400" is read as
                    // manager, class and serial.
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[2];
                    // 序列号
                    bitArray = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
                    // GID96ToBinary takes no filter argument, so combo 7 plays no part in this
                    // encoding.
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // Combo 7 is set to 0 only after the boxes are filled, since no filter was
                    // parsed. With the example above, the lines read
                    // urn:epc:id:gid:95100000.12345.400 and urn:epc:tag:gid-96:95100000.12345.400,
                    // neither of which includes a filter.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // SGTIN198 repeats the SGTIN96 steps, including the indicator split, with header
                // index 14, SGTIN198ToBinary and the sgtin-198 URI prefix.
                case BarCodePrint.EPCT.SGTIN198:
                    // 前导码 14
                    crownComboBox1.SelectedIndex = 14;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    //厂商识别码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 物品项代码 项代码，包括指示符9位
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // The same rule applies here. Substring(0, 1) throws when this field is empty,
                    // and a one-character field leaves an empty item reference.
                    indicatorOrPureUri = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    else
                        itemReference = "";
                    // 序列号
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The serial from dot index 3 is passed whole. Here SGTIN198 differs from
                    // SGTIN96 only in the encoder it calls.
                    bitArray = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, indicatorOrPureUri, serialNumber,
                        (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // The indicator digit selects combo 6's entry, so index 14's URIs put that
                    // digit back in front of box 5.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorOrPureUri);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // CPIVar reads filter, prefix, part number and serial from dot indices 0 to 3 and
                // has no indicator digit. indicatorOrPureUri is set to "0" only so that combo 6 is
                // reset below.
                case BarCodePrint.EPCT.CPIVar:
                    // 前导码 34
                    crownComboBox1.SelectedIndex = 34;
                    //过滤 0
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // cpi 公司识别代码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 零件编号
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // 无零件序列号位置代码标志物 有
                    indicatorOrPureUri = "0";

                    // 序列号
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // CPI_varToBinary takes no indicator argument, unlike CPI96ToBinary below.
                    bitArray = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber,
                        (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // Convert.ToInt32("0") puts combo 6 at index 0. Index 34 is then matched by
                    // the cpi-var cases in both URI switches.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorOrPureUri);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // CPI96 mirrors CPIVar with header index 23 and the cpi-96 prefix, but its encoder
                // also takes the fixed "0" indicator.
                case BarCodePrint.EPCT.CPI96:
                    // 前导码 23
                    crownComboBox1.SelectedIndex = 23;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // cpi 公司识别代码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 零件编号 包括零件代码,CPV数据字段，和CPV序列化标志
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicatorOrPureUri = "0";
                    // 序列号
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The argument order is prefix, part number, indicator "0", serial, filter.
                    bitArray = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicatorOrPureUri, serialNumber,
                        (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // The cpi-96 URI cases do not read combo 6, so the shown lines depend only on
                    // the filter and boxes 4, 5 and 7.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorOrPureUri);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // SGCN96 reads four fields the way GDTI does, with header index 24 and
                // SGCN96ToBinary. Both URI switches emit sgcn-96 forms with box 7 last.
                case BarCodePrint.EPCT.SGCN96:
                    // 前导码 24
                    crownComboBox1.SelectedIndex = 24;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // sgcn 公司识别代码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 有效姓名
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // 序列号
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The GCN reference is passed in itemReference.
                    bitArray = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber,
                        (drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // SylaVan uses header index 40 and the ADI encoder. Both URI switches render index
                // 40 with the adi-var prefix from boxes 4, 5 and 7.
                case BarCodePrint.EPCT.SylaVan:
                    // 前导码 40
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    int intadi = Convert.ToInt32(decodedTagUri.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = intadi;
                    // Adv 公司识别代码
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 装配部分编号
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // 序列号
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The filter index, set from the first dot-field, is cast to ADIFilterValue.
                    // The part number and serial come from dot indices 2 and 3.
                    bitArray = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber,
                        (drivers.RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // The serial is taken from the fifth dot-field, index 4, so decodedTagUri must contain at
                // least five fields after the colon. The field at index 3 is not read.
                case BarCodePrint.EPCT.ITIP110:
                    // 前导码 37
                    crownComboBox1.SelectedIndex = 37;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // ITIP 模块等同标识  
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 公司识别代码
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // 序列号
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[4];
                    // The literal strings "0", "10" and "25" are passed between the reference and
                    // the serial, so nothing from dot index 3 reaches the encoder.
                    bitArray = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "10",
                        "25", serialNumber, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    // Box 7 gets the field from dot index 4. With boxes "0614141", "12345" and
                    // "999" and filter 2, index 37 yields urn:epc:id:itip-110:0614141.123451025999
                    // and urn:epc:tag:itip-110:2.0614141.123451025999.
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // ITIP212 matches ITIP110 step for step, with header index 38 and ITIP212ToBinary.
                case BarCodePrint.EPCT.ITIP212:
                    // 前导码 38
                    crownComboBox1.SelectedIndex = 38;
                    //过滤 行业组织代码 国内各商品流通环节中普遍使用的物品
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // ITIP 模块等同标识  
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    // 公司识别代码
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // 序列号
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[4];
                    // The same fixed "0", "10" and "25" arguments are used as for ITIP110, and the
                    // serial again comes from dot index 4.
                    bitArray = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "10",
                        "25", serialNumber, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binaryString = BitArray2BinaryString(bitArray);
                    BitArray2Bytes(bitArray);
                    hexString = BitArray2HexString(bitArray);

                    // For index 38, both URI switches emit the itip-212 prefix.
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binaryString;
                    break;
                // Plus schemes skip field parsing and re-encoding. Only the header index and box 9
                // change, so boxes 4, 5, 7 and 10 and both the filter and indicator combos keep
                // their earlier values.
                case BarCodePrint.EPCT.CPIPlus:
                    // 前导码 35
                    crownComboBox1.SelectedIndex = 35;
                    // The URI switches show decodedPureUri and decodedTagUri directly for this index.
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GRAIPlus:
                    // 前导码 29
                    crownComboBox1.SelectedIndex = 29;
                    // Box 9 shows the epc argument exactly as passed in, not a re-encoded value,
                    // unlike the field cases.
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGLNPlus:
                    // 前导码 28
                    crownComboBox1.SelectedIndex = 28;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.ITIPPlus:
                    // 前导码 39
                    crownComboBox1.SelectedIndex = 39;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GSRNPlus:
                    // 前导码 31
                    crownComboBox1.SelectedIndex = 31;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GSRNPPlus:
                    // 前导码 32
                    crownComboBox1.SelectedIndex = 32;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GDTIPlus:
                    // 前导码 33
                    crownComboBox1.SelectedIndex = 33;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGTINPlus:
                    // 前导码 25
                    crownComboBox1.SelectedIndex = 25;
                    // Index 25 is the one Plus case whose second switch swaps the strings. The
                    // final text is decodedTagUri, then decodedPureUri.
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGCNPlus:
                    // 前导码 36
                    crownComboBox1.SelectedIndex = 36;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SSCCPlus:
                    // 前导码 27
                    crownComboBox1.SelectedIndex = 27;
                    crownTextBox9.Text = epc;
                    break;


                // GIAIPlus sets index 30, which both URI switches handle as a Plus index, showing
                // decodedPureUri above decodedTagUri.
                case BarCodePrint.EPCT.GIAIPlus:
                    // 前导码 30
                    crownComboBox1.SelectedIndex = 30;
                    crownTextBox9.Text = epc;
                    break;
                // Index 26 is handled by the Plus branch in both URI switches, so the display is
                // decodedPureUri above decodedTagUri.
                case BarCodePrint.EPCT.DSGTINPlus:
                    // 前导码 26
                    crownComboBox1.SelectedIndex = 26;
                    crownTextBox9.Text = epc;
                    break;
            }

            //再赋值显示
            indicatorOrPureUri = "";
            // indicatorOrPureUri and tagUri become the first and second display lines. An index matched by neither
            // switch leaves both empty.
            tagUri = "";
            // The header index is read back from the control rather than taken from ePCT. An EPCT
            // value with no case therefore still produces lines for whatever header was already
            // selected, built from the boxes as they stand.
            int intc = crownComboBox1.SelectedIndex;
            // Indices 2, 4, 6, 8, 10, 12 and 13 are never set by the scheme switch above. They are
            // reached only when the combo already held them.
            switch (intc)
            {
                // The gid identity form joins boxes 4, 5 and 7 with dots and has no filter.
                case 1:
                    indicatorOrPureUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // The indicator index is written directly in front of box 5 with no separator,
                    // undoing the earlier split. Indicator 8 and box 5 "12345" give "812345", so
                    // prefix 0614141 and serial 6789 yield
                    // urn:epc:id:sgtin-96:0614141.812345.6789.
                    indicatorOrPureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() +
                           crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    indicatorOrPureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() +
                           crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 14 uses the same layout under the sgtin-198 prefix.
                case 14:
                    indicatorOrPureUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() +
                           crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // The sscc identity form ends after the extension digit and box 5 and leaves
                    // out box 7.
                    indicatorOrPureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() +
                           crownTextBox5.Text;
                    break;
                case 5:
                    indicatorOrPureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() +
                           crownTextBox5.Text;
                    break;
                // The sgln identity forms keep box 7 as a third dot-separated part.
                case 6:
                    indicatorOrPureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 7:
                    indicatorOrPureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 15:
                    indicatorOrPureUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 8:
                    indicatorOrPureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 9:
                    indicatorOrPureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 16:
                    indicatorOrPureUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 10:
                    // The giai identity forms stop after box 5, so whatever box 7 holds is not
                    // shown.
                    indicatorOrPureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    indicatorOrPureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    indicatorOrPureUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod identity form uses boxes 4 and 7 and skips box 5.
                    indicatorOrPureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    indicatorOrPureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    indicatorOrPureUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 19:
                    indicatorOrPureUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 20:
                    indicatorOrPureUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 21:
                    // The gsrn and gsrnp identity forms use only boxes 4 and 5.
                    indicatorOrPureUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    indicatorOrPureUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    indicatorOrPureUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    indicatorOrPureUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // For the Plus indices, the decoder strings are shown as they are. decodedPureUri is
                    // the first line and decodedTagUri the second, except that case 25 is swapped in the
                    // next switch.
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 26:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 27:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 28:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;

                case 29:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 30:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 31:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 32:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 33:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 34:
                    // Index 34 builds the cpi-var identity from the boxes rather than using
                    // decodedPureUri, unlike the Plus indices around it.
                    indicatorOrPureUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 36:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 38:
                    // "1025" is appended to match the fixed arguments given to the ITIP encoders.
                    indicatorOrPureUri = "urn:epc:id:itip-212:" + crownTextBox4.Text +
                           "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                // Index 37 uses the same joined layout as index 38, with no dot between box 5,
                // "1025" and box 7.
                case 37:
                    indicatorOrPureUri = "urn:epc:id:itip-110:" + crownTextBox4.Text +
                           "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                // Index 39, set by ITIPPlus, takes the decoder strings unchanged like the other
                // Plus indices.
                case 39:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 40:
                    // The adi-var identity form joins boxes 4, 5 and 7 with dots and has no
                    // filter.
                    indicatorOrPureUri = "urn:epc:id:adi-var:" + crownTextBox4.Text +
                           "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
            }
            //再赋值显示
            intc = crownComboBox1.SelectedIndex;
            // This second switch sets the tag line. For the field indices it lists,
            // indicatorOrPureUri keeps the identity form from the first switch. For the Plus
            // indices, both lines are set again.
            switch (intc)
            {
                // Index 1's tag form uses the gid-96 prefix, whereas the identity form used gid.
                // Neither carries a filter.
                case 1:
                    tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // Tag forms add the filter index as the first dot-field. Filter 3 with the
                    // sgtin example gives urn:epc:tag:sgtin-96:3.0614141.812345.6789.
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 3:
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 14:
                    tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." +
                           crownTextBox7.Text;
                    break;
                case 4:
                    // The sscc tag form places the filter first and, like the identity form, omits
                    // box 7.
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 6:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    // The giai tag forms place the filter first and end after box 5.
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod tag form has no filter and mirrors the identity form's use of
                    // boxes 4 and 7.
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // The gsrn and gsrnp tag forms place the filter first, then boxes 4 and 5
                    // only.
                    tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 25:
                    // Index 25 swaps the lines set by the first switch. Its final text is decodedTagUri,
                    // then decodedPureUri.
                    indicatorOrPureUri = decodedTagUri;
                    tagUri = decodedPureUri;
                    break;
                case 26:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 27:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 28:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;

                case 29:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 30:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 31:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 32:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;

                // Index 33 has no case here, so its lines stay as the first switch left them:
                // decodedPureUri, then decodedTagUri. Index 34 adds the cpi-var tag form with the
                // filter first.
                case 34:
                    tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 36:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 37:
                    // The filter value is written once.
                    tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    // This case has the same layout as index 37, with the itip-212 prefix.
                    tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    indicatorOrPureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                // The adi-var tag form places the filter first, then boxes 4, 5 and 7.
                case 40:
                    tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." +
                           crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
            }
            // The two lines are joined with Environment.NewLine, so box 3 shows the identity form
            // above the tag form. When neither switch matched the index, both parts are empty and
            // box 3 holds only the line break.
            crownTextBox3.Text = indicatorOrPureUri + Environment.NewLine + tagUri;
        }
    }
}
