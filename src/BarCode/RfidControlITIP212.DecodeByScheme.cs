/*
 * Takes an EPC given as hex text together with its scheme, decodes it into a tag-format string and
 * a second decoded string, and fills the form from them. For each non-Plus scheme it handles, it
 * splits the tag-format string into its dot-separated fields, re-encodes them with the matching
 * encoder, and writes the fields, the new hex and its bit string back into the boxes. Plus schemes
 * only select their entry and show the hex as given. Two later switches, keyed on crownComboBox1's
 * index, build identity and tag URIs from the boxes and write both into crownTextBox3.
 */
using System;
using System.Collections;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlITIP212 : LostForm
    {
        /// <summary>
        /// Fills the form from one EPC: epc is the hex text and ePCT picks both the decoder branch
        /// and the first switch's case. Nothing is returned; every result lands in controls. The
        /// later URI switches read the controls rather than local variables, so a case that does
        /// not write a box leaves that box's earlier text in the URIs.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            //解析已写入的编码值
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // Both decoder calls below take this same byte array and the same ePCT, so they read
            // one input.
            byte[] binaryIdentifier = HexString2Bytes(epc);
            // Every non-Plus case reads this string through Split(':')[4] and then Split('.'). For
            // a value shaped like urn:epc:tag:gdti-96:1.A.B.C, the colon split gives five parts,
            // part 4 is 1.A.B.C, and the dot fields are 1, A, B and C. Fewer than five colon
            // parts, or fewer dot fields than a case reads, makes the indexing throw
            // IndexOutOfRangeException.
            string decodeInformation = rensaRelBinaryDecoding.DeCoding2TagFormat(binaryIdentifier, ePCT);


            //解码二进制数据
            string decoding = rensaRelBinaryDecoding.DeCoding(binaryIdentifier, ePCT);

            //编码二进制数据
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            // Both stay empty for the Plus cases, which never assign them. Those cases write
            // neither crownTextBox10 nor a re-encoded crownTextBox9.
            string binaryStr = "";
            string strEpc = "";
            // These start from the current box contents. A type that doesn't overwrite one of them
            // from the decoded string sends that box's existing text to its encoder and writes it
            // back unchanged. This holds for sequence in GSRN, GSRNP, SSCC and GIAI.
            string indicatorPrefix = crownTextBox4.Text;
            string productCode = crownTextBox5.Text;
            string sequence = crownTextBox7.Text;
            // Holds the indicator combo's index as text. SGTIN96, SSCC96, SGTIN198 and ITIP212
            // replace it with the first digit of the product field, and CPIVar and CPI96 set it to
            // "0". The other cases never read it.
            string indicatorDigit = crownComboBox6.SelectedIndex.ToString();

            // Each non-Plus case runs the same steps in the same order. It selects the scheme's
            // entry in crownComboBox1, sets the filter combo from dot field 0, takes the remaining
            // fields, encodes them, turns the bits into a binary string and hex, and writes the
            // boxes. The index chosen here decides which branch the URI switches take. An ePCT
            // with no case changes nothing, so the URIs are then built from whatever the combo and
            // boxes already hold.
            switch (ePCT)
            {
                // GDTI174 maps to index 20. Dot fields 0 to 3 become filter, prefix, product code
                // and sequence. Convert.ToInt16 throws FormatException if field 0 is not numeric.
                case BarCodePrint.EPCT.GDTI174:
                    //根据GDTI属性赋值
                    crownComboBox1.SelectedIndex = 20;
                    //取filterValue
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);
                    //取CompanyPrefix
                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];
                    //取productCode
                    productCode = decodeInformation.Split(':')[4].Split('.')[2];
                    //取sequence
                    sequence = decodeInformation.Split(':')[4].Split('.')[3];
                    
                    // The filter reaches the encoder as the combo's index cast to the enum. For
                    // the right filter to be encoded, the combo's item order has to match the
                    // enum's numeric values, because the text field 0 held is not used again.
                    BitArray gsAsProduce0 = rensaRelBinaryEncoding.GDTI174ToBinary(indicatorPrefix, productCode, sequence, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);

                    // This bit string is what crownTextBox10 shows for this scheme.
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsAsProduce0);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsAsProduce0);

                    // crownTextBox9 receives this re-encoded hex, not the incoming epc text. If
                    // the decoded fields do not re-encode to the same bits, the box shows the
                    // re-encoded form. The Plus cases show epc unchanged instead.
                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsAsProduce0);

                    //重新赋值
                    crownComboBox1.SelectedIndex = 20;
                    // The URI switches below read these four boxes and the combo, so these writes
                    // must happen before those switches run.
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    // GDTI carries no indicator digit, so the indicator combo goes back to its
                    // first entry rather than keeping an earlier selection.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;

                    break;
                // GDTI113 maps to index 19, with the same four-field layout as GDTI174 but its own
                // encoder.
                case BarCodePrint.EPCT.GDTI113:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);
                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];
                    productCode = decodeInformation.Split(':')[4].Split('.')[2];
                    sequence = decodeInformation.Split(':')[4].Split('.')[3];
                    // The same filter-cast rule applies here: field 0 matters only through the
                    // combo index it selected.
                    BitArray gsAsProduce2 = rensaRelBinaryEncoding.GDTI113ToBinary(indicatorPrefix, productCode, sequence, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsAsProduce2);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsAsProduce2);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsAsProduce2);
                    //重新赋值
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;
                    break;
                // GDTI96 maps to index 18. The steps are the same as for the other GDTI widths.
                case BarCodePrint.EPCT.GDTI96:
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);
                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];
                    productCode = decodeInformation.Split(':')[4].Split('.')[2];
                    sequence = decodeInformation.Split(':')[4].Split('.')[3];
                    BitArray gsAsProduce3 = rensaRelBinaryEncoding.GDTI96ToBinary(indicatorPrefix, productCode, sequence, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsAsProduce3);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsAsProduce3);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsAsProduce3);
                    //重新赋值
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;

                    break;
                // GSRN96 maps to index 21 and reads only fields 0 to 2. Unlike the GDTI cases, it
                // sets crownComboBox1 once and does not set it again after encoding.
                case BarCodePrint.EPCT.GSRN96:
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);
                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];
                    productCode = decodeInformation.Split(':')[4].Split('.')[2];
                    // Field 2 arrives in productCode. The URI switches print prefix and product
                    // code only, so the sequence passed here does not appear in either URI.
                    BitArray gsrnAsProduce4 = rensaRelBinaryEncoding.GSRN96ToBinary(indicatorPrefix, productCode, sequence, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnAsProduce4);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnAsProduce4);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnAsProduce4);
                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;
                    break;
                // GSRNP96 maps to index 22, with the same three-field read as GSRN96.
                case BarCodePrint.EPCT.GSRNP96:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);
                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];
                    productCode = decodeInformation.Split(':')[4].Split('.')[2];
                    // The filter is cast to GSRNFilterValue, the same enum the GSRN96 case uses.
                    BitArray gsrnpAsProduce2 = rensaRelBinaryEncoding.GSRNPToBinary(indicatorPrefix, productCode, sequence, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnpAsProduce2);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnpAsProduce2);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnpAsProduce2);
                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;
                    break;
                // SGTIN96 maps to index 3. Field 2 holds the indicator digit followed by the item
                // reference, and the code splits the two below.
                case BarCodePrint.EPCT.SGTIN96:
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);
                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];
                    productCode = decodeInformation.Split(':')[4].Split('.')[2];
                    // The first character becomes the indicator digit. For a field of 812345,
                    // indicatorDigit is "8" and productCode becomes 12345. An empty field makes
                    // Substring(0, 1) throw ArgumentOutOfRangeException before the length check is
                    // reached.
                    indicatorDigit = productCode.Substring(0, 1);

                    // A one-character field, such as "8", leaves no item reference, so productCode
                    // becomes empty instead of calling Substring(1, 0).
                    if (productCode.Length > 1)
                    {
                        productCode = productCode.Substring(1, productCode.Length - 1);
                    }
                    else
                    {
                        productCode = "";
                    }


                    // Reading the sequence after the split is harmless, because each field read
                    // splits decodeInformation again rather than using productCode.
                    sequence = decodeInformation.Split(':')[4].Split('.')[3];
                    // The encoder takes the digit and the reduced item reference as separate
                    // arguments.
                    BitArray sgtinAsProduce = rensaRelBinaryEncoding.SGTIN96ToBinary(indicatorPrefix, productCode, indicatorDigit, sequence, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtinAsProduce);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtinAsProduce);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtinAsProduce);
                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    // The digit text becomes the indicator combo's index: "8" selects entry 8. A
                    // non-digit first character makes Convert.ToInt32 throw FormatException here,
                    // after the other boxes have already been written.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;

                    break;
                // SSCC96 maps to index 5. It reads no field 3, and its URIs print no serial part.
                case BarCodePrint.EPCT.SSCC96:
                    crownComboBox1.SelectedIndex = 5;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);
                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];

                    productCode = decodeInformation.Split(':')[4].Split('.')[2];
                    // This uses the same first-character split as SGTIN, with the same empty-field
                    // and one-character behavior.
                    indicatorDigit = productCode.Substring(0, 1);
                    if (productCode.Length > 1)
                    {
                        productCode = productCode.Substring(1, productCode.Length - 1);
                    }
                    else
                    {
                        productCode = "";
                    }

                    // The digit goes to the encoder separately, as it does for SGTIN.
                    BitArray ssccAsProduce = rensaRelBinaryEncoding.SSCC96ToBinary(indicatorPrefix, productCode, indicatorDigit, sequence, (BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ssccAsProduce);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ssccAsProduce);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ssccAsProduce);
                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    // The same digit-to-index rule as SGTIN96 applies.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;

                    break;
                // SGLN195 maps to index 15. Fields 0 to 3 become filter, prefix, location
                // reference and extension, which are held in productCode and sequence.
                case BarCodePrint.EPCT.SGLN195:
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);
                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];
                    productCode = decodeInformation.Split(':')[4].Split('.')[2];
                    sequence = decodeInformation.Split(':')[4].Split('.')[3];
                    BitArray sglnAsProduce2 = rensaRelBinaryEncoding.SGLN195ToBinary(indicatorPrefix, productCode, sequence, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sglnAsProduce2);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sglnAsProduce2);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sglnAsProduce2);
                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;

                    break;
                // SGLN96 maps to index 7. The field layout is the same as SGLN195 but uses the
                // 96-bit encoder.
                case BarCodePrint.EPCT.SGLN96:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);
                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];
                    productCode = decodeInformation.Split(':')[4].Split('.')[2];
                    sequence = decodeInformation.Split(':')[4].Split('.')[3];
                    BitArray sglnAsProduce3 = rensaRelBinaryEncoding.SGLN96ToBinary(indicatorPrefix, productCode, sequence, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sglnAsProduce3);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sglnAsProduce3);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sglnAsProduce3);
                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;

                    break;
                // GRAI96 maps to index 9, with four fields used as in the GDTI cases.
                case BarCodePrint.EPCT.GRAI96:
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);
                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];
                    productCode = decodeInformation.Split(':')[4].Split('.')[2];
                    sequence = decodeInformation.Split(':')[4].Split('.')[3];
                    BitArray graiAsProduce = rensaRelBinaryEncoding.GRAI96ToBinary(indicatorPrefix, productCode, sequence, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(graiAsProduce);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(graiAsProduce);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(graiAsProduce);
                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;

                    break;
                // GRAI170 maps to index 16. Only the encoder and the index differ from GRAI96.
                case BarCodePrint.EPCT.GRAI170:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);
                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];
                    productCode = decodeInformation.Split(':')[4].Split('.')[2];
                    sequence = decodeInformation.Split(':')[4].Split('.')[3];
                    BitArray graiAsProduce2 = rensaRelBinaryEncoding.GRAI170ToBinary(indicatorPrefix, productCode, sequence, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(graiAsProduce2);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(graiAsProduce2);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(graiAsProduce2);
                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;

                    break;
                // GIAI202 maps to index 17. Field 2 is the asset reference, held in productCode,
                // and it is the last part of both URIs.
                case BarCodePrint.EPCT.GIAI202:
                    crownComboBox1.SelectedIndex = 17;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);

                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];

                    productCode = decodeInformation.Split(':')[4].Split('.')[2];

                    // The sequence passed here does not appear in the giai URIs, which end at
                    // productCode.
                    BitArray giaiAsProduce1 = rensaRelBinaryEncoding.GIAI202ToBinary(indicatorPrefix, productCode, sequence, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giaiAsProduce1);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giaiAsProduce1);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giaiAsProduce1);

                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;

                    break;
                // GIAI96 maps to index 11, with the same two data fields as GIAI202.
                case BarCodePrint.EPCT.GIAI96:
                    crownComboBox1.SelectedIndex = 11;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);

                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];

                    productCode = decodeInformation.Split(':')[4].Split('.')[2];

                    BitArray giaiAsProduce0 = rensaRelBinaryEncoding.GIAI96ToBinary(indicatorPrefix, productCode, sequence, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giaiAsProduce0);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giaiAsProduce0);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giaiAsProduce0);

                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;

                    break;

                // GID96 maps to index 1 and has no filter field, so the dot fields shift down by
                // one: 0 is the prefix, 1 is the product code and 2 is the sequence. Reading index
                // 3 here would run past the end for a three-field value.
                case BarCodePrint.EPCT.GID96:
                    crownComboBox1.SelectedIndex = 1;
                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[0];
                    productCode = decodeInformation.Split(':')[4].Split('.')[1];
                    sequence = decodeInformation.Split(':')[4].Split('.')[2];
                    // Unlike the other encoders, this one takes no filter argument.
                    BitArray gidAsProduce = rensaRelBinaryEncoding.GID96ToBinary(indicatorPrefix, productCode, sequence);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gidAsProduce);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gidAsProduce);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gidAsProduce);

                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    // The filter combo is reset to 0 because a GID carries no filter. Both gid URI
                    // cases ignore it anyway.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;
                    break;
                // SGTIN198 maps to index 14. It splits field 2 the same way as SGTIN96, so an
                // empty field throws and a one-character field leaves productCode empty.
                case BarCodePrint.EPCT.SGTIN198:
                    crownComboBox1.SelectedIndex = 14;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);

                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];

                    productCode = decodeInformation.Split(':')[4].Split('.')[2];

                    indicatorDigit = productCode.Substring(0, 1);

                    if (productCode.Length > 1)
                    {
                        productCode = productCode.Substring(1, productCode.Length - 1);
                    }
                    else
                    {
                        productCode = "";
                    }


                    sequence = decodeInformation.Split(':')[4].Split('.')[3];

                    // Only the encoder differs from SGTIN96. The digit and the reduced reference
                    // are passed separately again.
                    BitArray sgtinAsProduce2 = rensaRelBinaryEncoding.SGTIN198ToBinary(indicatorPrefix, productCode, indicatorDigit, sequence, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtinAsProduce2);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtinAsProduce2);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtinAsProduce2);
                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;
                    break;
                // CPIVar maps to index 34 and reads fields 0 to 3 without splitting a digit off
                // the product field.
                case BarCodePrint.EPCT.CPIVar:
                    crownComboBox1.SelectedIndex = 34;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);

                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];

                    productCode = decodeInformation.Split(':')[4].Split('.')[2];

                    // The fixed "0" is not passed to CPI_varToBinary. It only resets the indicator
                    // combo to entry 0 further down.
                    indicatorDigit = "0";



                    sequence = decodeInformation.Split(':')[4].Split('.')[3];

                    BitArray cpi_varAsProduce = rensaRelBinaryEncoding.CPI_varToBinary(indicatorPrefix, productCode, sequence, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpi_varAsProduce);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpi_varAsProduce);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpi_varAsProduce);
                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;
                    break;
                // CPI96 maps to index 23. Like CPIVar, it keeps field 2 whole.
                case BarCodePrint.EPCT.CPI96:
                    crownComboBox1.SelectedIndex = 23;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);

                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];

                    productCode = decodeInformation.Split(':')[4].Split('.')[2];

                    indicatorDigit = "0";



                    sequence = decodeInformation.Split(':')[4].Split('.')[3];

                    // Here the fixed "0" is passed in the digit position, so the encoded value
                    // never depends on the indicator combo.
                    BitArray cpiAsProduce = rensaRelBinaryEncoding.CPI96ToBinary(indicatorPrefix, productCode, indicatorDigit, sequence, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpiAsProduce);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpiAsProduce);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpiAsProduce);
                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;

                    break;
                // SGCN96 maps to index 24, with four fields and the SGCN filter enum.
                case BarCodePrint.EPCT.SGCN96:
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);
                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];
                    productCode = decodeInformation.Split(':')[4].Split('.')[2];
                    sequence = decodeInformation.Split(':')[4].Split('.')[3];
                    BitArray sgcnAsProduce = rensaRelBinaryEncoding.SGCN96ToBinary(indicatorPrefix, productCode, sequence, (BarCode.drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgcnAsProduce);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgcnAsProduce);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgcnAsProduce);
                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;

                    break;
                // SylaVan maps to index 40. Field 0 is parsed twice, once through Convert.ToInt16
                // and once through Convert.ToInt32, and both set the filter combo to the same
                // number.
                case BarCodePrint.EPCT.SylaVan:
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);

                    int adiFilter = Convert.ToInt32(decodeInformation.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = adiFilter;

                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];

                    productCode = decodeInformation.Split(':')[4].Split('.')[2];

                    sequence = decodeInformation.Split(':')[4].Split('.')[3];

                    // The encoding uses ADI_varToBinary and the ADI filter enum, and the URI
                    // switches label the result adi-var.
                    BitArray adiAsProduce = rensaRelBinaryEncoding.ADI_varToBinary(indicatorPrefix, productCode, sequence, (BarCode.drivers.RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(adiAsProduce);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(adiAsProduce);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(adiAsProduce);

                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;

                    break;

                // ITIP110 maps to index 37. The sequence comes from dot field 4 and field 3 is
                // never read, so the tag string must have at least five dot fields here.
                case BarCodePrint.EPCT.ITIP110:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);
                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];
                    productCode = decodeInformation.Split(':')[4].Split('.')[2];
                    sequence = decodeInformation.Split(':')[4].Split('.')[4];
                    // The three literal arguments are fixed, so the encoded value depends only on
                    // prefix, product code, sequence and filter.
                    BitArray ITIP110AsProduce = rensaRelBinaryEncoding.ITIP110ToBinary(indicatorPrefix, productCode, "0", "10", "25", sequence, (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ITIP110AsProduce);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ITIP110AsProduce);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ITIP110AsProduce);
                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;

                    break;
                // ITIP212 maps to index 38. As in ITIP110, the sequence is read from field 4.
                case BarCodePrint.EPCT.ITIP212:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeInformation.Split(':')[4].Split('.')[0]);
                    indicatorPrefix = decodeInformation.Split(':')[4].Split('.')[1];
                    productCode = decodeInformation.Split(':')[4].Split('.')[2];
                    sequence = decodeInformation.Split(':')[4].Split('.')[4];

                    // The first character is split off as in the SGTIN cases. An empty field
                    // throws, and a single character leaves productCode empty.
                    indicatorDigit = productCode.Substring(0, 1);
                    if (productCode.Length > 1)
                    {
                        productCode = productCode.Substring(1, productCode.Length - 1);
                    }
                    else
                    {
                        productCode = "";
                    }


                    // The split-off digit is not an argument here. It reaches only crownComboBox6
                    // and, through that combo, the URIs, while the encoder gets the reduced
                    // productCode and the fixed literals.
                    BitArray ITIP212AsProduce = rensaRelBinaryEncoding.ITIP212ToBinary(indicatorPrefix, productCode, "0", "10", "25", sequence, (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(ITIP212AsProduce);

                    BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(ITIP212AsProduce);

                    strEpc = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(ITIP212AsProduce);
                    //重新赋值
                    crownTextBox4.Text = indicatorPrefix;
                    crownTextBox5.Text = productCode;
                    crownTextBox7.Text = sequence;
                    // The same digit-to-index rule as SGTIN applies. A non-digit first character
                    // throws FormatException after the boxes above were written.
                    crownComboBox6.SelectedIndex=Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = strEpc;
                    crownTextBox10.Text = binaryStr;

                    break;

                // The Plus cases parse no fields. Each one selects its entry and copies epc
                // unchanged into crownTextBox9. Prefix, product, sequence, filter, indicator and
                // binary boxes keep their earlier text.
                case BarCodePrint.EPCT.CPIPlus:
                    crownComboBox1.SelectedIndex = 35;

                    crownTextBox9.Text = epc;

                    break;
                // GRAIPlus maps to index 29. Its URIs come from the decoder strings, not from the
                // boxes.
                case BarCodePrint.EPCT.GRAIPlus:
                    crownComboBox1.SelectedIndex = 29;
                    crownTextBox9.Text = epc;
                    break;
                // SGLNPlus maps to index 28.
                case BarCodePrint.EPCT.SGLNPlus:
                    crownComboBox1.SelectedIndex = 28;

                    crownTextBox9.Text = epc;

                    break;
                // ITIPPlus maps to index 39. In the URI switches, 39 is handled only by the first
                // switch, which sets both strings.
                case BarCodePrint.EPCT.ITIPPlus:
                    crownComboBox1.SelectedIndex = 39;

                    crownTextBox9.Text = epc;

                    break;
                // GSRNPlus maps to index 31.
                case BarCodePrint.EPCT.GSRNPlus:
                    crownComboBox1.SelectedIndex = 31;

                    crownTextBox9.Text = epc;

                    break;
                // GSRNPPlus maps to index 32.
                case BarCodePrint.EPCT.GSRNPPlus:
                    crownComboBox1.SelectedIndex = 32;

                    crownTextBox9.Text = epc;

                    break;
                // GDTIPlus maps to index 33. Like 39, it is handled only in the first URI switch.
                case BarCodePrint.EPCT.GDTIPlus:
                    crownComboBox1.SelectedIndex = 33;

                    crownTextBox9.Text = epc;

                    break;
                // SGTINPlus maps to index 25, the one Plus index whose two output lines the second
                // URI switch reverses.
                case BarCodePrint.EPCT.SGTINPlus:
                    crownComboBox1.SelectedIndex = 25;

                    crownTextBox9.Text = epc;

                    break;
                case BarCodePrint.EPCT.SGCNPlus:
                    crownComboBox1.SelectedIndex = 36;

                    crownTextBox9.Text = epc;

                    break;
                // SSCCPlus maps to index 27.
                case BarCodePrint.EPCT.SSCCPlus:
                    crownComboBox1.SelectedIndex = 27;
                    crownTextBox9.Text = epc;
                    break;
                // GIAIPlus maps to index 30.
                case BarCodePrint.EPCT.GIAIPlus:
                    crownComboBox1.SelectedIndex = 30;
                    crownTextBox9.Text = epc;
                    break;
                // DSGTINPlus maps to index 26.
                case BarCodePrint.EPCT.DSGTINPlus:
                    crownComboBox1.SelectedIndex = 26;
                    crownTextBox9.Text = epc;
                    break;
            }

            // Both start empty. An index that neither switch lists, such as 0, leaves both empty,
            // and crownTextBox3 then gets just a line break.
            string uri_raw = "";
            string uri_tag = "";
            // This switch is keyed on the combo index, not on ePCT. It therefore also runs when
            // ePCT had no case above, using the combo's existing selection and the boxes' existing
            // text.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    uri_raw = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // No case in the first switch selects index 2, so this branch runs only when the
                // combo already sat at 2 and ePCT matched nothing. Its output is the same as index
                // 3's.
                case 2:
                    {
                        uri_raw = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 3:
                    {
                        // The indicator index is glued to the item reference with no separator.
                        // Prefix A, digit 8, reference B and serial C give
                        // urn:epc:id:sgtin-96:A.8B.C.
                        uri_raw = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 14:
                    {
                        // The output is the same as the sgtin-96 form, with only the scheme label
                        // differing.
                        uri_raw = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }

                // Indexes 4 and 5 give the same text. Only 5 is selected above. The sscc form is
                // prefix, a dot, then digit plus reference, with no serial part.
                case 4:
                    uri_raw = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    uri_raw = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                // Indexes 6 and 7 both produce sgln-96. Only 7 is selected above.
                case 6:
                    uri_raw = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    uri_raw = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    uri_raw = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Indexes 8 and 9 both produce grai-96. Only 9 is selected above.
                case 8:
                    uri_raw = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    uri_raw = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    uri_raw = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Indexes 10 and 11 both produce giai-96 with two parts. Only 11 is selected
                // above.
                case 10:
                    uri_raw = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    uri_raw = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    uri_raw = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                // Indexes 12 and 13 are never selected by the first switch. They print
                // crownTextBox4 and crownTextBox7 and skip crownTextBox5.
                case 12:
                    uri_raw = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    uri_raw = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                // The gdti identity URI has three parts taken from the prefix, product and
                // sequence boxes. The filter appears only in the tag form.
                case 18:
                    uri_raw = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    uri_raw = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    uri_raw = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The sequence box is not part of the gsrn or gsrnp URIs, even though its text was
                // passed to the encoder.
                case 21:
                    uri_raw = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    uri_raw = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    uri_raw = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    uri_raw = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // For the Plus indexes, the identity line is the plain decoding result and the tag
                // line is the tag-format string. The boxes are not used.
                case 25:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 26:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 27:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 28:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 29:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 30:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 31:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 32:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 33:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                // The cpi-var form prints the product box whole, with no indicator digit.
                case 34:
                    uri_raw = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 36:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;

                // Neither crownTextBox11 nor crownTextBox12 is written anywhere in this method, so
                // the ITIP212 URIs carry whatever text those boxes already hold.
                case 38:
                    {
                        // Built from the prefix, the digit-prefixed item reference, the two piece
                        // boxes joined without a separator, and the serial.
                        uri_raw = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox11.Text + crownTextBox12.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 37:
                    {
                        // The literal text 1025 sits between the product box and the sequence box
                        // with no separators. Prefix A, product B and sequence C give
                        // urn:epc:id:itip-110:A.B1025C.
                        uri_raw = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    }
                // Index 39 has no case in the next switch, so the pair set here is the final
                // output.
                case 39:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                // The adi-var form prints three parts from the boxes, matching the fields SylaVan
                // wrote.
                case 40:
                    uri_raw = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

            }
            // This switch builds the tag URI. For most schemes it inserts the filter combo's index
            // as the first field, so the filter shown is whatever index that combo holds. For the
            // Plus indexes it sets both strings again.
            switch (crownComboBox1.SelectedIndex)
            {
                // The gid tag form has no filter field, which matches the reset of the filter
                // combo in the GID96 case.
                case 1:
                    uri_tag = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    uri_tag = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    // Filter 1, prefix A, digit 8, reference B and serial C give
                    // urn:epc:tag:sgtin-96:1.A.8B.C.
                    uri_tag = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    uri_tag = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    uri_tag = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    // The tag form matches the sscc identity form with the filter added in front.
                    // It still has no serial part.
                    uri_tag = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    uri_tag = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    uri_tag = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    uri_tag = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    uri_tag = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    uri_tag = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    uri_tag = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    uri_tag = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    uri_tag = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    uri_tag = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                // The usdod tag form carries no filter, like the gid form.
                case 12:
                    uri_tag = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    uri_tag = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    uri_tag = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    uri_tag = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    uri_tag = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // As in the identity form, only the prefix and product boxes follow the
                    // filter.
                    uri_tag = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    uri_tag = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    uri_tag = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    uri_tag = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Only index 25 swaps the pair, so for SGTINPlus the tag-format string comes first
                // and the decoding result second. All other Plus indexes keep the decoding result
                // first.
                case 25:
                    uri_raw = decodeInformation;
                    uri_tag = decoding;
                    break;
                // The remaining Plus cases assign the same pair as the second switch, so the
                // output is unchanged. Indexes 33 and 39 are not listed and keep the second
                // switch's values.
                case 26:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 27:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 28:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 29:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 30:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 31:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 32:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 34:
                    // The tag form is the filter index followed by the same three parts as the
                    // cpi-var identity form.
                    uri_tag = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 36:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 37:
                    // This puts the filter in front of the same unseparated product, 1025 and
                    // sequence text as the identity form.
                    uri_tag = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    // The field order matches the identity form, with the filter first. The piece
                    // boxes come from their current text.
                    uri_tag = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox11.Text + crownTextBox12.Text + "." + crownTextBox7.Text;
                    break;
                case 39:
                    uri_raw = decoding;
                    uri_tag = decodeInformation;
                    break;
                case 40:
                    // The filter index shown here is the one SylaVan set from field 0.
                    uri_tag = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

            }
            // The identity URI goes on the first line and the tag URI on the second. For a GID
            // with prefix A, product B and sequence C, the box shows urn:epc:id:gid:A.B.C, then
            // urn:epc:tag:gid-96:A.B.C.
            crownTextBox3.Text = uri_raw + Environment.NewLine + uri_tag;

        }
    }
}
