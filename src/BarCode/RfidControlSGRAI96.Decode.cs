/*
 * Decodes an RFID tag's EPC, given as hex text, and loads its fields into this form. The tag's
 * first byte picks a case that sets the scheme combo (crownComboBox1) and the filter combo
 * (crownComboBox7), and splits the decoder's text output into fields. The case writes those fields
 * to crownTextBox4, crownTextBox5, crownTextBox7 and crownComboBox6, then re-encodes them so their
 * hex and binary forms fill crownTextBox9 and crownTextBox10. Two later switches on
 * crownComboBox1's index read those controls back to build an id string and a tag string, which
 * crownTextBox3 then shows. The header switch must therefore write the controls before those
 * switches run. A header with no case, or an empty one, leaves the controls unchanged, so the
 * strings are rebuilt from the form's earlier state.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using System;
using System.Collections;
using System.Security.Policy;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGRAI96 : ReaLTaiizor.Forms.LostForm
    {

        /// <summary>
        /// Takes the EPC as hex text and returns nothing; all results land in form controls. If the
        /// converted byte array is empty, reading bUII[0] throws IndexOutOfRangeException. A case
        /// can also throw if the decoded text has fewer colon or dot fields than it indexes, or if
        /// its filter field is not numeric. A header with no matching code still reaches the final
        /// switches, which rebuild crownTextBox3 from whatever the form already holds.
        /// </summary>
        private void DeCoding(string epc)
        {
            // A fresh decoder is made on every call and nothing from it outlives the call; the
            // same holds for the encoder below.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // The byte array has two uses: the decoder reads it, and its first element picks the
            // header case in the switch below.
            Byte[] bUII = HexString2Bytes(epc);

            // The decoded text is the only source of the tag's field values. The cases take its
            // fifth colon-separated field and split that on dots. For example, a fifth field of
            // "1.0614141.812345.6789" gives filter "1", strChainFlag "0614141", strLocation
            // "812345" and strSerial "6789".
            string g_unifiedCode = rensaRelBinaryDecoding.DeCoding2TagFormat(bUII);

            // The encoder's output only feeds the two display boxes, crownTextBox9 and
            // crownTextBox10. The id and tag strings built at the end never read it.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // Going by what the cases assign, strCompany receives the encoded bits as a string of
            // binary digits and strProduct receives the same bits in hex. Both stay empty when no
            // case runs, but nothing reads them outside the cases.
            string strCompany = "";
            string strProduct = "";
            // These start from whatever is on the form. Cases that never assign strSerial (GSRN,
            // GSRNP, SSCC, GIAI) re-encode and display the serial already in crownTextBox7,
            // not one taken from the tag.
            string strChainFlag = crownTextBox4.Text;
            string strLocation = crownTextBox5.Text;
            string strSerial = crownTextBox7.Text;
            // Interpolating an empty string and adding the int turns the current crownComboBox6
            // index into text. No case reads this starting value, because every case that passes
            // strPart to an encoder first overwrites it with a digit split from strLocation.
            string strPart = $"" + crownComboBox6.SelectedIndex;



            // Switches on the tag's first byte. Apart from 0x35, each case with code follows the
            // same order: set the scheme index, set the filter from dot field 0, take the
            // remaining fields, re-encode them, and write fields and encodings back to the form.
            // Headers 0x2F and 0xF0 to 0xFE have empty cases, and any other byte has no case at
            // all; in both situations the form is left untouched.
            switch (bUII[0])
            {
                // Header 0x3E selects scheme index 20 and the GDTI174 encoder. Its four dot fields
                // are read in order as filter, strChainFlag, strLocation and strSerial.
                case 0x3E:
                    crownComboBox1.SelectedIndex = 20;
                    // The filter digit becomes a crownComboBox7 position and is later cast
                    // straight to the scheme's filter enum, so the combo's item order must match
                    // the enum values. For example, field "3" selects position 3 and passes
                    // (GDTIFilterValue)3. A non-numeric field makes Convert.ToInt16 throw
                    // FormatException.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[3];
                    // The encoder works from the parsed fields, not from bUII, so the hex in
                    // crownTextBox9 is whatever the encoder produces for these values. That is not
                    // necessarily the exact input string.
                    BitArray g_GDTINewBitArray = rensaRelBinaryEncoding.GDTI174ToBinary(strChainFlag, strLocation, strSerial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    // BitArray2BinaryString and BitArray2HexString render the same BitArray, once
                    // as binary digits and once as hex, for crownTextBox10 and crownTextBox9
                    // respectively.
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_GDTINewBitArray);
                    byte[] bData1 = RensaRelCommon.BitArray2Bytes(g_GDTINewBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_GDTINewBitArray);
                    this.crownComboBox1.SelectedIndex = 20;
                    // Writing the fields back into the controls is needed for the later switches,
                    // which read crownTextBox4, crownTextBox5, crownTextBox7 and the combo indexes
                    // rather than these locals.
                    this.crownTextBox4.Text = strChainFlag;
                    this.crownTextBox5.Text = strLocation;
                    this.crownTextBox7.Text = strSerial;
                    // Schemes whose fields carry no split-off leading digit reset crownComboBox6
                    // to position 0. The GDTI id and tag strings built later do not read
                    // crownComboBox6.
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = strProduct;
                    this.crownTextBox10.Text = strCompany;
                    break;
                // Header 0x3A has the same four-field layout as 0x3E but uses scheme index 19 and
                // the GDTI113 encoder.
                case 0x3A:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[3];
                    BitArray g_GDTI113BitArray = rensaRelBinaryEncoding.GDTI113ToBinary(strChainFlag, strLocation, strSerial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_GDTI113BitArray);
                    byte[] bData2 = RensaRelCommon.BitArray2Bytes(g_GDTI113BitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_GDTI113BitArray);
                    this.crownComboBox1.SelectedIndex = 19;
                    this.crownTextBox4.Text = strChainFlag;
                    this.crownTextBox5.Text = strLocation;
                    this.crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = strProduct;
                    this.crownTextBox10.Text = strCompany;
                    break;
                // Header 0x2C also uses the four-field GDTI layout, here with scheme index 18 and
                // the GDTI96 encoder.
                case 0x2C:
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[3];
                    BitArray g_GDTI96BitArray = rensaRelBinaryEncoding.GDTI96ToBinary(strChainFlag, strLocation, strSerial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_GDTI96BitArray);
                    byte[] bData3 = RensaRelCommon.BitArray2Bytes(g_GDTI96BitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_GDTI96BitArray);
                    this.crownComboBox1.SelectedIndex = 18;
                    this.crownTextBox4.Text = strChainFlag;
                    this.crownTextBox5.Text = strLocation;
                    this.crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = strProduct;
                    this.crownTextBox10.Text = strCompany;
                    break;
                // Header 0x2D selects scheme index 21 and the GSRN96 encoder and reads only dot
                // fields 0 to 2. strSerial keeps the crownTextBox7 text it started with, so
                // writing it back leaves that box as it was.
                case 0x2D:
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    // The filter index is cast to GSRNFilterValue; the GSRNP case below reuses the
                    // same enum.
                    BitArray g_GSRNBitArray = rensaRelBinaryEncoding.GSRN96ToBinary(strChainFlag, strLocation, strSerial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_GSRNBitArray);
                    byte[] bData4 = RensaRelCommon.BitArray2Bytes(g_GSRNBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_GSRNBitArray);
                    this.crownTextBox4.Text = strChainFlag;
                    this.crownTextBox5.Text = strLocation;
                    this.crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = strProduct;
                    this.crownTextBox10.Text = strCompany;
                    break;
                // Header 0x2E has the same three-field layout as 0x2D but uses scheme index 22 and
                // the GSRNP encoder.
                case 0x2E:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    BitArray g_GSRNBitArray1 = rensaRelBinaryEncoding.GSRNPToBinary(strChainFlag, strLocation, strSerial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_GSRNBitArray1);
                    byte[] bData5 = RensaRelCommon.BitArray2Bytes(g_GSRNBitArray1);
                    strProduct = RensaRelCommon.BitArray2HexString(g_GSRNBitArray1);
                    this.crownTextBox4.Text = strChainFlag;
                    this.crownTextBox5.Text = strLocation;
                    this.crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = strProduct;
                    this.crownTextBox10.Text = strCompany;
                    break;
                // Header 0x30 selects scheme index 3 and SGTIN96. Dot field 2 starts with an extra
                // digit that is moved into strPart, and from there into crownComboBox6, before the
                // rest is used as strLocation.
                case 0x30:
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    // The first character is split off as strPart. For example, "812345" gives
                    // strPart "8" and strLocation "12345", while a lone "8" leaves strLocation as
                    // an empty string. An empty field 2 makes Substring(0, 1) throw
                    // ArgumentOutOfRangeException.
                    strPart = strLocation.Substring(0, 1);
                    if (strLocation.Length > 1)
                    {
                        strLocation = strLocation.Substring(1, strLocation.Length - 1);
                    }
                    else
                    {
                        strLocation = "";
                    }
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[3];
                    // The encoder gets strPart as text, while crownComboBox6 gets it below as a
                    // number.
                    BitArray g_SGTINBitArray = rensaRelBinaryEncoding.SGTIN96ToBinary(strChainFlag, strLocation, strPart, strSerial, (SGTINFilterValue)crownComboBox7.SelectedIndex);//EPC新编码区编码区
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_SGTINBitArray);
                    byte[] bData = RensaRelCommon.BitArray2Bytes(g_SGTINBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_SGTINBitArray);
                    crownTextBox4.Text = strChainFlag;
                    crownTextBox5.Text = strLocation;
                    crownTextBox7.Text = strSerial;
                    // Convert.ToInt32 throws if the split-off character is not a digit, and the
                    // resulting index must fall within crownComboBox6's items. The later switches
                    // put this index directly in front of crownTextBox5's text, which rejoins the
                    // field, for example 8 and "12345" back into "812345".
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(strPart);
                    crownTextBox9.Text = strProduct;
                    crownTextBox10.Text = strCompany;
                    break;
                // Header 0x31 selects scheme index 5 and SSCC96. It splits the leading digit like
                // 0x30 but reads no serial from the tag; only filter, strChainFlag and strLocation
                // are taken.
                case 0x31:
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    strPart = strLocation.Substring(0, 1);
                    if (strLocation.Length > 1)
                    {
                        strLocation = strLocation.Substring(1, strLocation.Length - 1);
                    }
                    else
                    {
                        strLocation = "";
                    }
                    // strSerial here still holds the form's crownTextBox7 text. The id and tag
                    // strings for index 5 leave crownTextBox7 out entirely.
                    BitArray g_SSCCBitArray = rensaRelBinaryEncoding.SSCC96ToBinary(strChainFlag, strLocation, strPart, strSerial, (SSCCFilterValue)crownComboBox7.SelectedIndex);//EPC新编码区编码区
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_SSCCBitArray);
                    byte[] bData10 = RensaRelCommon.BitArray2Bytes(g_SSCCBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_SSCCBitArray);
                    crownTextBox4.Text = strChainFlag;
                    crownTextBox5.Text = strLocation;
                    crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(strPart);
                    crownTextBox9.Text = strProduct;
                    crownTextBox10.Text = strCompany;
                    break;
                // Header 0x39 selects scheme index 15 and SGLN195, and reads four plain dot fields
                // with no leading-digit split.
                case 0x39:
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[3];
                    BitArray g_SGLNNewBitArray = rensaRelBinaryEncoding.SGLN195ToBinary(strChainFlag, strLocation, strSerial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_SGLNNewBitArray);
                    byte[] bData6 = RensaRelCommon.BitArray2Bytes(g_SGLNNewBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_SGLNNewBitArray);
                    crownTextBox4.Text = strChainFlag;
                    crownTextBox5.Text = strLocation;
                    crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strProduct;
                    crownTextBox10.Text = strCompany;
                    break;
                // Header 0x32 selects scheme index 7 and SGLN96, using the same four-field layout
                // as 0x39.
                case 0x32:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[3];
                    BitArray g_SGLNBitArray = rensaRelBinaryEncoding.SGLN96ToBinary(strChainFlag, strLocation, strSerial, (SGLNFilterValue)crownComboBox7.SelectedIndex);//EPC新编码区编码区
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_SGLNBitArray);
                    byte[] bData7 = RensaRelCommon.BitArray2Bytes(g_SGLNBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_SGLNBitArray);
                    crownTextBox4.Text = strChainFlag;
                    crownTextBox5.Text = strLocation;
                    crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strProduct;
                    crownTextBox10.Text = strCompany;
                    break;
                // Header 0x33 selects scheme index 9 and GRAI96; its fields are filter,
                // strChainFlag, strLocation and strSerial.
                case 0x33:
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[3];
                    BitArray g_GRAIBitArray = rensaRelBinaryEncoding.GRAI96ToBinary(strChainFlag, strLocation, strSerial, (GRAIFilterValue)crownComboBox7.SelectedIndex); //EPC新编码区编码区
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_GRAIBitArray);
                    byte[] bData8 = RensaRelCommon.BitArray2Bytes(g_GRAIBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_GRAIBitArray);
                    crownTextBox4.Text = strChainFlag;
                    crownTextBox5.Text = strLocation;
                    crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strProduct;
                    crownTextBox10.Text = strCompany;
                    break;
                // Header 0x37 selects scheme index 16 and GRAI170, laid out like 0x33.
                case 0x37:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[3];
                    BitArray g_GRAINewBitArray = rensaRelBinaryEncoding.GRAI170ToBinary(strChainFlag, strLocation, strSerial, (GRAIFilterValue)crownComboBox7.SelectedIndex); //EPC新编码区编码区
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_GRAINewBitArray);
                    byte[] bData9 = RensaRelCommon.BitArray2Bytes(g_GRAINewBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_GRAINewBitArray);
                    crownTextBox4.Text = strChainFlag;
                    crownTextBox5.Text = strLocation;
                    crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strProduct;
                    crownTextBox10.Text = strCompany;
                    break;
                // Header 0x38 selects scheme index 17 and GIAI202 and reads only filter,
                // strChainFlag and strLocation. The giai-202 id and tag strings below ignore
                // crownTextBox7, so the kept serial text does not show in them.
                case 0x38:
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    BitArray g_GIAINewBitArray = rensaRelBinaryEncoding.GIAI202ToBinary(strChainFlag, strLocation, strSerial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_GIAINewBitArray);
                    byte[] bData11 = RensaRelCommon.BitArray2Bytes(g_GIAINewBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_GIAINewBitArray);
                    this.crownTextBox4.Text = strChainFlag;
                    this.crownTextBox5.Text = strLocation;
                    this.crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = strProduct;
                    this.crownTextBox10.Text = strCompany;
                    break;
                // Header 0x34 selects scheme index 11 and GIAI96, with the same three-field layout
                // as 0x38.
                case 0x34:
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    BitArray g_GIAIBitArray = rensaRelBinaryEncoding.GIAI96ToBinary(strChainFlag, strLocation, strSerial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_GIAIBitArray);
                    byte[] bData12 = RensaRelCommon.BitArray2Bytes(g_GIAIBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_GIAIBitArray);
                    this.crownTextBox4.Text = strChainFlag;
                    this.crownTextBox5.Text = strLocation;
                    this.crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = strProduct;
                    this.crownTextBox10.Text = strCompany;
                    break;
                // Header 0x35 selects scheme index 1 and GID96. Its dot fields carry no filter, so
                // strChainFlag, strLocation and strSerial are fields 0, 1 and 2, and
                // crownComboBox7 is set to 0 instead of being read.
                case 0x35:
                    crownComboBox1.SelectedIndex = 1;
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[0];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[2];
                    // GID96ToBinary takes no filter argument, which matches the gid strings below
                    // that print no filter index.
                    BitArray g_GIDBitArray = rensaRelBinaryEncoding.GID96ToBinary(strChainFlag, strLocation, strSerial);
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_GIDBitArray);
                    byte[] bData13 = RensaRelCommon.BitArray2Bytes(g_GIDBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_GIDBitArray);
                    crownTextBox4.Text = strChainFlag;
                    crownTextBox5.Text = strLocation;
                    crownTextBox7.Text = strSerial;
                    crownComboBox7.SelectedIndex = 0;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strProduct;
                    crownTextBox10.Text = strCompany;
                    break;
                // Header 0x36 selects scheme index 14 and SGTIN198. It splits the leading digit
                // from strLocation exactly as 0x30 does, then reads the serial from dot field 3.
                case 0x36:
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    strPart = strLocation.Substring(0, 1);
                    if (strLocation.Length > 1)
                    {
                        strLocation = strLocation.Substring(1, strLocation.Length - 1);
                    }
                    else
                    {
                        strLocation = "";
                    }
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[3];////EPC新编码区编码区
                    BitArray g_SGTINNewBitArray = rensaRelBinaryEncoding.SGTIN198ToBinary(strChainFlag, strLocation, strPart, strSerial, (SGTINFilterValue)crownComboBox7.SelectedIndex);//EPC新编码区编码区
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_SGTINNewBitArray);
                    byte[] bData14 = RensaRelCommon.BitArray2Bytes(g_SGTINNewBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_SGTINNewBitArray);
                    crownTextBox4.Text = strChainFlag;
                    crownTextBox5.Text = strLocation;
                    crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(strPart);
                    crownTextBox9.Text = strProduct;
                    crownTextBox10.Text = strCompany;
                    break;
                // Header 0x3D selects scheme index 34 and CPI_var. It splits the leading digit
                // into strPart like the SGTIN cases, and that digit ends up in crownComboBox6.
                case 0x3D:
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    strPart = strLocation.Substring(0, 1);
                    if (strLocation.Length > 1)
                    {
                        strLocation = strLocation.Substring(1, strLocation.Length - 1);
                    }
                    else
                    {
                        strLocation = "";
                    }
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[3];////EPC新编码区编码区
                    BitArray g_CPIvarBitArray = rensaRelBinaryEncoding.CPI_varToBinary(strChainFlag, strLocation, strSerial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_CPIvarBitArray);
                    byte[] bData15 = RensaRelCommon.BitArray2Bytes(g_CPIvarBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_CPIvarBitArray);
                    crownTextBox4.Text = strChainFlag;
                    crownTextBox5.Text = strLocation;
                    crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(strPart);
                    crownTextBox9.Text = strProduct;
                    crownTextBox10.Text = strCompany;
                    break;
                // Header 0x3C selects scheme index 23 and CPI96, whose encoder receives strPart in
                // the same way as the SGTIN encoders.
                case 0x3C:
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    strPart = strLocation.Substring(0, 1);
                    if (strLocation.Length > 1)
                    {
                        strLocation = strLocation.Substring(1, strLocation.Length - 1);
                    }
                    else
                    {
                        strLocation = "";
                    }
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[3];////EPC新编码区编码区
                    BitArray g_CPIBitArray = rensaRelBinaryEncoding.CPI96ToBinary(strChainFlag, strLocation, strPart, strSerial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_CPIBitArray);
                    byte[] bData16 = RensaRelCommon.BitArray2Bytes(g_CPIBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_CPIBitArray);
                    crownTextBox4.Text = strChainFlag;
                    crownTextBox5.Text = strLocation;
                    crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(strPart);
                    crownTextBox9.Text = strProduct;
                    crownTextBox10.Text = strCompany;
                    break;
                // Header 0x3F selects scheme index 24 and SGCN96, and reads four plain dot fields.
                case 0x3F:
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[3];
                    BitArray g_SGCNBitArray = rensaRelBinaryEncoding.SGCN96ToBinary(strChainFlag, strLocation, strSerial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_SGCNBitArray);
                    byte[] bData17 = RensaRelCommon.BitArray2Bytes(g_SGCNBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_SGCNBitArray);
                    this.crownTextBox4.Text = strChainFlag;
                    this.crownTextBox5.Text = strLocation;
                    this.crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = strProduct;
                    this.crownTextBox10.Text = strCompany;
                    break;

                // Header 0x3B selects scheme index 40 and ADI_var. Its filter index also leads the
                // adi-var id and tag strings below, which print crownComboBox7's index.
                case 0x3B:
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    int cboCompanyPrefixIndexNum = Convert.ToInt32(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = cboCompanyPrefixIndexNum;
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[3];
                    BitArray g_ADIBitArray = rensaRelBinaryEncoding.ADI_varToBinary(strChainFlag, strLocation, strSerial, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_ADIBitArray);
                    byte[] bData18 = RensaRelCommon.BitArray2Bytes(g_ADIBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_ADIBitArray);
                    this.crownTextBox4.Text = strChainFlag;
                    this.crownTextBox5.Text = strLocation;
                    this.crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = strProduct;
                    this.crownTextBox10.Text = strCompany;
                    break;

                // Header 0x40 selects scheme index 37 and ITIP110. The serial comes from dot field
                // 4, and field 3 is not read. The encoder receives three fixed text arguments
                // between strLocation and strSerial instead of values taken from the tag.
                case 0x40:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[4];
                    BitArray g_ITIPBitArray = rensaRelBinaryEncoding.ITIP110ToBinary(strChainFlag, strLocation, "0", "10", "25", strSerial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_ITIPBitArray);
                    byte[] bData19 = RensaRelCommon.BitArray2Bytes(g_ITIPBitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_ITIPBitArray);
                    this.crownTextBox4.Text = strChainFlag;
                    this.crownTextBox5.Text = strLocation;
                    this.crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = strProduct;
                    this.crownTextBox10.Text = strCompany;
                    break;

                // Header 0x41 selects scheme index 38 and ITIP212, with the same field positions
                // and fixed encoder arguments as 0x40.
                case 0x41:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(g_unifiedCode.Split(':')[4].Split('.')[0]);
                    strChainFlag = g_unifiedCode.Split(':')[4].Split('.')[1];
                    strLocation = g_unifiedCode.Split(':')[4].Split('.')[2];
                    strSerial = g_unifiedCode.Split(':')[4].Split('.')[4];
                    BitArray g_ITIP2BitArray = rensaRelBinaryEncoding.ITIP212ToBinary(strChainFlag, strLocation, "0", "10", "25", strSerial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    strCompany = RensaRelCommon.BitArray2BinaryString(g_ITIP2BitArray);
                    byte[] bData20 = RensaRelCommon.BitArray2Bytes(g_ITIP2BitArray);
                    strProduct = RensaRelCommon.BitArray2HexString(g_ITIP2BitArray);
                    this.crownTextBox4.Text = strChainFlag;
                    this.crownTextBox5.Text = strLocation;
                    this.crownTextBox7.Text = strSerial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = strProduct;
                    this.crownTextBox10.Text = strCompany;
                    break;
                // These headers have cases that do nothing. The form keeps its previous values,
                // and the switches below rebuild crownTextBox3 from them.
                case 0x2F:
                    break;
                case 0xf0:
                    break;
                case 0xf1:
                    break;
                case 0xf2:
                    break;
                case 0xf3:
                    break;
                case 0xf4:
                    break;
                case 0xf5:
                    break;
                case 0xf6:
                    break;
                case 0xf7:
                    break;
                case 0xf8:
                    break;
                case 0xf9:
                    break;
                case 0xfa:
                    break;
                case 0xfb:
                    break;
                case 0xfc:
                    break;
                case 0xfd:
                    break;
                case 0xfe:
                    break;
            }
            //---------------------------------
            string strClassCode = "";
            // strCPC holds the result of BarCodeHelper.EAN13_CRC_TEST for the web-address indexes.
            // It is shared by both switches and reassigned right before each use, so no value
            // carries over from the first switch to the second.
            string strCPC = "";
            // Builds the id string from the form's controls rather than the locals, so it reflects
            // what the header case wrote back or, if no case ran, what was already there. Index 0
            // and any unlisted index leave strClassCode empty. Several index pairs build identical
            // strings: 2 and 3, 4 and 5, 6 and 7, 8 and 9, 10 and 11, 12 and 13, 25 and 26, 37 and
            // 38.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    strClassCode = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // crownComboBox6's index goes directly before crownTextBox5's text with no
                    // separator, which rejoins the digit the first switch split off. For example,
                    // index 8 and "12345" give "812345".
                    strClassCode = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    strClassCode = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    strClassCode = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // The sscc strings end after the rejoined strLocation; crownTextBox7 is not
                    // part of them.
                    strClassCode = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:
                    strClassCode = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 6:
                    strClassCode = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    strClassCode = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    strClassCode = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    strClassCode = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    strClassCode = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    strClassCode = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    // The giai strings carry only strChainFlag and strLocation.
                    strClassCode = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    strClassCode = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    strClassCode = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod strings use crownTextBox4 and crownTextBox7 and skip
                    // crownTextBox5.
                    strClassCode = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    strClassCode = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    strClassCode = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    strClassCode = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    strClassCode = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // The gsrn and gsrnp id strings use two fields, with no serial.
                    strClassCode = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    strClassCode = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    strClassCode = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    strClassCode = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // Indexes 25 to 36, except 34, build web addresses instead of URNs. No header
                    // case above sets any of these indexes. Several of them first pass the
                    // concatenated crownTextBox4 and crownTextBox5 text through
                    // BarCodeHelper.EAN13_CRC_TEST and insert its result.
                    strCPC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strClassCode = "https://id.gs1.org/01/0" + strCPC + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    strCPC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strClassCode = "https://id.gs1.org/01/0" + strCPC + "/21/" + crownTextBox7.Text;
                    break;
                case 27:
                    // Index 27 joins the two texts after a fixed "0" with no helper call.
                    strClassCode = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    strCPC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strClassCode = "https://id.gs1.org/414/" + strCPC + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    strCPC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strClassCode = "https://id.gs1.org/8003/0" + strCPC + crownTextBox7.Text;
                    break;
                case 30:
                    strClassCode = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    strClassCode = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    strClassCode = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    strCPC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strClassCode = "https://id.gs1.org/253/" + strCPC + crownTextBox7.Text;
                    break;
                case 34:
                    strClassCode = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    strClassCode = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    strCPC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strClassCode = "https://id.gs1.org/8010/" + strCPC + crownTextBox7.Text;
                    break;
                case 37:
                    // The itip id string starts with crownComboBox7's index, then strChainFlag,
                    // then crownTextBox5 followed directly by the fixed text "1025" and
                    // crownTextBox7, with no separators between those last three.
                    strClassCode = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    strClassCode = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    // Index 39 builds one digit-like string from the filter index, both text
                    // fields and "1025", placed before the "/21/" segment and the serial.
                    string strITIp = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text+ "1025";
                    strClassCode = "https://id.gs1.org/8006/" + strITIp + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    // The adi-var id string is the only id string here that starts with the filter
                    // index as a dot-separated field.
                    strClassCode = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 0:
                    break;
            }
            //---------------------------------
            string strLabel = "";
            // Builds the tag URI from the same crownComboBox1 index. It compares against the EPCT
            // values, the same combo positions used in the first switch. Unlike the id URIs, most tag URIs lead with the filter index.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    // The gid tag string carries no filter index, matching the GID header case,
                    // which reads none.
                    strLabel = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // The order is filter index, strChainFlag, crownComboBox6's index glued to
                    // crownTextBox5, then the serial. For example, 1, "0614141", 8, "12345" and
                    // "6789" give "urn:epc:tag:sgtin-96:1.0614141.812345.6789", which reproduces
                    // the field text traced at the decoder call.
                    strLabel = $"urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    strLabel = $"urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 14:
                    strLabel = $"urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // The sscc tag strings print the filter index first, then omit crownTextBox7
                    // just as the id form does.
                    strLabel = $"urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:
                    strLabel = $"urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 6:
                    strLabel = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    strLabel = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    strLabel = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    strLabel = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    strLabel = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    strLabel = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    strLabel = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    strLabel = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    strLabel = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod tag strings, like the gid one, carry no filter index.
                    strLabel = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    strLabel = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    strLabel = $"urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    strLabel = $"urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    strLabel = $"urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // The gsrn and gsrnp tag strings add the filter index in front of the same two
                    // fields as their id form.
                    strLabel = $"urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    strLabel = $"urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    strLabel = $"urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    strLabel = $"urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // For indexes 25 to 33, 35 and 36, the tag switch builds the same web
                    // addresses as the id switch, so both lines of crownTextBox3 come out
                    // identical.
                    strCPC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strLabel = "https://id.gs1.org/01/0" + strCPC + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    strCPC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strLabel = "https://id.gs1.org/01/0" + strCPC + "/21/" + crownTextBox7.Text;
                    break;
                case 27:
                    strLabel = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    strCPC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strLabel = "https://id.gs1.org/414/" + strCPC + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    strCPC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strLabel = "https://id.gs1.org/8003/0" + strCPC + crownTextBox7.Text;
                    break;
                case 30:
                    strLabel = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    strLabel = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    strLabel = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    strCPC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strLabel = "https://id.gs1.org/253/" + strCPC + crownTextBox7.Text;
                    break;
                case 34:
                    // Unlike its id form, the cpi-var tag string begins with the filter index.
                    strLabel = $"urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    strLabel = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    strCPC = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    strLabel = "https://id.gs1.org/8010/" + strCPC + crownTextBox7.Text;
                    break;
                case 37:
                    // crownComboBox7's index appears twice at the start of the itip tag string,
                    // followed by the same layout as the itip id string.
                    strLabel = $"urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    strLabel = $"urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    // Index 39 builds the same string as in the id switch, so its two output lines
                    // match.
                    string strITIp2 = crownComboBox7.SelectedIndex.ToString()+ crownTextBox4.Text + crownTextBox5.Text + "1025";
                    strLabel = "https://id.gs1.org/8006/" + strITIp2 + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    strLabel = $"urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 0 leaves strLabel empty, as does any unlisted index.
                case 0:
                    break;
            }
            // Shows the id string and the tag string on two lines. When the scheme index matches
            // neither switch, crownTextBox3 receives only the line break.
            crownTextBox3.Text = strClassCode + Environment.NewLine + strLabel;

        }
    }
}
