/*
 * Turns a hex EPC string into the form's fields and URIs. The hex is made into bytes, the decoder
 * renders those bytes as colon-and-dot text, and the first byte selects one header case. Each
 * matched case reads the filter and code fields out of that text, sets the scheme index in
 * crownComboBox1 and the filter index in crownComboBox7, re-encodes the fields through
 * RensaRelBinaryEncoding and shows the resulting bits and hex. Two later switches read only the
 * form controls, never the decoded text, to build an id URI and a tag URI for crownTextBox3, so
 * the header switch must run before them.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using System;
using System.Collections;
using System.Text;

namespace BarCode
{
    public partial class RfidControlDSgtinPlus
    {

        /// <summary>
        /// Decodes one EPC given as hex text and fills the form from it. Nothing is returned; every
        /// result is written into controls. Failing input surfaces as exceptions rather than as a
        /// message: an empty byte array, decoded text with too few parts, a non-numeric filter or
        /// check digit, or an empty second field in the check digit cases each throw. Because the
        /// URI switches read crownComboBox1 after the header switch, the scheme index that the
        /// header switch sets decides which URI format is built.
        /// </summary>
        private void DeCoding(string epc)
        {
            // Used once, to turn the bytes into the text that every case splits. Its output is the
            // only source of the field values.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();

            byte[] data;
            // HexString2Bytes turns the hex text into bytes. Only the first byte is used directly,
            // and only to choose the case; the whole array goes to the decoder.
            data = HexString2Bytes(epc);

            //抓取header碼出來
            string rawData;
            // Every case reads this text as rawData.Split(':')[4].Split('.'), so the decoder's
            // text must have at least five colon parts. The fifth part must also hold enough dot
            // fields for the case that reads it. With fewer parts or fields the indexing throws
            // IndexOutOfRangeException before any control is changed in that case, apart from
            // crownComboBox1, which is set first.
            rawData = rensaRelBinaryDecoding.DeCoding2TagFormat(data);

            // Encodes the decoded fields back to bits. The bit and hex boxes therefore show this
            // encoder's output for the fields, not the epc argument as it was passed in.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();

            // Both strings are assigned only inside a matched case. They are shown in
            // crownTextBox10 and crownTextBox9 from there.
            string binaryData = "";
            string hexData = "";

            //main code
            string code1 = crownTextBox4.Text;
            // These start as the current box texts. A case that does not read a field from rawData
            // keeps the box value, then passes it to the encoder and writes it back unchanged. The
            // GSRN, GSRNP, SSCC, GIAI-96 and GIAI-202 cases do this with code3.
            string code2 = crownTextBox5.Text;
            string code3 = crownTextBox7.Text;
            //check digital
            string checkdigit;

            byte databyte;

            string ucc, epcStr;

            checkdigit = crownComboBox6.SelectedIndex.ToString();

            
            // The header byte. An empty array throws IndexOutOfRangeException here.
            databyte = data[0];

            // A header byte with no case leaves every control as it was. The URI switches below
            // then build URIs from whatever scheme and fields the form already showed.
            switch (databyte)
            {
                // Sets GDTI-174, form index 20. Fields in the fifth colon part are read in order:
                // field 0 is the filter, and fields 1 to 3 become code1 to code3. Later cases
                // follow the same pattern, with their own encoder, form index and field count.
                case 0x3E:
                    //62
                    crownComboBox1.SelectedIndex = 20;

                    // Convert.ToInt16 throws FormatException when field 0 is not a number, for
                    // example an empty field. The parsed number becomes the filter combo's index
                    // directly, so a filter of 3 selects index 3.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];
                    code3 = rawData.Split(':')[4].Split('.')[3];

                    // The filter is read back from crownComboBox7.SelectedIndex, the index just
                    // set, and cast to the scheme's filter enum.
                    BitArray binaryDataDW1 = rensaRelBinaryEncoding.GDTI174ToBinary(code1, code2, code3, (GDTIFilterValue)crownComboBox7.SelectedIndex);

                    // The binary text and the hex text both come from the same BitArray, so the
                    // two boxes always describe the same bits.
                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryDataDW1);
                    byte[] byteDataDW1 = RensaRelCommon.BitArray2Bytes(binaryDataDW1);
                    hexData = RensaRelCommon.BitArray2HexString(binaryDataDW1);

                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    // GDTI fields have no check digit split, so the check digit combo is reset to
                    // index 0.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    // The hex box receives the re-encoded hex, and the next line puts the matching
                    // bit string in the binary box.
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets GDTI-113, form index 19. The steps match header 0x3E; only the encoder and
                // the index differ.
                case 0x3A:
                    //58
                    crownComboBox1.SelectedIndex = 19;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];
                    code3 = rawData.Split(':')[4].Split('.')[3];

                    BitArray binaryDataE1 = rensaRelBinaryEncoding.GDTI113ToBinary(code1, code2, code3, (GDTIFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryDataE1);
                    byte[] byteDataE1 = RensaRelCommon.BitArray2Bytes(binaryDataE1);
                    hexData = RensaRelCommon.BitArray2HexString(binaryDataE1);

                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets GDTI-96, form index 18. The steps match the other GDTI cases.
                case 0x2C:
                    //44
                    crownComboBox1.SelectedIndex = 18;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];
                    code3 = rawData.Split(':')[4].Split('.')[3];

                    BitArray binaryDataAC = rensaRelBinaryEncoding.GDTI96ToBinary(code1, code2, code3, (GDTIFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryDataAC);
                    byte[] byteDataAC = RensaRelCommon.BitArray2Bytes(binaryDataAC);
                    hexData = RensaRelCommon.BitArray2HexString(binaryDataAC);

                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets GSRN-96, form index 21. Only the filter and two code fields are read from
                // the decoded text.
                case 0x2D:
                    //45
                    crownComboBox1.SelectedIndex = 21;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];

                    // code3 still holds crownTextBox7's text from the start of the method, and
                    // that value is what the encoder receives as its third argument.
                    BitArray binaryData2D = rensaRelBinaryEncoding.GSRN96ToBinary(code1, code2, code3, (GSRNFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData2D);
                    byte[] byteData2D = RensaRelCommon.BitArray2Bytes(binaryData2D);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData2D);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    // Writes crownTextBox7's own starting text back to it, so that box keeps its
                    // value for GSRN.
                    crownTextBox7.Text = code3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets GSRNP-96, form index 22. As for GSRN, field 3 is not read and code3 keeps
                // the box text.
                case 0x2E:
                    //46
                    crownComboBox1.SelectedIndex = 22;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];

                    BitArray binaryData2E = rensaRelBinaryEncoding.GSRNPToBinary(code1, code2, code3, (GSRNFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData2E);
                    byte[] byteData2E = RensaRelCommon.BitArray2Bytes(binaryData2E);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData2E);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets SGTIN-96, form index 3. The second code field carries the check digit as
                // its first character.
                case 0x30:
                    //48
                    crownComboBox1.SelectedIndex = 3;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];

                    // Splits the leading character off as the check digit. For field 2 = "7123",
                    // checkdigit becomes "7" and code2 becomes "123". An empty field 2 makes
                    // Substring throw ArgumentOutOfRangeException.
                    checkdigit = code2.Substring(0, 1);

                    // A one-character field, such as "7", leaves code2 empty while checkdigit
                    // takes the character.
                    if (code2.Length > 1)
                    {
                        code2 = code2.Substring(1, code2.Length - 1);
                    }
                    else
                    {
                        code2 = "";
                    }
                    
                    // The serial is field 3. It is read after the split, so the split does not
                    // change it.
                    code3 = rawData.Split(':')[4].Split('.')[3];

                    // The SGTIN-96 encoder takes the check digit as its own argument, after the
                    // reference without that digit.
                    BitArray binaryData30 = rensaRelBinaryEncoding.SGTIN96ToBinary(code1, code2, checkdigit, code3, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData30);
                    byte[] byteData30 = RensaRelCommon.BitArray2Bytes(binaryData30);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData30);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    // The digit's numeric value becomes the combo index, so "7" selects index 7. A
                    // non-digit character makes Convert.ToInt32 throw FormatException. The URI
                    // switches rebuild field 2 by putting this index back in front of
                    // crownTextBox5.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(checkdigit);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;
                // Sets SSCC-96, form index 5. It uses the same check digit split as SGTIN, but
                // only fields 0 to 2 are read.
                case 0x31:
                    //49
                    crownComboBox1.SelectedIndex = 5;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];

                    checkdigit = code2.Substring(0, 1);

                    if (code2.Length > 1)
                    {
                        code2 = code2.Substring(1, code2.Length - 1);
                    }
                    else
                    {
                        code2 = "";
                    }
                    

                    // code3 is the starting text of crownTextBox7, since no serial field is read
                    // for this header.
                    BitArray binaryData31 = rensaRelBinaryEncoding.SSCC96ToBinary(code1, code2, checkdigit, code3, (SSCCFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData31);
                    byte[] byteData31 = RensaRelCommon.BitArray2Bytes(binaryData31);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData31);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    // Restores the split digit as the combo index, for the SSCC URIs below to put
                    // back in front of the reference.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(checkdigit);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets SGLN-195, form index 15. The filter and three code fields are read with no
                // check digit split.
                case 0x39:
                    //57
                    crownComboBox1.SelectedIndex = 15;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];
                    code3 = rawData.Split(':')[4].Split('.')[3];

                    BitArray binaryData39 = rensaRelBinaryEncoding.SGLN195ToBinary(code1, code2, code3, (SGLNFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData39);
                    byte[] byteData39 = RensaRelCommon.BitArray2Bytes(binaryData39);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData39);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets SGLN-96, form index 7. The steps match SGLN-195 with the 96 encoder.
                case 0x32:
                    //50
                    crownComboBox1.SelectedIndex = 7;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];
                    code3 = rawData.Split(':')[4].Split('.')[3];

                    BitArray binaryData32 = rensaRelBinaryEncoding.SGLN96ToBinary(code1, code2, code3, (SGLNFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData32);
                    byte[] byteData32 = RensaRelCommon.BitArray2Bytes(binaryData32);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData32);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets GRAI-96, form index 9. The filter and three code fields are read and
                // re-encoded.
                case 0x33:
                    //51
                    crownComboBox1.SelectedIndex = 9;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];
                    code3 = rawData.Split(':')[4].Split('.')[3];

                    BitArray binaryData33 = rensaRelBinaryEncoding.GRAI96ToBinary(code1, code2, code3, (GRAIFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData33);
                    byte[] byteData33 = RensaRelCommon.BitArray2Bytes(binaryData33);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData33);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets GRAI-170, form index 16. The steps match GRAI-96 with the 170 encoder.
                case 0x37:
                    //55
                    crownComboBox1.SelectedIndex = 16;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];
                    code3 = rawData.Split(':')[4].Split('.')[3];

                    BitArray binaryData37 = rensaRelBinaryEncoding.GRAI170ToBinary(code1, code2, code3, (GRAIFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData37);
                    byte[] byteData37 = RensaRelCommon.BitArray2Bytes(binaryData37);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData37);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets GIAI-202, form index 17. Only the filter and two code fields are read, so
                // code3 keeps crownTextBox7's text.
                case 0x38:
                    //56
                    crownComboBox1.SelectedIndex = 17;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];

                    BitArray binaryData38 = rensaRelBinaryEncoding.GIAI202ToBinary(code1, code2, code3, (GIAIFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData38);
                    byte[] byteData38 = RensaRelCommon.BitArray2Bytes(binaryData38);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData38);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets GIAI-96, form index 11. Like GIAI-202, only two code fields are read.
                case 0x34:
                    //52
                    crownComboBox1.SelectedIndex = 11;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];

                    BitArray binaryData34 = rensaRelBinaryEncoding.GIAI96ToBinary(code1, code2, code3, (GIAIFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData34);
                    byte[] byteData34 = RensaRelCommon.BitArray2Bytes(binaryData34);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData34);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Selects the GID form. The decoded text for this header has no filter field, so
                // the code fields start at field 0.
                case 0x35:
                    //53
                    crownComboBox1.SelectedIndex = 1;//gid-96

                    // Fields 0 to 2 feed code1 to code3 here, one position earlier than in the
                    // other cases.
                    code1 = rawData.Split(':')[4].Split('.')[0];
                    code2 = rawData.Split(':')[4].Split('.')[1];
                    code3 = rawData.Split(':')[4].Split('.')[2];

                    // The GID encoder takes no filter argument.
                    BitArray binaryData35 = rensaRelBinaryEncoding.GID96ToBinary(code1, code2, code3);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData35);
                    byte[] byteData35 = RensaRelCommon.BitArray2Bytes(binaryData35);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData35);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    // With no decoded filter, the filter combo is set to index 0.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(0);
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                case 0x36:
                    //54
                    crownComboBox1.SelectedIndex = 14;

                    // Header 0x36 is decoded like 0x30, with the same check digit split, but it
                    // uses the SGTIN-198 encoder and selects form index 14, so the URIs below use the
                    // sgtin-198 prefix.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];

                    checkdigit = code2.Substring(0, 1);

                    if (code2.Length > 1)
                    {
                        code2 = code2.Substring(1, code2.Length - 1);
                    }
                    else
                    {
                        code2 = "";
                    }

                    code3 = rawData.Split(':')[4].Split('.')[3];

                    // The digit is passed separately, as in the SGTIN-96 case.
                    BitArray binaryData36 = rensaRelBinaryEncoding.SGTIN198ToBinary(code1, code2, checkdigit, code3, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData36);
                    byte[] byteData36 = RensaRelCommon.BitArray2Bytes(binaryData36);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData36);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    // Restores the split digit as the check digit index. The sgtin-198 URIs below
                    // rejoin it in front of the reference.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(checkdigit);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                case 0x3D:
                    //61
                    crownComboBox1.SelectedIndex = 34;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];

                    // The leading digit of part 2 goes to the check digit combo here too. Unlike
                    // the CPI-96 call, CPI_varToBinary takes no check digit argument, so that
                    // digit is passed to it joined back in front of part 2.
                    checkdigit = code2.Substring(0, 1);

                    if (code2.Length > 1)
                    {
                        code2 = code2.Substring(1, code2.Length - 1);
                    }
                    else
                    {
                        code2 = "";
                    }

                    code3 = rawData.Split(':')[4].Split('.')[3];

                    BitArray binaryData3D = rensaRelBinaryEncoding.CPI_varToBinary(code1, checkdigit + code2, code3, (CPIFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData3D);
                    byte[] byteData3D = RensaRelCommon.BitArray2Bytes(binaryData3D);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData3D);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    // The digit shown in the combo is the same one that was rejoined for the
                    // encoder, so the URIs below rebuild the original field 2.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(checkdigit);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets CPI-96, form index 23. It uses the same check digit split as SGTIN.
                case 0x3C:
                    //60
                    crownComboBox1.SelectedIndex = 23;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];

                    checkdigit = code2.Substring(0, 1);

                    if (code2.Length > 1)
                    {
                        code2 = code2.Substring(1, code2.Length - 1);
                    }
                    else
                    {
                        code2 = "";
                    }

                    code3 = rawData.Split(':')[4].Split('.')[3];

                    // CPI-96 takes the check digit as a separate argument after the reference.
                    BitArray binaryData3C = rensaRelBinaryEncoding.CPI96ToBinary(code1, code2, checkdigit, code3, (CPIFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData3C);
                    byte[] byteData3C = RensaRelCommon.BitArray2Bytes(binaryData3C);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData3C);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(checkdigit);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets SGCN-96, form index 24. The filter and three code fields are read without a
                // split.
                case 0x3F:
                    //63
                    crownComboBox1.SelectedIndex = 24;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];
                    code3 = rawData.Split(':')[4].Split('.')[3];

                    BitArray binaryData3F = rensaRelBinaryEncoding.SGCN96ToBinary(code1, code2, code3, (SGCNFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData3F);
                    byte[] byteData3F = RensaRelCommon.BitArray2Bytes(binaryData3F);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData3F);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets ADI-var, form index 40. The filter and three code fields are read without a
                // check digit split.
                case 0x3B:
                    //59
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);

                    // Field 0 is parsed again as Int32 and assigned once more, so the filter combo
                    // ends on the same index as the assignment above.
                    Int32 number = Convert.ToInt32(rawData.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = number;

                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];
                    code3 = rawData.Split(':')[4].Split('.')[3];

                    // The encoder receives the filter from the combo index.
                    BitArray binaryData3B = rensaRelBinaryEncoding.ADI_varToBinary(code1, code2, code3, (ADIFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData3B);
                    byte[] byteData3B = RensaRelCommon.BitArray2Bytes(binaryData3B);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData3B);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets ITIP-110, form index 37. The serial is taken from field 4, and field 3 is
                // not read.
                case 0x40:
                    //64
                    crownComboBox1.SelectedIndex = 37;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];
                    code3 = rawData.Split(':')[4].Split('.')[4];

                    // The encoder receives the fixed strings "0", "10" and "25" between the
                    // reference and the serial.
                    BitArray binaryData40 = rensaRelBinaryEncoding.ITIP110ToBinary(code1, code2, "0", "10", "25", code3, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData40);
                    byte[] byteData40 = RensaRelCommon.BitArray2Bytes(binaryData40);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData40);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;

                // Sets ITIP-212, form index 38. The field positions and fixed arguments match
                // ITIP-110.
                case 0x41:
                    //65
                    crownComboBox1.SelectedIndex = 38;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(rawData.Split(':')[4].Split('.')[0]);
                    code1 = rawData.Split(':')[4].Split('.')[1];
                    code2 = rawData.Split(':')[4].Split('.')[2];
                    code3 = rawData.Split(':')[4].Split('.')[4];

                    // The same fixed arguments as the ITIP-110 call, passed to the 212 encoder.
                    BitArray binaryData41 = rensaRelBinaryEncoding.ITIP212ToBinary(code1, code2, "0", "10", "25", code3, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                    binaryData = RensaRelCommon.BitArray2BinaryString(binaryData41);
                    byte[] byteData41 = RensaRelCommon.BitArray2Bytes(binaryData41);
                    hexData = RensaRelCommon.BitArray2HexString(binaryData41);

                    crownTextBox4.Text = code1;
                    crownTextBox5.Text = code2;
                    crownTextBox7.Text = code3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(0);
                    crownTextBox9.Text = hexData;
                    crownTextBox10.Text = binaryData;
                    break;
            }
            //raw data
            ucc = "";
            // Both URIs start empty, so a form index matched by neither switch, including 0,
            // yields an empty line in the output. The URI switches handle more indices than the
            // header switch sets, such as 2, 4 and 25 to 33. Those indices are reached only
            // through a form index already chosen before this call.
            epcStr = "";

            // UCC data
            switch (crownComboBox1.SelectedIndex)
            {
                // The GID id URI joins the three boxes with dots and has no filter.
                case 1://GID
                    ucc = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 2://SGTIN-96
                    // The check digit index is placed in front of the reference. For prefix
                    // "1234567", digit 7, reference "123" and serial "400", this gives
                    // urn:epc:id:sgtin-96:1234567.7123.400.
                    ucc = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 3://SGTIN-96
                    // Index 3 builds the same text as index 2, and the SGTIN-96 header sets index
                    // 3.
                    ucc = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 14://SGTIN-198
                    ucc = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 4://SSCC-96
                    // SSCC id URIs have only two parts, the prefix and then the digit joined to
                    // the reference. crownTextBox7 is not used.
                    ucc = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;

                case 5://SSCC-96
                    // The SSCC-96 header sets this index, 5. Its text matches index 4.
                    ucc = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;

                case 6://SGLN-96
                    ucc = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 7://SGLN-96
                    ucc = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15://SGLN-195
                    ucc = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 8://GRAI-96
                    ucc = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 9://GRAI-96
                    ucc = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16://GRAI-170
                    ucc = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 10://GIAI-96
                    // GIAI id URIs use the prefix and crownTextBox5 only.
                    ucc = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 11://GIAI-96
                    ucc = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17://GIAI-202
                    ucc = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 12://DOD-96
                    // These URIs use crownTextBox4 and crownTextBox7, skipping crownTextBox5.
                    ucc = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 13://DOD-96
                    ucc = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 18://GDTI
                    // The GDTI indices 18, 19 and 20 differ only in the URI prefix.
                    ucc = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 19://GDTI
                    ucc = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 20://GDTI
                    ucc = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 21://GSRN
                    // GSRN and GSRNP id URIs have two parts, so the code3 value kept from the box
                    // does not appear here.
                    ucc = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 22://GSRN
                    ucc = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23://CPI
                    // CPI-96 rejoins the check digit index in front of the reference, as SGTIN
                    // does.
                    ucc = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 24://SGCN-96
                    ucc = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 25://WebURI_GS1_Type_A
                    // The digital link path embeds the string returned by
                    // BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST for the prefix and reference
                    // joined, after a fixed "0". The serial follows under /21/.
                    string cidStr1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ucc = "https://id.gs1.org/01/0" + cidStr1 + "/21/" + crownTextBox7.Text;
                    break;

                case 26://WebURI_GS1_Type_B
                    string cidStr2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ucc = "https://id.gs1.org/01/0" + cidStr2 + "/21/" + crownTextBox7.Text;
                    break;

                case 27://WebURI_GS1_Type_C
                    // No helper call here: prefix and reference are appended directly after
                    // "/00/0".
                    ucc = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;

                case 28://WebURI_GS1_Type_C
                    string cidStr3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ucc = "https://id.gs1.org/414/" + cidStr3 + "/254/" + crownTextBox7.Text;
                    break;

                case 29://WebURI_GS1_Type_C
                    string cidStr4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper's result and the serial are joined without a separator.
                    ucc = "https://id.gs1.org/8003/0" + cidStr4 + crownTextBox7.Text;
                    break;

                case 30://WebURI_GS1_Type_C
                    // Indices 30, 31 and 32 append prefix and reference directly after their fixed
                    // path number.
                    ucc = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;

                case 31://WebURI_GS1_Type_C
                    ucc = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;

                case 32://WebURI_GS1_Type_C
                    ucc = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;

                case 33://WebURI_GS1_Type_C
                    string cidStr5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    ucc = "https://id.gs1.org/253/" + cidStr5 + crownTextBox7.Text;
                    break;

                case 34://cpi-var
                    // The check digit index goes back in front of crownTextBox5, the same join the
                    // CPI-var encoder received above.
                    ucc = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 35://Type_A_SupplementaryInfo
                    // Prefix and reference go under /8010/, and the serial goes under /8011/.
                    ucc = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;

                case 36://Type_B_SupplementaryInfo
                    string cidStr6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper's result and the serial are joined without a separator.
                    ucc = "https://id.gs1.org/8010/" + cidStr6 + crownTextBox7.Text;
                    break;

                case 37://ITIP-110
                    // The prefix comes first, then the reference, the fixed "1025" and the serial,
                    // with no dot between the last three.
                    ucc = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;

                case 38://ITIP-212
                    ucc = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;

                case 39://Type_A_SupplementaryInfo
                    // The filter combo's index leads this string, followed by prefix, reference
                    // and the fixed "1025".
                    string cidStr7 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    ucc = "https://id.gs1.org/8006/" + cidStr7 + "/21/" + crownTextBox7.Text;
                    break;

                case 40://ADI-var
                    // ADI-var id URIs join the three boxes with dots and have no check digit.
                    ucc = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // Index 0 is handled explicitly and leaves ucc empty.
                case 0:
                    break;
            }


            //EPC
            switch (crownComboBox1.SelectedIndex)
            {
                // Tag URIs mirror the id URIs with "tag" in place of "id". For schemes that carry
                // a filter, the filter combo's index comes first. The GID tag URI has no filter.
                case 1://GID
                    epcStr = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 2://SGTIN-96
                    // For filter 1 and the SGTIN example above, this gives
                    // urn:epc:tag:sgtin-96:1.1234567.7123.400.
                    epcStr = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 3://SGTIN-96
                    epcStr = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 14://SGTIN-198
                    // Matches the sgtin-96 tag form except for the prefix.
                    epcStr = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 4://SSCC-96
                    // The SSCC tag URI has the filter, the prefix, then the digit joined to the
                    // reference, with no serial part.
                    epcStr = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;

                case 5://SSCC-96
                    epcStr = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;

                case 6://SGLN-96
                    // SGLN, GRAI, GDTI and SGCN tag URIs all have four dotted parts: filter, then
                    // the three boxes.
                    epcStr = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 7://SGLN-96
                    epcStr = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 15://SGLN-195
                    epcStr = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 8://GRAI-96
                    epcStr = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 9://GRAI-96
                    epcStr = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 16://GRAI-170
                    epcStr = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 10://GIAI-96
                    // GIAI tag URIs have the filter, the prefix and the reference.
                    epcStr = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 11://GIAI-96
                    epcStr = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17://GIAI-202
                    epcStr = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 12://DOD-96
                    // The usdod tag URI carries no filter index and matches its id URI apart from
                    // the prefix.
                    epcStr = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 13://DOD-96
                    epcStr = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 18://GDTI-96
                    epcStr = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 19://GDTI-113
                    epcStr = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 20://GDTI-174
                    epcStr = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 21://GSRN
                    // GSRN tag URIs have the filter and two parts.
                    epcStr = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 22://GSRN
                    epcStr = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 23://CPI
                    // The CPI-96 tag URI rebuilds field 2 from the digit index and crownTextBox5,
                    // after the filter.
                    epcStr = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 24://SGCN-96
                    epcStr = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "."  + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 25://WebURI_GS1_Type_A
                    // The digital link cases build the same text as in the id switch, so both
                    // output lines are equal for these indices.
                    string cidStr1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    epcStr = "https://id.gs1.org/01/0" + cidStr1 + "/21/" + crownTextBox7.Text;
                    break;

                case 26://WebURI_GS1_Type_B
                    string cidStr2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    epcStr = "https://id.gs1.org/01/0" + cidStr2 + "/21/" + crownTextBox7.Text;
                    break;

                case 27://WebURI_GS1_Type_C
                    epcStr = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;

                case 28://WebURI_GS1_Type_C
                    string cidStr3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    epcStr = "https://id.gs1.org/414/" + cidStr3 + "/254/" + crownTextBox7.Text;
                    break;

                case 29://WebURI_GS1_Type_C
                    string cidStr4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    epcStr = "https://id.gs1.org/8003/0" + cidStr4 + crownTextBox7.Text;
                    break;

                case 30://WebURI_GS1_Type_C
                    epcStr = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;

                case 31://WebURI_GS1_Type_C
                    epcStr = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;

                case 32://WebURI_GS1_Type_C
                    epcStr = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;

                case 33://WebURI_GS1_Type_C
                    string cidStr5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    epcStr = "https://id.gs1.org/253/" + cidStr5 + crownTextBox7.Text;
                    break;

                case 34://cpi-var
                    // The filter comes first, then the prefix, then the digit index rejoined to
                    // the reference, then the serial.
                    epcStr = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + 
                        crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 35://Type_A_SupplementaryInfo
                    epcStr = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;

                case 36://Type_B_SupplementaryInfo
                    string cidStr6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    epcStr = "https://id.gs1.org/8010/" + cidStr6 + crownTextBox7.Text;
                    break;

                case 37://ITIP-110
                    // The filter index is written once in the ITIP tag URIs, before the prefix.
                    epcStr = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;

                case 38://ITIP-212
                    epcStr = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;

                case 39://Type_A_SupplementaryInfo
                    string cidStr7 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    epcStr = "https://id.gs1.org/8006/" + cidStr7 + "/21/" + crownTextBox7.Text;
                    break;

                case 40://ADI-var
                    // ADI-var tag URIs put the filter index in front of the three dotted boxes.
                    epcStr = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;


                // Index 0 leaves the tag URI empty as well.
                case 0:
                    break;
            }

            // The id URI goes on the first line and the tag URI on the second, separated by
            // Environment.NewLine. With no matching form index, the box holds only the line break.
            crownTextBox3.Text = ucc + Environment.NewLine + epcStr;
        }
    }
}
