/*
 * Reads one EPC given as hex text and fills the RFID form's editing controls and URN display from
 * it, as part of a partial form class. RensaRelBinaryDecoding turns the bytes into two strings for
 * the scheme passed in. For fixed-length schemes, the first switch splits the tag-format string
 * into a filter and field values, feeds them back through RensaRelBinaryEncoding, and shows the
 * re-encoded hex and bit string. The "Plus" schemes only select their list entry and show the
 * input hex. The two later switches key on crownComboBox1.SelectedIndex rather than on the scheme,
 * so they must run after the first switch and rebuild the URNs from the controls it filled. The
 * three results end up one per line in crownTextBox3.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Windows.Forms;
using BarCodePrint;

namespace BarCode
{
    public partial class RfidControlSSCCPlus : LostForm
    {

        /// <summary>
        /// The scheme comes from the caller and is not detected here. The method returns nothing
        /// and works only through the form's controls: crownComboBox1 (scheme entry),
        /// crownComboBox7 (filter), crownComboBox6 (one split-off digit), crownTextBox4, 5 and 7
        /// (fields), crownTextBox9 (hex), crownTextBox10 (bits) and crownTextBox3 (URN summary).
        /// </summary>
        private void DeCoding(string epc, EPCT ePCT)
        {
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // Both decode calls below read this same byte array, so the two strings they return
            // describe one tag.
            byte[] testHexstringArray = HexString2Bytes(epc);
            // Every fixed-length case below parses strbarcode by taking Split(':')[4], the part
            // after the fourth colon, and splitting that on '.'. For a string shaped like
            // "urn:epc:tag:sgtin-96:1.1234567.012345.400", part 4 is "1.1234567.012345.400", which
            // gives filter "1" and then the fields "1234567", "012345" and "400". Fewer than five
            // colon-separated parts makes the index throw IndexOutOfRangeException.
            string strbarcode = rensaRelBinaryDecoding.DeCoding2TagFormat(testHexstringArray, ePCT);//二進制解碼為TAG URI                                                                                                          
            // encodingString is never split; it goes straight onto the middle line of
            // crownTextBox3, and for the Plus schemes it is also used as one of the two URN lines.
            string encodingString = rensaRelBinaryDecoding.DeCoding(testHexstringArray, ePCT);//二進制解碼為編碼URI                                                                                        
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            string binaryString = "";
            string epcv = "";
            // The text boxes' current contents are captured first. SSCC96, GSRN96, GSRNP96, GIAI96
            // and GIAI202 read no serial from the decoded string, so those cases pass this
            // captured crownTextBox7 value to the encoder and write it back unchanged.
            string crownTextBox4Text = crownTextBox4.Text;
            string crownTextBox5Text = crownTextBox5.Text;
            string crownTextBox7Text = crownTextBox7.Text;
            string fangshiString;
            string tagFormatURN;
            string encodingStringURN;
            int comboBox6Index = crownComboBox6.SelectedIndex;
            // This is the default for fangshiString. Only the SGTIN96, SSCC96, SGTIN198, CPI96 and
            // CPIVar cases replace it, and only those cases use it.
            fangshiString = comboBox6Index.ToString();
            // Each fixed-length case runs in the same order: choose the scheme entry, set the
            // filter from field 0, copy the remaining fields into locals, re-encode, then write
            // the locals and outputs back to the controls. The Plus cases at the end skip parsing
            // and encoding. An ePCT without a case leaves every control as it was, so the URN
            // switches then work from the previous crownComboBox1 selection.
            switch (ePCT)//1.選擇二進制編碼類型
            {
                case EPCT.GDTI174:
                    // Index 20 must match the "gdti-174" labels in both URN switches below. The
                    // list and the switches are linked only by these numbers, so reordering
                    // crownComboBox1's items changes which URN is built.
                    crownComboBox1.SelectedIndex = 20;//2.設定格式化串類型
                    // Field 0 of the decoded body is the filter value, and it is used directly as
                    // the position in crownComboBox7; for example "3" selects the fourth item. The
                    // same position is later cast to the scheme's filter enum and printed into the
                    // tag URN, so the list order has to follow the numeric filter values.
                    // Convert.ToInt16 throws FormatException on a non-numeric field.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[3];//5.設定序列號
                    // The parsed fields are encoded again here. The hex placed in crownTextBox9
                    // and the bits in crownTextBox10 are therefore this re-encoded result, not the
                    // epc argument as it was read.
                    BitArray binarybarcodegdti174 = rensaRelBinaryEncoding.GDTI174ToBinary(crownTextBox4Text, crownTextBox5Text, crownTextBox7Text, (GDTIFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodegdti174);
                    byte[] hexbarcodegdti174 = RensaRelCommon.BitArray2Bytes(binarybarcodegdti174);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodegdti174);
                    crownComboBox1.SelectedIndex = 20;
                    // The locals are written to the text boxes only after encoding. The URN
                    // switches below read these boxes, not the locals, so this step has to come
                    // before them.
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    // GDTI carries no split-off digit, so crownComboBox6 goes back to position 0;
                    // the gdti URN cases do not print it.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.GDTI113:
                    crownComboBox1.SelectedIndex = 19;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[3];//5.設定序列號
                    BitArray binarybarcodegdti113 = rensaRelBinaryEncoding.GDTI113ToBinary(crownTextBox4Text, crownTextBox5Text, crownTextBox7Text, (GDTIFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodegdti113);
                    byte[] hexbarcodegdti113 = RensaRelCommon.BitArray2Bytes(binarybarcodegdti113);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodegdti113);
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.GDTI96:
                    crownComboBox1.SelectedIndex = 18;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[3];//5.設定序列號
                    BitArray binarybarcodegdti96 = rensaRelBinaryEncoding.GDTI96ToBinary(crownTextBox4Text, crownTextBox5Text, crownTextBox7Text, (GDTIFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodegdti96);
                    byte[] hexbarcodegdti96 = RensaRelCommon.BitArray2Bytes(binarybarcodegdti96);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodegdti96);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.GSRN96:
                    crownComboBox1.SelectedIndex = 21;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    // GSRN96 reads only two fields after the filter. crownTextBox7Text is still
                    // the box's earlier content and goes into the encoder as it is, while URN
                    // cases 21 and 22 leave crownTextBox7 out.
                    BitArray binarybarcodegsrn96 = rensaRelBinaryEncoding.GSRN96ToBinary(crownTextBox4Text, crownTextBox5Text, crownTextBox7Text, (GSRNFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodegsrn96);
                    byte[] hexbarcodegsrn96 = RensaRelCommon.BitArray2Bytes(binarybarcodegsrn96);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodegsrn96);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.GSRNP96:
                    crownComboBox1.SelectedIndex = 22;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    // GSRNP96 has its own encoder but shares the GSRNFilterValue cast with GSRN96.
                    BitArray binarybarcodegsrnp96 = rensaRelBinaryEncoding.GSRNPToBinary(crownTextBox4Text, crownTextBox5Text, crownTextBox7Text, (GSRNFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodegsrnp96);
                    byte[] hexbarcodegsrnp96 = RensaRelCommon.BitArray2Bytes(binarybarcodegsrnp96);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodegsrnp96);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.SGTIN96:
                    crownComboBox1.SelectedIndex = 3;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    // The first character of field 2 is split off into fangshiString, and the rest
                    // stays as the item field; for example "012345" gives "0" and "12345". An
                    // empty field 2 makes Substring(0, 1) throw ArgumentOutOfRangeException.
                    fangshiString = crownTextBox5Text.Substring(0, 1);
                    // A one-character field such as "7" yields fangshiString "7" and an empty item
                    // field.
                    if (crownTextBox5Text.Length > 1)
                    {
                        crownTextBox5Text = crownTextBox5Text.Substring(1, crownTextBox5Text.Length - 1);
                    }
                    else
                    {
                        crownTextBox5Text = "";
                    }
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[3];//5.設定序列號
                    // SGTIN96ToBinary takes the split-off digit as its own argument, separate from
                    // the shortened item field.
                    BitArray binarybarcodeSGTIN96 = rensaRelBinaryEncoding.SGTIN96ToBinary(crownTextBox4Text, crownTextBox5Text, fangshiString, crownTextBox7Text, (SGTINFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodeSGTIN96);
                    byte[] hexbarcodeSGTIN96 = RensaRelCommon.BitArray2Bytes(binarybarcodeSGTIN96);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodeSGTIN96);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    // The split-off digit becomes crownComboBox6's position, so "0" to "9" select
                    // the first ten items; a non-digit makes Convert.ToInt32 throw
                    // FormatException. The URN cases for index 3 print this position back in front
                    // of crownTextBox5, which rebuilds the original field: position 0 plus "12345"
                    // gives "012345".
                    crownComboBox6.SelectedIndex = Convert.ToInt32(fangshiString);
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.SSCC96:
                    crownComboBox1.SelectedIndex = 5;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    // This is the same split as in SGTIN96. SSCC96 parses no serial, so
                    // crownTextBox7Text stays at the captured box text when it is passed to
                    // SSCC96ToBinary.
                    fangshiString = crownTextBox5Text.Substring(0, 1);
                    if (crownTextBox5Text.Length > 1)
                    {
                        crownTextBox5Text = crownTextBox5Text.Substring(1, crownTextBox5Text.Length - 1);
                    }
                    else
                    {
                        crownTextBox5Text = "";
                    }
                    BitArray binarybarcodeSSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(crownTextBox4Text, crownTextBox5Text, fangshiString, crownTextBox7Text, (SSCCFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodeSSCC96);
                    byte[] hexbarcodeSSCC96 = RensaRelCommon.BitArray2Bytes(binarybarcodeSSCC96);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodeSSCC96);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    // URN case 5 ends after the rebuilt second field, so the serial box written
                    // here does not appear in either URN.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(fangshiString);
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.SGLN195:
                    crownComboBox1.SelectedIndex = 15;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[3];//5.設定序列號
                    BitArray binarybarcodesgln195 = rensaRelBinaryEncoding.SGLN195ToBinary(crownTextBox4Text, crownTextBox5Text, crownTextBox7Text, (SGLNFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodesgln195);
                    byte[] hexbarcodesgln195 = RensaRelCommon.BitArray2Bytes(binarybarcodesgln195);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodesgln195);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.SGLN96:
                    crownComboBox1.SelectedIndex = 7;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[3];//5.設定序列號
                    BitArray binarybarcodesgln96 = rensaRelBinaryEncoding.SGLN96ToBinary(crownTextBox4Text, crownTextBox5Text, crownTextBox7Text, (SGLNFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodesgln96);
                    byte[] hexbarcodesgln96 = RensaRelCommon.BitArray2Bytes(binarybarcodesgln96);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodesgln96);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.GRAI96:
                    crownComboBox1.SelectedIndex = 9;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[3];//5.設定序列號
                    BitArray binarybarcodegrai96 = rensaRelBinaryEncoding.GRAI96ToBinary(crownTextBox4Text, crownTextBox5Text, crownTextBox7Text, (GRAIFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodegrai96);
                    byte[] hexbarcodegrai96 = RensaRelCommon.BitArray2Bytes(binarybarcodegrai96);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodegrai96);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.GRAI170:
                    crownComboBox1.SelectedIndex = 16;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[3];//5.設定序列號
                    BitArray binarybarcodegrai170 = rensaRelBinaryEncoding.GRAI170ToBinary(crownTextBox4Text, crownTextBox5Text, crownTextBox7Text, (GRAIFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodegrai170);
                    byte[] hexbarcodegrai170 = RensaRelCommon.BitArray2Bytes(binarybarcodegrai170);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodegrai170);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.GIAI202:
                    crownComboBox1.SelectedIndex = 17;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    BitArray binarybarcodegiai202 = rensaRelBinaryEncoding.GIAI202ToBinary(crownTextBox4Text, crownTextBox5Text, crownTextBox7Text, (GIAIFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodegiai202);
                    byte[] hexbarcodegiai202 = RensaRelCommon.BitArray2Bytes(binarybarcodegiai202);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodegiai202);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.GIAI96:
                    crownComboBox1.SelectedIndex = 11;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    BitArray binarybarcodegiai96 = rensaRelBinaryEncoding.GIAI96ToBinary(crownTextBox4Text, crownTextBox5Text, crownTextBox7Text, (GIAIFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodegiai96);
                    byte[] hexbarcodegiai96 = RensaRelCommon.BitArray2Bytes(binarybarcodegiai96);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodegiai96);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.GID96:
                    crownComboBox1.SelectedIndex = 1;//2.設定格式化串類型
                    // GID96's decoded body has no filter, so its three fields sit at positions 0,
                    // 1 and 2, one lower than in the other cases, and GID96ToBinary takes no
                    // filter argument.
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[0];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[1];//4.設定編碼位2
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[2];
                    BitArray binarybarcodegid96 = rensaRelBinaryEncoding.GID96ToBinary(crownTextBox4Text, crownTextBox5Text, crownTextBox7Text); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodegid96);
                    byte[] hexbarcodegid96 = RensaRelCommon.BitArray2Bytes(binarybarcodegid96);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodegid96);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    // No filter is parsed, so crownComboBox7 is reset to 0; URN case 1 does not
                    // print it.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.SGTIN198:
                    crownComboBox1.SelectedIndex = 14;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    fangshiString = crownTextBox5Text.Substring(0, 1);
                    if (crownTextBox5Text.Length > 1)
                    {
                        crownTextBox5Text = crownTextBox5Text.Substring(1, crownTextBox5Text.Length - 1);
                    }
                    else
                    {
                        crownTextBox5Text = "";
                    }
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[3];//5.設定序列號
                    BitArray binarybarcodegsin198 = rensaRelBinaryEncoding.SGTIN198ToBinary(crownTextBox4Text, crownTextBox5Text, fangshiString, crownTextBox7Text, (SGTINFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodegsin198);
                    byte[] hexbarcodegsin198 = RensaRelCommon.BitArray2Bytes(binarybarcodegsin198);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodegsin198);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(fangshiString);
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.CPIVar:
                    crownComboBox1.SelectedIndex = 34;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    // CPIVar has no digit to split; fangshiString is fixed at "0" only so that
                    // crownComboBox6 ends on position 0, and CPI_varToBinary is called without it.
                    fangshiString = "0";
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[3];//5.設定序列號
                    BitArray binarybarcodecpivar = rensaRelBinaryEncoding.CPI_varToBinary(crownTextBox4Text, crownTextBox5Text, crownTextBox7Text, (CPIFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodecpivar);
                    byte[] hexbarcodesscccpivar = RensaRelCommon.BitArray2Bytes(binarybarcodecpivar);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodecpivar);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(fangshiString);
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.CPI96:
                    crownComboBox1.SelectedIndex = 23;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    fangshiString = "0";
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[3];//5.設定序列號
                    // CPI96 passes the fixed "0" in the same argument position where the SGTIN and
                    // SSCC encoders receive the split-off digit.
                    BitArray binarybarcodecpi96 = rensaRelBinaryEncoding.CPI96ToBinary(crownTextBox4Text, crownTextBox5Text, fangshiString, crownTextBox7Text, (CPIFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodecpi96);
                    byte[] hexbarcodesscccpi96 = RensaRelCommon.BitArray2Bytes(binarybarcodecpi96);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodecpi96);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(fangshiString);
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.SGCN96:
                    crownComboBox1.SelectedIndex = 24;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[3];//5.設定序列號
                    BitArray binarybarcodesgcn96 = rensaRelBinaryEncoding.SGCN96ToBinary(crownTextBox4Text, crownTextBox5Text, crownTextBox7Text, (SGCNFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodesgcn96);
                    byte[] hexbarcodesgcn96 = RensaRelCommon.BitArray2Bytes(binarybarcodesgcn96);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodesgcn96);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.SylaVan:
                    crownComboBox1.SelectedIndex = 40;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    // Field 0 is converted a second time, now with ToInt32; for a numeric field
                    // both conversions give the same number, so this assignment selects the same
                    // crownComboBox7 position again.
                    int filterIndex = Convert.ToInt32(strbarcode.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = filterIndex;
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[3];//5.設定序列號
                    // SylaVan encodes through ADI_varToBinary with ADIFilterValue, and its index
                    // 40 leads to the "adi-var" URN cases.
                    BitArray binarybarcodeadivar = rensaRelBinaryEncoding.ADI_varToBinary(crownTextBox4Text, crownTextBox5Text, crownTextBox7Text, (ADIFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodeadivar);
                    byte[] hexbarcodeadivar = RensaRelCommon.BitArray2Bytes(binarybarcodeadivar);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodeadivar);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.ITIP110:
                    crownComboBox1.SelectedIndex = 37;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    // ITIP takes the serial from field 4 and does not read field 3. For example,
                    // the body "1.1234567.012345.8.99" gives filter 1, fields "1234567" and
                    // "012345", and serial "99".
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[4];//5.設定序列號
                    // The encoder receives the fixed values "0", "10" and "25" between the second
                    // field and the serial instead of parsed ones. URN cases 37 and 38 print
                    // "1025", the last two of these joined, directly after crownTextBox5 with no
                    // separator, so the example above yields
                    // "urn:epc:id:itip-110:1234567.012345102599".
                    BitArray binarybarcodeitip110 = rensaRelBinaryEncoding.ITIP110ToBinary(crownTextBox4Text, crownTextBox5Text, "0", "10", "25", crownTextBox7Text, (ITIPFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodeitip110);
                    byte[] hexbarcodeitip110 = RensaRelCommon.BitArray2Bytes(binarybarcodeitip110);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodeitip110);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;
                case EPCT.ITIP212:
                    crownComboBox1.SelectedIndex = 38;//2.設定格式化串類型
                    crownComboBox7.SelectedIndex = Convert.ToInt16(strbarcode.Split(':')[4].Split('.')[0]);
                    crownTextBox4Text = strbarcode.Split(':')[4].Split('.')[1];//3.設定編碼位1
                    crownTextBox5Text = strbarcode.Split(':')[4].Split('.')[2];//4.設定編碼位2
                    crownTextBox7Text = strbarcode.Split(':')[4].Split('.')[4];//5.設定序列號
                    BitArray binarybarcodeitip212 = rensaRelBinaryEncoding.ITIP212ToBinary(crownTextBox4Text, crownTextBox5Text, "0", "10", "25", crownTextBox7Text, (ITIPFilterValue)crownComboBox7.SelectedIndex); //6.編碼成功以二進制數列返回
                    binaryString = RensaRelCommon.BitArray2BinaryString(binarybarcodeitip212);
                    byte[] hexbarcodeitip212 = RensaRelCommon.BitArray2Bytes(binarybarcodeitip212);
                    epcv = RensaRelCommon.BitArray2HexString(binarybarcodeitip212);
                    crownTextBox4.Text = crownTextBox4Text;
                    crownTextBox5.Text = crownTextBox5Text;
                    crownTextBox7.Text = crownTextBox7Text;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = epcv;
                    crownTextBox10.Text = binaryString;
                    break;

                // Plus schemes are not split into fields here: only the crownComboBox1 entry and
                // the input hex are set. crownTextBox4, 5, 7 and 10, crownComboBox6 and
                // crownComboBox7 keep their previous contents.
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
                    // Apart from the list entry, the check box is the only control this method
                    // sets differently for SSCCPlus (cleared) and SSCCPlusPlus (set).
                    crownCheckBox2.Checked = false;
                    break;
                case EPCT.SSCCPlusPlus:
                    crownComboBox1.SelectedIndex = 43;
                    crownTextBox9.Text = epc;
                    // Index 43 has no case in either URN switch. For SSCCPlusPlus both URN strings
                    // therefore stay empty, and crownTextBox3 shows encodingString on its middle
                    // line with blank first and third lines.
                    crownCheckBox2.Checked = true;
                    break;
                case EPCT.GIAIPlus:
                    crownComboBox1.SelectedIndex = 30;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.DSGTINPlus:
                    crownComboBox1.SelectedIndex = 26;
                    crownTextBox9.Text = epc;
                    break;
            }

            // Both URN strings start empty, so an index with no case in the switches leaves its
            // line blank. C# also requires these locals to be definitely assigned before
            // crownTextBox3 is built from them.
            tagFormatURN = "";
            encodingStringURN = "";
            // This switch keys on the list index left by the first switch, not on ePCT, and builds
            // the "urn:epc:id:" form from the controls as they now stand, without the filter. The
            // pairs 2/3, 4/5, 6/7, 8/9, 10/11 and 12/13 produce identical text. The first switch
            // selects only 3, 5, 7, 9 and 11 of these, so the others are reached only if
            // crownComboBox1 already held them.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    tagFormatURN = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // crownComboBox6's position is printed as one digit directly before
                    // crownTextBox5, reversing the split made in the SGTIN cases.
                    tagFormatURN = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    tagFormatURN = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    tagFormatURN = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // The SSCC identity URN ends after the rebuilt second field; crownTextBox7 is
                    // not included, and the trailing "" adds nothing.
                    tagFormatURN = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "";
                    break;
                case 5:
                    tagFormatURN = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "";

                    break;
                case 6:
                    tagFormatURN = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    tagFormatURN = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    tagFormatURN = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    tagFormatURN = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    tagFormatURN = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    tagFormatURN = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    // GIAI and GSRN identity URNs contain only crownTextBox4 and crownTextBox5,
                    // joined by one dot.
                    tagFormatURN = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    tagFormatURN = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    tagFormatURN = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // Indices 12 and 13 use crownTextBox4 and crownTextBox7 only.
                    tagFormatURN = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    tagFormatURN = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    tagFormatURN = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    tagFormatURN = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    tagFormatURN = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    tagFormatURN = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    tagFormatURN = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    tagFormatURN = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    tagFormatURN = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // For the Plus entries, the URNs are not rebuilt from controls: the decoder
                    // strings are used as they are, with encodingString on the first line and
                    // strbarcode on the third. Index 33 (GDTIPlus) is settled by this switch
                    // alone, since the second switch has no case 33.
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 26:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 27:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 28:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 29:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 30:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 35:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 31:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 32:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 33:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 34:
                    // CPIVar's identity form keeps all three fields; crownComboBox6 is not
                    // printed.
                    tagFormatURN = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 36:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 38:
                    tagFormatURN = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 37:
                    tagFormatURN = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 40:
                    // SylaVan's index 40 gives an adi-var identity URN made of the three text box
                    // fields.
                    tagFormatURN = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
            }
            // This switch builds the "urn:epc:tag:" form, which puts crownComboBox7's position
            // first for every scheme here except gid-96 and usdod. It runs after the identity
            // switch and can overwrite its Plus results, as index 25 shows.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:                    
                    encodingStringURN = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // The filter goes first, followed by the same rebuilt fields as in the
                    // identity form. For example, filter 1, "1234567", digit 0, "12345" and "400"
                    // give "urn:epc:tag:sgtin-96:1.1234567.012345.400", which is the decoded
                    // string from the earlier example.
                    encodingStringURN = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    encodingStringURN = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    encodingStringURN = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // The SSCC tag form adds the filter and the rebuilt second field but, like the
                    // identity form, no serial.
                    encodingStringURN = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "";
                    break;
                case 5:
                    encodingStringURN = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "";
                    break;
                case 6:
                    encodingStringURN = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    encodingStringURN = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    encodingStringURN = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    encodingStringURN = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    encodingStringURN = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    encodingStringURN = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    encodingStringURN = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    encodingStringURN = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    encodingStringURN = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    encodingStringURN = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    encodingStringURN = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    encodingStringURN = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    encodingStringURN = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    encodingStringURN = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    encodingStringURN = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    encodingStringURN = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    encodingStringURN = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    encodingStringURN = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // Index 25 (SGTINPlus) reverses the first switch's assignment: strbarcode goes
                    // to the first line and encodingString to the third, so crownTextBox3 shows
                    // encodingString on both its second and third lines.
                    tagFormatURN = strbarcode;
                    encodingStringURN = encodingString;
                    break;
                case 26:
                    // The other Plus indices repeat the first switch's assignment unchanged, so
                    // encodingString appears on both the first and second lines of crownTextBox3.
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 27:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 28:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 29:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 30:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 35:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 31:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 32:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 34:
                    // The filter is placed first, followed by the three fields; crownComboBox6 is
                    // left out, as in the identity form.
                    encodingStringURN = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 36:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 37:
                    // The filter index is written once, followed by the fields with "1025"
                    // inserted before the serial.
                    encodingStringURN = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    encodingStringURN = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    tagFormatURN = encodingString;
                    encodingStringURN = strbarcode;
                    break;
                case 40:
                    // This is the adi-var tag form: the filter followed by the same three fields
                    // as the identity form.
                    encodingStringURN = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
            }
            // crownTextBox3 is overwritten with three lines separated by Environment.NewLine: the
            // identity URN, the decoder's encodingString, then the tag URN. For fixed-length
            // schemes the first and third lines come from the controls, while the middle line is
            // the raw decoder output.
            crownTextBox3.Text = tagFormatURN + Environment.NewLine + encodingString + Environment.NewLine + encodingStringURN;

        }

    }
}
