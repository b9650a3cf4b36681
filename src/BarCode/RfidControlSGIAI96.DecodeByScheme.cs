/*
 * Fills the RFID form from a hex EPC string. The code decodes the tag into text, splits that text
 * into the form's fields, re-encodes the fields to refresh the hex and binary boxes, and rebuilds
 * two URI lines for crownTextBox3. DeCoding gets two strings from RensaRelBinaryDecoding for the
 * bytes returned by HexString2Bytes: TDT, whose fifth colon-separated part holds dot-separated
 * fields, and DecodeResultView. A switch on ePCT selects the scheme entry in crownComboBox1 and
 * the filter in crownComboBox7, writes the fields to crownTextBox4, 5 and 7, and passes them
 * through the matching RensaRelBinaryEncoding method. Two later switches read only these controls,
 * keyed by crownComboBox1.SelectedIndex, so the first switch must finish writing them before the
 * URI text is built.
 */
using System;
using System.Speech.Synthesis;
using System.Windows.Forms;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlSGIAI96 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// 标签编解码方法
        /// </summary>
        /// <param name="epc">EPC值</param>
        /// <param name="ePCT">标签格式</param>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            //RFID标签转换服务
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // The hex text becomes one byte array that both decoder calls below read. The raw epc
            // string itself is reused only by the Plus cases, which show it unchanged in
            // crownTextBox9.
            byte[] epcBytes = HexString2Bytes(epc);
            // TDT feeds every field read in the non-Plus cases. Each of those cases takes
            // Split(':')[4], so TDT needs at least five colon-separated parts, and with fewer the
            // indexing throws IndexOutOfRangeException. Example: for
            // "urn:epc:tag:sgtin-96:3.0614141.812345.6789" the fifth part is
            // "3.0614141.812345.6789", which the cases then split on '.' into the filter and the
            // fields.
            string TDT = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes, ePCT);

            // DecodeResultView is read only by the string switches, and only for the Plus entries
            // (indices 25 to 33, 35, 36 and 39). Every other scheme builds its URI lines from the
            // controls instead.
            string DecodeResultView = rensaRelBinaryDecoding.DeCoding(epcBytes, ePCT);

            //RFID标签解析服务
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            // Both strings stay empty for the Plus cases, which assign neither. There
            // crownTextBox9 gets the raw epc, and crownTextBox10 keeps whatever it already showed.
            String binaryStr = "";
            String hexStr = "";
            // Each field starts from what is already on screen. A case that does not read a given
            // field from TDT passes the old box value to the encoder and writes it back unchanged.
            // GSRN, GSRNP, SSCC, GIAI and CPIVar do this with _temp3.
            string _temp1 = crownTextBox4.Text, _temp2 = crownTextBox5.Text, _temp3 = crownTextBox7.Text;

            string _tempCompany;

            // _tempCompany starts as the current crownComboBox6 index as text. Every case that
            // passes it to an encoder or back to crownComboBox6 overwrites it first, so no case
            // reads this starting value.
            int CPInumerical = crownComboBox6.SelectedIndex;
            _tempCompany = CPInumerical.ToString();
            // Each non-Plus case follows one pattern: select the scheme entry in crownComboBox1,
            // take the filter from the first dot field, copy the remaining fields into _temp1,
            // _temp2 and _temp3, re-encode them into a BitArray, and write the fields, hex and
            // binary back to the controls. The field positions differ per scheme, so the indexes
            // in each case must match the layout of that scheme's TDT.
            switch (ePCT)
            {
                case BarCodePrint.EPCT.GDTI174:
                    // Index 20 is the entry that both string switches turn into gdti-174 text.
                    crownComboBox1.SelectedIndex = 20;
                    // Convert.ToInt16 parses the first dot field, for example "3" from
                    // "3.0614141.812345.6789", and that number becomes the filter entry. A
                    // non-numeric field throws FormatException. The encoder reads the filter back
                    // from crownComboBox7.SelectedIndex, so the value it encodes is whatever index
                    // the box holds after this assignment.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    // GDTI takes three fields after the filter, at dot positions 1 to 3, into
                    // _temp1, _temp2 and _temp3 in that order. A TDT with fewer dot fields throws
                    // IndexOutOfRangeException within these reads.
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    _temp3 = TDT.Split(':')[4].Split('.')[3];
                    // The hex and binary text for the boxes comes from re-encoding the fields just
                    // decoded, not from copying the input epc. The RensaRelCommon calls below all
                    // derive from this one BitArray.
                    System.Collections.BitArray binaryGDTI174 = rensaRelBinaryEncoding.GDTI174ToBinary(_temp1, _temp2, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    // BitArray2BinaryString gives the bit text that ends up in crownTextBox10.
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binaryGDTI174);
                    byte[] bytesGDTI174 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryGDTI174);
                    // BitArray2HexString of the same BitArray gives the text that ends up in
                    // crownTextBox9.
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binaryGDTI174);
                    crownComboBox1.SelectedIndex = 20;
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    // GDTI has no leading-digit entry, so crownComboBox6 is reset to 0. The gdti
                    // text in the string switches does not read that box.
                    crownComboBox6.SelectedIndex = 0;
                    // crownTextBox9 receives the re-encoded hex and crownTextBox10 the binary
                    // digits of the same BitArray, so the two boxes always describe one value.
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.GDTI113:
                    // Index 19 is the entry that both string switches turn into gdti-113 text. The
                    // field layout matches GDTI174 above.
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    _temp3 = TDT.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray binaryGDTI113 = rensaRelBinaryEncoding.GDTI113ToBinary(_temp1, _temp2, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binaryGDTI113);
                    byte[] bytesGDTI113 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryGDTI113);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binaryGDTI113);
                    crownComboBox1.SelectedIndex = 19;
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.GDTI96:
                    // Index 18 selects the gdti-96 text in both string switches. Only the encoder
                    // method differs from the two GDTI cases above.
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    _temp3 = TDT.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray binaryGDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(_temp1, _temp2, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binaryGDTI96);
                    byte[] bytesGDTI96 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryGDTI96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binaryGDTI96);
                    crownComboBox1.SelectedIndex = 18;
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.GSRN96:
                    // Index 21 is the gsrn-96 entry in both string switches.
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    // The gsrn-96 URI lines use only crownTextBox4 and crownTextBox5. The carried
                    // _temp3 therefore reaches GSRN96ToBinary and crownTextBox7, but it appears in
                    // neither URI line.
                    System.Collections.BitArray binaryGSRN96 = rensaRelBinaryEncoding.GSRN96ToBinary(_temp1, _temp2, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binaryGSRN96);
                    byte[] bytesGSRN96 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryGSRN96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binaryGSRN96);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.GSRNP96:
                    // Index 22 gives gsrnp-96 text. This case shares GSRNFilterValue and the
                    // two-field layout with GSRN96; only the encoder and the index differ.
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    System.Collections.BitArray binaryGSRNP96 = rensaRelBinaryEncoding.GSRNPToBinary(_temp1, _temp2, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binaryGSRNP96);
                    byte[] bytesGSRNP96 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryGSRNP96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binaryGSRNP96);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.SGTIN96:
                    // Index 3 is one of two sgtin-96 entries (2 and 3) in the string switches, and
                    // this method selects 3.
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    // The first character of the second field is split off as _tempCompany, and
                    // the rest stays in _temp2. Example: "812345" gives _tempCompany "8" and
                    // _temp2 "12345". The string switches later join crownComboBox6.SelectedIndex
                    // ("8") and crownTextBox5 ("12345") back into "812345". An empty field makes
                    // Substring(0, 1) throw ArgumentOutOfRangeException.
                    _tempCompany = _temp2.Substring(0, 1);
                    // A one-character field such as "8" leaves _temp2 empty. crownTextBox5 is then
                    // cleared, and the rebuilt middle field is just the digit.
                    if (_temp2.Length > 1)
                    {
                        _temp2 = _temp2.Substring(1, _temp2.Length - 1);
                    }
                    else
                    {
                        _temp2 = "";
                    }

                    // SGTIN's third field, at dot position 3, goes to crownTextBox7 and fills the
                    // last dot field of both sgtin URI lines.
                    _temp3 = TDT.Split(':')[4].Split('.')[3];
                    // SGTIN96ToBinary takes the split parts separately, with _temp2 before
                    // _tempCompany. The leading digit is therefore passed on its own rather than
                    // rejoined.
                    System.Collections.BitArray binarySGTIN96 = rensaRelBinaryEncoding.SGTIN96ToBinary(_temp1, _temp2, _tempCompany, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binarySGTIN96);
                    byte[] bytesSGTIN96 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binarySGTIN96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binarySGTIN96);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    // Convert.ToInt32 turns the split-off character into the crownComboBox6 index,
                    // for example "8" becomes 8. A non-digit character throws FormatException.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(_tempCompany);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.SSCC96:
                    // Index 5 is one of two sscc-96 entries (4 and 5), and this method selects 5.
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    // SSCC uses the same leading-character split as SGTIN96, with the same empty
                    // and one-character outcomes.
                    _tempCompany = _temp2.Substring(0, 1);
                    if (_temp2.Length > 1)
                    {
                        _temp2 = _temp2.Substring(1, _temp2.Length - 1);
                    }
                    else
                    {
                        _temp2 = "";
                    }

                    // SSCC reads only two fields after the filter, so nothing at dot position 3 of
                    // TDT is used.
                    System.Collections.BitArray binarySSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(_temp1, _temp2, _tempCompany, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binarySSCC96);
                    byte[] bytesSSCC96 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binarySSCC96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binarySSCC96);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    // The sscc-96 URI lines use crownTextBox4, the crownComboBox6 index and
                    // crownTextBox5, for example "0614141" + "." + "8" + "1234567890".
                    // crownTextBox7 never appears in them.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(_tempCompany);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.SGLN195:
                    // Index 15 selects the sgln-195 text in both string switches. The field layout
                    // matches SGLN96 below; only the encoder differs.
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    _temp3 = TDT.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray binarySGLN195 = rensaRelBinaryEncoding.SGLN195ToBinary(_temp1, _temp2, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binarySGLN195);
                    byte[] bytesSGLN195 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binarySGLN195);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binarySGLN195);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.SGLN96:
                    // Index 7 is one of two sgln-96 entries (6 and 7) in the string switches, and
                    // this method selects 7.
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    _temp3 = TDT.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray binarySGLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(_temp1, _temp2, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binarySGLN96);
                    byte[] bytesSGLN96 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binarySGLN96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binarySGLN96);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.GRAI96:
                    // Index 9 is the grai-96 entry this method selects. Entry 8 builds the same
                    // text, but this method never sets it.
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    _temp3 = TDT.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray binaryGRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(_temp1, _temp2, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binaryGRAI96);
                    byte[] bytesGRAI96 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryGRAI96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binaryGRAI96);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.GRAI170:
                    // Index 16 gives grai-170 text. The three-field layout and GRAIFilterValue are
                    // shared with GRAI96.
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    _temp3 = TDT.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray binaryGRAI170 = rensaRelBinaryEncoding.GRAI170ToBinary(_temp1, _temp2, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binaryGRAI170);
                    byte[] bytesGRAI170 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryGRAI170);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binaryGRAI170);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.GIAI202:
                    // Index 17 gives giai-202 text, which is built from crownTextBox4 and
                    // crownTextBox5 only.
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    // GIAI reads two fields after the filter. The third encoder argument is
                    // whatever crownTextBox7 held on entry, and it is written back there
                    // unchanged.
                    System.Collections.BitArray binaryGIAI202 = rensaRelBinaryEncoding.GIAI202ToBinary(_temp1, _temp2, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binaryGIAI202);
                    byte[] bytesGIAI202 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryGIAI202);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binaryGIAI202);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.GIAI96:
                    // Index 11 is the giai-96 entry this method selects. Entry 10 builds the same
                    // text, but this method never sets it.
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    System.Collections.BitArray binaryGIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(_temp1, _temp2, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binaryGIAI96);
                    byte[] bytesGIAI96 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryGIAI96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binaryGIAI96);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.GID96:
                    // Index 1 is the only gid entry in the string switches.
                    crownComboBox1.SelectedIndex = 1;
                    // GID carries no filter, so its three fields start at dot position 0 rather
                    // than 1, and GID96ToBinary takes no filter argument.
                    _temp1 = TDT.Split(':')[4].Split('.')[0];
                    _temp2 = TDT.Split(':')[4].Split('.')[1];
                    _temp3 = TDT.Split(':')[4].Split('.')[2];
                    System.Collections.BitArray binaryGID96 = rensaRelBinaryEncoding.GID96ToBinary(_temp1, _temp2, _temp3);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binaryGID96);
                    byte[] bytesGID96 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryGID96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binaryGID96);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    // crownComboBox7 is reset to 0 only here, after the fields are written,
                    // because no filter came from TDT. Neither gid URI line includes it.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.SGTIN198:
                    // Index 14 gives sgtin-198 text. The leading-digit split and field positions
                    // match SGTIN96; only the encoder differs.
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    _tempCompany = _temp2.Substring(0, 1);
                    if (_temp2.Length > 1)
                    {
                        _temp2 = _temp2.Substring(1, _temp2.Length - 1);
                    }
                    else
                    {
                        _temp2 = "";
                    }

                    _temp3 = TDT.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray binarySGTIN198 = rensaRelBinaryEncoding.SGTIN198ToBinary(_temp1, _temp2, _tempCompany, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binarySGTIN198);
                    byte[] bytesSGTIN198 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binarySGTIN198);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binarySGTIN198);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    // The split-off digit goes back to crownComboBox6 just as in SGTIN96, so the
                    // sgtin-198 lines rejoin it before crownTextBox5.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(_tempCompany);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.CPIVar:
                    // Index 34 is the cpi-var entry in both string switches.
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    // _tempCompany is fixed at "0" here. CPI_varToBinary does not take it, so its
                    // only effect is resetting crownComboBox6 to 0.
                    _tempCompany = "0";

                    _temp3 = TDT.Split(':')[4].Split('.')[3];
                    // Three fields at dot positions 1 to 3 go to CPI_varToBinary together with the
                    // CPIFilterValue cast of the filter index.
                    System.Collections.BitArray binaryCPIVar = rensaRelBinaryEncoding.CPI_varToBinary(_temp1, _temp2, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binaryCPIVar);
                    byte[] bytesCPIVar = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryCPIVar);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binaryCPIVar);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(_tempCompany);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.CPI96:
                    // Index 23 is the entry the string switches treat as cpi-96.
                    crownComboBox1.SelectedIndex = 23;
                    // The filter and three fields are read at the same positions as in CPIVar.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    _tempCompany = "0";

                    _temp3 = TDT.Split(':')[4].Split('.')[3];
                    // CPI96ToBinary also takes _tempCompany, fixed at "0", between _temp2 and
                    // _temp3, unlike the CPI var encoder above.
                    System.Collections.BitArray binaryCPI96 = rensaRelBinaryEncoding.CPI96ToBinary(_temp1, _temp2, _tempCompany, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binaryCPI96);
                    byte[] bytesCPI96 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryCPI96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binaryCPI96);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(_tempCompany);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.SGCN96:
                    // Index 24 gives sgcn-96 text from three fields after the filter, using
                    // SGCNFilterValue.
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    _temp3 = TDT.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray binarySGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(_temp1, _temp2, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binarySGCN96);
                    byte[] bytesSGCN96 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binarySGCN96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binarySGCN96);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.SylaVan:
                    // Index 40 leads both string switches to adi-var text. Unlike the other
                    // identity forms, that text also includes the crownComboBox7 index.
                    crownComboBox1.SelectedIndex = 40;
                    // The filter field is parsed twice, first with Convert.ToInt16 and then with
                    // Convert.ToInt32 into ADIFilter. Both give the same number, so crownComboBox7
                    // ends on that index either way.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    int ADIFilter = Convert.ToInt32(TDT.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = ADIFilter;
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    _temp3 = TDT.Split(':')[4].Split('.')[3];
                    // ADI_varToBinary gets the three fields at dot positions 1 to 3 and the
                    // ADIFilterValue cast of the filter index held by crownComboBox7.
                    System.Collections.BitArray binarySylaVan = rensaRelBinaryEncoding.ADI_varToBinary(_temp1, _temp2, _temp3,
                        (BarCode.drivers.RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binarySylaVan);
                    byte[] bytesSylaVan = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binarySylaVan);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binarySylaVan);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.ITIP110:
                    // Index 37 is the entry both string switches treat as itip-110.
                    crownComboBox1.SelectedIndex = 37;
                    // The filter comes from the first dot field, as in the other filtered schemes.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    // ITIP skips dot position 3: the value for crownTextBox7 comes from position
                    // 4. TDT therefore needs at least five dot fields here, and the field at
                    // position 3 is neither shown nor encoded.
                    _temp3 = TDT.Split(':')[4].Split('.')[4];
                    // The literals "0", "10" and "25" fill the encoder arguments between _temp2
                    // and _temp3. The string switches then put "1025", the same "10" and "25"
                    // joined, between crownTextBox5 and crownTextBox7.
                    System.Collections.BitArray binaryITIP110 = rensaRelBinaryEncoding.ITIP110ToBinary(_temp1, _temp2, "0", "10", "25", _temp3,
                      (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binaryITIP110);
                    byte[] bytesITIP110 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryITIP110);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binaryITIP110);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;
                case BarCodePrint.EPCT.ITIP212:
                    // Index 38 is the entry both string switches build itip-212 text for.
                    crownComboBox1.SelectedIndex = 38;
                    // The filter is read as in ITIP110.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(TDT.Split(':')[4].Split('.')[0]);
                    _temp1 = TDT.Split(':')[4].Split('.')[1];
                    _temp2 = TDT.Split(':')[4].Split('.')[2];
                    // As in ITIP110, crownTextBox7 gets dot position 4 and position 3 is skipped.
                    _temp3 = TDT.Split(':')[4].Split('.')[4];
                    // The fixed arguments "0", "10" and "25" match ITIP110; only the encoder
                    // differs.
                    System.Collections.BitArray binaryITIP212 = rensaRelBinaryEncoding.ITIP212ToBinary(_temp1, _temp2, "0", "10", "25", _temp3,
                      (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binaryITIP212);
                    byte[] bytesITIP212 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryITIP212);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binaryITIP212);
                    //显示至界面
                    crownTextBox4.Text = _temp1;
                    crownTextBox5.Text = _temp2;
                    crownTextBox7.Text = _temp3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binaryStr;
                    break;

                /////////////////////////扩展压缩区域////////////////////////
                case BarCodePrint.EPCT.CPIPlus:
                    // The Plus schemes skip field splitting and re-encoding. They select the entry
                    // and copy the input epc into crownTextBox9, leaving crownTextBox4, 5 and 7,
                    // crownComboBox7, crownComboBox6 and crownTextBox10 as they were. The string
                    // switches then show DecodeResultView and TDT for these entries instead of
                    // text built from the controls.
                    crownComboBox1.SelectedIndex = 35;
                    // crownTextBox9 gets the epc text exactly as passed in, not a re-encoded form,
                    // so it shows the caller's string unchanged.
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
                case BarCodePrint.EPCT.GSRNPPlus:
                    crownComboBox1.SelectedIndex = 32;
                    crownTextBox9.Text = epc;
                    break;
                // Index 33 has no case in the second switch, so the lines set by the first switch
                // stay: DecodeResultView first, then TDT.
                case BarCodePrint.EPCT.GDTIPlus:
                    crownComboBox1.SelectedIndex = 33;
                    crownTextBox9.Text = epc;
                    break;
                // Index 25 is the one entry whose two output lines the second switch swaps, so TDT
                // is shown first for SGTINPlus.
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
                    /////////////////////////扩展压缩区域////////////////////////
            }

            // TestView and PurView start empty. An index with no text, such as 0, therefore leaves
            // crownTextBox3 holding just a line break.
            string TestView = "";
            string PurView = "";
            // The switches key on the control's index, not on ePCT. If ePCT matched no case above,
            // the index left from earlier selects the text, built from whatever the boxes already
            // hold. This method never selects indices 2, 4, 6, 8, 10, 12 or 13, though both
            // switches handle them.
            int i = crownComboBox1.SelectedIndex;
            switch (i)
            {
                case 1:
                    // Identity forms join the box texts with '.' and include no filter. For
                    // example, gid with boxes "95100000", "12345" and "400" gives
                    // "urn:epc:id:gid:95100000.12345.400".
                    TestView = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // The crownComboBox6 index is written directly before crownTextBox5 with no
                    // separator. This rejoins the leading digit split off in the SGTIN cases, so 8
                    // and "12345" give "812345".
                    TestView = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    TestView = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    TestView = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // sscc identity text has two dot fields, and crownTextBox7 is not part of it.
                    TestView = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    TestView = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    TestView = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    TestView = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    TestView = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    TestView = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    TestView = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    TestView = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    // giai identity text uses only crownTextBox4 and crownTextBox5.
                    TestView = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    TestView = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    TestView = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // usdod text joins crownTextBox4 and crownTextBox7 and skips crownTextBox5.
                    TestView = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    TestView = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    TestView = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    TestView = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    TestView = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // gsrn identity text has two dot fields from crownTextBox4 and crownTextBox5.
                    TestView = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    TestView = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    TestView = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    TestView = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // For the Plus entries the first switch fills both lines from the decoder
                    // strings rather than from the controls. The second switch assigns them again
                    // for every Plus index except 33.
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 26:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 27:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 28:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 29:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 30:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 31:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 32:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 33:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 34:
                    // cpi-var identity text joins the three boxes without the filter.
                    TestView = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 36:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 38:
                    // There is no dot between crownTextBox5, "1025" and crownTextBox7. Boxes "AB",
                    // "CD" and "EF" give "urn:epc:id:itip-212:AB.CD1025EF".
                    TestView = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 37:
                    TestView = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 40:
                    // adi-var is the only identity form here that starts with the filter index, so
                    // both of its lines carry it.
                    TestView = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 0 adds no text, so both lines stay empty.
                case 0:
                    break;
            }
            // i is read again from crownComboBox1. Nothing between the two switches changes that
            // control, so both switches see the same index.
            i = crownComboBox1.SelectedIndex;
            switch (i)
            {
                case 1:
                    // Tag forms insert the crownComboBox7 index as the first dot field, except gid
                    // and usdod, which omit it.
                    PurView = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // With filter 3, crownTextBox4 "0614141", crownComboBox6 at 8, crownTextBox5
                    // "12345" and crownTextBox7 "6789", this gives
                    // "urn:epc:tag:sgtin-96:3.0614141.812345.6789", matching the sample TDT the
                    // fields were read from.
                    PurView = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    PurView = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    PurView = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // The sscc tag form is the identity form with the filter index added in front.
                    PurView = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    PurView = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    PurView = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    PurView = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    PurView = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    PurView = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    PurView = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    PurView = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    // The giai tag form adds the filter before the two box fields.
                    PurView = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    PurView = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    PurView = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod tag text differs from the identity text only in its prefix, and
                    // has no filter.
                    PurView = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    PurView = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    PurView = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    PurView = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    PurView = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // The gsrn tag text carries the filter and two fields; crownTextBox7 is still
                    // left out.
                    PurView = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    PurView = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    PurView = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    PurView = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 25 reverses the order set by the first switch: TDT goes to the first line
                // and DecodeResultView to the second.
                case 25:
                    TestView = TDT;
                    PurView = DecodeResultView;
                    break;
                // Indices 26 to 32, 35, 36 and 39 repeat the first switch's assignments, so this
                // switch leaves their lines as they were.
                case 26:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 27:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 28:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 29:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 30:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 31:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 32:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                // The cpi-var tag text adds the filter index in front of the three box fields.
                case 34:
                    PurView = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 36:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 37:
                    // The filter index comes before the text-box values. The literal "1025" follows
                    // crownTextBox5 as in the identity form.
                    PurView = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    // The itip-212 tag text has the same layout as itip-110, with the filter first
                    // and "1025" between crownTextBox5 and crownTextBox7.
                    PurView = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    TestView = DecodeResultView;
                    PurView = TDT;
                    break;
                case 40:
                    // The adi-var tag text matches the identity text except for the prefix, since
                    // both already include the filter index.
                    PurView = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 0 leaves PurView empty here too.
                case 0:
                    break;
            }
            // The first line is TestView and the second PurView, separated by Environment.NewLine.
            // This replaces any earlier contents of crownTextBox3.
            crownTextBox3.Text = TestView + Environment.NewLine + PurView;
        }
    }
}
