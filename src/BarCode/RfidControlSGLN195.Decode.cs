/*
 * Decodes an RFID EPC given as hex text and fills the form's editing controls and output boxes
 * with the result. DeCoding first turns the hex into bytes and asks RensaRelBinaryDecoding for a
 * text form. It then picks a scheme from the first byte, splits that text into fields and writes
 * them into crownTextBox4, 5 and 7 and the two combo boxes. It re-encodes those fields through
 * RensaRelBinaryEncoding to fill the hex and binary boxes. Last, it reads the controls back to
 * build two identifier strings for crownTextBox3, so the header switch must run before the URI
 * switches.
 */
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BraraTra;



using System.CodeDom.Compiler;

namespace BarCode
{
    public partial class RfidControlSGLN195 : LostForm
    {
        /// <summary>
        /// Takes the EPC as hex text and refills the form from it. Nothing is returned: all results
        /// land in controls. Parsing failures are not caught here, so a short or malformed decoded
        /// string raises an exception out of this method. That happens part-way through a case,
        /// after some controls have already been changed.
        /// </summary>
        private void DeCoding(string epc)
        {
            // A new decoder is built on every call and holds no state between calls.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // The byte array feeds two consumers. The decoder reads all of it, and the header
            // switch below reads only element 0, so an empty array fails there.
            byte[] sglnsss = HexString2Bytes(epc);
            // Every case below reads this string by position. It splits on ':' and takes element
            // 4, then splits that on '.'. If the decoder's output has fewer colon or dot parts
            // than a case expects, the indexing throws.
            string dcdeSREliststr = rensaRelBinaryDecoding.DeCoding2TagFormat(sglnsss);


            // The encoder rebuilds the bit pattern from the parsed fields. The hex and binary
            // boxes therefore show a re-encoding of what was parsed, not the raw input bytes.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            // Both result strings start empty. They are only written to the form inside a matched
            // case, so an unmatched header leaves crownTextBox9 and crownTextBox10 as they were.
            string DecodingCodeRealStr = "";
            string hexStr = "";
            // These defaults come from the form's current text. A case that does not assign one of
            // them from the decoded string passes the text box value on to the encoder and writes
            // it back unchanged.
            string gs1001 = crownTextBox4.Text ;
            string gs1002 = crownTextBox5.Text ;
            string serialVal = crownTextBox7.Text ;

            string filterValVaiStr;
            // filterValVaiStr is reused for three different things in turn. First it holds this
            // combo index, then the digit split off the second field in some cases, and finally
            // crownComboBox1's index for the URI switches.
            filterValVaiStr = crownComboBox6 .SelectedIndex.ToString();
            // Only the first byte is checked, and it is compared with the EPC header
            // values. A first byte with no matching case changes no field.
            byte chakan = sglnsss[0];
            // Most non-empty cases follow the same order. They select a row in crownComboBox1, set
            // crownComboBox7 from dot field 0, take the remaining fields, encode, and write the
            // fields and the hex and binary strings back. The writes come after the encode because
            // the encoder is given the parsed locals, not the boxes.
            switch (chakan)
            {
                // Header 0x3E is handled with the GDTI-174 encoder and selects row 20, which the
                // URI switches below turn into gdti-174 strings. Take a fifth colon field of
                // "0.A.B.C". Then crownComboBox7 gets index 0, and A, B and C go to the two parts
                // and the serial.
                case 0x3E:
                    this.crownComboBox1.SelectedIndex = 20;
                    // Dot field 0 is parsed as a short and used directly as the combo index. A
                    // non-numeric field throws FormatException. The same index is cast to the
                    // scheme's filter enum when encoding, so combo rows and enum values are
                    // expected to line up.
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    serialVal = dcdeSREliststr.Split(':')[4].Split('.')[3];

                    // The encoder receives the parsed strings plus the filter read back from
                    // crownComboBox7. That control must therefore be set before this call, as it
                    // is above.
                    BitArray bArraysGDTI174 = rensaRelBinaryEncoding.GDTI174ToBinary(gs1001, gs1002, serialVal, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    // The same BitArray is rendered three ways. The binary string goes to
                    // crownTextBox10, the hex string to crownTextBox9, and the byte array is not
                    // written to any control.
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysGDTI174);
                    byte[] gfGDTI174Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysGDTI174);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysGDTI174);



                    this.crownComboBox1.SelectedIndex = 20;
                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    // GDTI carries no separate indicator digit, so crownComboBox6 is reset to its
                    // first row. The URI switches only read crownComboBox6 for the SGTIN and SSCC
                    // rows.
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;
                    break;
            // Header 0x3A takes the same four-field path with the GDTI-113 encoder and selects row
            // 19.
            case 0x3A:

                    this.crownComboBox1.SelectedIndex = 19;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    serialVal = dcdeSREliststr.Split(':')[4].Split('.')[3];

                    // The filter enum is GDTIFilterValue, the same one used for the other GDTI
                    // lengths.
                    BitArray bArraysGDTI113 = rensaRelBinaryEncoding.GDTI113ToBinary(gs1001, gs1002, serialVal, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysGDTI113);
                    byte[] gfGDTI113Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysGDTI113);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysGDTI113);


                    this.crownComboBox1.SelectedIndex = 19;
                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;

                    break;
                // Header 0x2C is the GDTI-96 variant and selects row 18. The parsing is identical
                // to the two GDTI cases above.
                case 0x2C:

                    this.crownComboBox1.SelectedIndex = 18;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    serialVal = dcdeSREliststr.Split(':')[4].Split('.')[3];

                    BitArray bArraysGDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(gs1001, gs1002, serialVal, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysGDTI96);
                    byte[] gfGDTI96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysGDTI96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysGDTI96);

                    this.crownComboBox1.SelectedIndex = 18;
                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;


                    break;
                // Header 0x2D reads only three dot fields: the filter and two parts.
                // crownComboBox1 is not assigned in this case, so the URI switches build from
                // whatever row it already held.
                case 0x2D:

                    this.crownComboBox1.SelectedIndex = 21;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];

                    // serialVal here is still the value read from crownTextBox7 at the top,
                    // because this case never assigns it from the decoded string.
                    BitArray bArraysGSRNP = rensaRelBinaryEncoding.GSRNPToBinary(gs1001, gs1002, serialVal, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysGSRNP);
                    byte[] gfGSRNPBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysGSRNP);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysGSRNP);


                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;            

                    break;
                // Header 0x2E selects row 22, which the URI switches render as gsrnp-96. Like
                // 0x2D, it takes three dot fields and keeps the serial from crownTextBox7.
                case 0x2E:
                    this.crownComboBox1.SelectedIndex = 22;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];

                    BitArray bArraysGSRNPP = rensaRelBinaryEncoding.GSRNPToBinary(gs1001, gs1002, serialVal, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysGSRNPP);
                    byte[] gfGSRNPPBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysGSRNPP);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysGSRNPP);

                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;

                    break;
                // Header 0x30 selects row 3, an SGTIN-96 row in the URI switches. The first
                // character of dot field 2 is split off as a separate digit. For a fifth field
                // "3.0614141.812345.6789", crownComboBox7 gets 3 and gs1001 "0614141".
                // filterValVaiStr becomes "8", gs1002 becomes "12345" and serialVal "6789".
                case 0x30:

                    this.crownComboBox1.SelectedIndex = 3;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    // Substring(0, 1) needs at least one character. An empty dot field 2 throws
                    // ArgumentOutOfRangeException here, before the length check below.
                    filterValVaiStr = gs1002.Substring(0, 1);

                    // A one-character field leaves nothing after the split digit, so the remainder
                    // becomes an empty string rather than calling Substring with a zero-length
                    // tail.
                    if (gs1002.Length > 1)
                    {
                        gs1002 = gs1002.Substring(1, gs1002.Length - 1);
                    }
                    else
                    {
                        gs1002 = "";
                    }
                    serialVal = dcdeSREliststr.Split(':')[4].Split('.')[3];
                    
                    // The split-off digit is passed as its own argument, separate from the filter
                    // enum taken from crownComboBox7. The encoder gets the digit and the shortened
                    // reference apart.
                    BitArray bArrays = rensaRelBinaryEncoding.SGTIN96ToBinary(gs1001, gs1002, (filterValVaiStr), serialVal, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArrays);
                    byte[] gfBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArrays);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArrays);


                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    // The split-off digit selects the crownComboBox6 row. With "8" this is index
                    // 8, and a non-digit character throws FormatException. The URI switches later
                    // glue this index back in front of crownTextBox5, so "8" and "12345" rejoin as
                    // "812345".
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(filterValVaiStr);
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;

                    break;
                // Header 0x31 selects row 5, an SSCC-96 row. It uses the same digit split on dot
                // field 2 as the SGTIN case but reads no serial field. SSCC strings in the URI
                // switches use only the two parts and the digit.
                case 0x31:

                    this.crownComboBox1.SelectedIndex = 5;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    filterValVaiStr = gs1002.Substring(0, 1);

                    if (gs1002.Length > 1)
                    {
                        gs1002 = gs1002.Substring(1, gs1002.Length - 1);
                    }
                    else
                    {
                        gs1002 = "";
                    }

                    // serialVal is passed but was not taken from the decoded string in this case,
                    // so it holds the crownTextBox7 text.
                    BitArray bArraysSSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(gs1001, gs1002, filterValVaiStr, serialVal, (BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysSSCC96);
                    byte[] gfBytesSSCC96 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysSSCC96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysSSCC96);


                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    // As in the SGTIN case, the digit becomes the crownComboBox6 row and is put
                    // back in front of the serial reference when the URIs are built.
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(filterValVaiStr);
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;

                    break;
                // Header 0x39 selects row 15, which the URI switches render as sgln-195. The four
                // dot fields are the filter, two parts and the extension.
                case 0x39:

                    this.crownComboBox1.SelectedIndex = 15;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    serialVal = dcdeSREliststr.Split(':')[4].Split('.')[3];

                    BitArray bArraysSGLN195 = rensaRelBinaryEncoding.SGLN195ToBinary(gs1001, gs1002, serialVal, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysSGLN195);
                    byte[] gfSGLN195Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysSGLN195);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysSGLN195);

                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;

                    break;
                // Header 0x32 selects row 7, an SGLN-96 row. Its parsing matches the SGLN-195
                // case, but with the 96-bit encoder.
                case 0x32:

                    this.crownComboBox1.SelectedIndex = 7;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    serialVal = dcdeSREliststr.Split(':')[4].Split('.')[3];

                    BitArray bArraysSGLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(gs1001, gs1002, serialVal, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysSGLN96);
                    byte[] gfSGLN96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysSGLN96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysSGLN96);

                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;
                    break;
                // Header 0x33 selects row 9, a GRAI-96 row. The four dot fields are the filter,
                // two parts and the serial.
                case 0x33:

                    this.crownComboBox1.SelectedIndex = 9;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    serialVal = dcdeSREliststr.Split(':')[4].Split('.')[3];

                    BitArray bArraysGRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(gs1001, gs1002, serialVal, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysGRAI96);
                    byte[] gfGRAI96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysGRAI96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysGRAI96);

                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;
                    break;
                // Header 0x37 selects row 16, rendered as grai-170. Parsing is the same as
                // GRAI-96, with the longer encoder.
                case 0x37:
                    this.crownComboBox1.SelectedIndex = 16;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    serialVal = dcdeSREliststr.Split(':')[4].Split('.')[3];

                    BitArray bArraysGRAI170 = rensaRelBinaryEncoding.GRAI170ToBinary(gs1001, gs1002, serialVal, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysGRAI170);
                    byte[] gfGRAI170Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysGRAI170);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysGRAI170);


                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;
                    break;

                // Header 0x38 selects row 17, rendered as giai-202. Only the filter and two parts
                // are read, and the GIAI URI rows use only crownTextBox4 and crownTextBox5.
                case 0x38:
                    this.crownComboBox1.SelectedIndex = 17;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    BitArray bArraysGIAI202 = rensaRelBinaryEncoding.GIAI202ToBinary(gs1001, gs1002, serialVal, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysGIAI202);
                    byte[] gfGIAI202Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysGIAI202);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysGIAI202);

                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;
                    break;

                // Header 0x34 selects row 11, a GIAI-96 row. It reads the same three fields as the
                // 202-bit case.
                case 0x34:
                    this.crownComboBox1.SelectedIndex = 11;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];

                    BitArray bArraysGIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(gs1001, gs1002, serialVal, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysGIAI96);
                    byte[] gfGIAI96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysGIAI96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysGIAI96);
                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;

                    break;
                // Header 0x35 selects row 1, the gid row. This layout has no filter field, so dot
                // fields 0 and 1 are the two parts and the encoder takes no filter enum.
                // crownComboBox7 is then forced to its first row below.
                case 0x35:
                    this.crownComboBox1.SelectedIndex = 1;
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[0];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[1];

                    // The third argument is the crownTextBox7 text, since this case reads no third
                    // dot field.
                    BitArray bArraysGID96 = rensaRelBinaryEncoding.GID96ToBinary(gs1001, gs1002, serialVal);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysGID96);
                    byte[] gfGID96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysGID96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysGID96);

                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox7.SelectedIndex = 0;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;
                    break;
                // Header 0x36 selects row 14, which the URI switches render as sgtin-198. The
                // fields are parsed with the same digit split as header 0x30. The encoder call
                // below is the 96-bit SGTIN one.
                case 0x36:
                    this.crownComboBox1.SelectedIndex = 14;

                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    filterValVaiStr = gs1002.Substring(0, 1);

                    if (gs1002.Length > 1)
                    {
                        gs1002 = gs1002.Substring(1, gs1002.Length - 1);
                    }
                    else
                    {
                        gs1002 = "";
                    }
                    serialVal = dcdeSREliststr.Split(':')[4].Split('.')[3];

                    // This encoder call and its arguments are the same as in the 0x30 case, so
                    // crownTextBox9 and crownTextBox10 get the output of SGTIN96ToBinary.
                    BitArray bArraysSGTIN198 = rensaRelBinaryEncoding.SGTIN96ToBinary(gs1001, gs1002, (filterValVaiStr), serialVal, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysSGTIN198);
                    byte[] gfSGTIN198Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysSGTIN198);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysSGTIN198);


                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(filterValVaiStr);
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;
                    break;
                // Header 0x3D selects row 34, rendered as cpi-var. No digit is split off.
                // filterValVaiStr is fixed to "0" only so that crownComboBox6 is set to row 0
                // through the same Convert path as the split-digit cases.
                case 0x3D:
                    this.crownComboBox1.SelectedIndex = 34;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    filterValVaiStr = "0";
                    serialVal = dcdeSREliststr.Split(':')[4].Split('.')[3];

                    BitArray bArraysCPI_var = rensaRelBinaryEncoding.CPI_varToBinary(gs1001, gs1002, serialVal, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysCPI_var);
                    byte[] gfCPI_varBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysCPI_var);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysCPI_var);


                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(filterValVaiStr);
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;
                    break;

                // Header 0x3C selects row 23, rendered as cpi-96. It uses the SGTIN-style digit
                // split on dot field 2 and passes the digit to CPI96ToBinary.
                case 0x3C:

                    this.crownComboBox1.SelectedIndex = 23;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    filterValVaiStr = gs1002.Substring(0, 1);

                    if (gs1002.Length > 1)
                    {
                        gs1002 = gs1002.Substring(1, gs1002.Length - 1);
                    }
                    else
                    {
                        gs1002 = "";
                    }
                    serialVal = dcdeSREliststr.Split(':')[4].Split('.')[3];

                    // The digit and the shortened reference go to the encoder separately.
                    // crownComboBox6 then reselects the digit so the URIs rejoin it with
                    // crownTextBox5.
                    BitArray bArraysCPI96 = rensaRelBinaryEncoding.CPI96ToBinary(gs1001, gs1002, (filterValVaiStr), serialVal, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysCPI96);
                    byte[] gfCPI96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysCPI96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysCPI96);


                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(filterValVaiStr);
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;

                    break;
                // Header 0x3F selects row 24, rendered as sgcn-96. It follows the common
                // four-field layout.
                case 0x3F:

                    this.crownComboBox1.SelectedIndex = 24;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    serialVal = dcdeSREliststr.Split(':')[4].Split('.')[3];

                    BitArray bArraysSGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(gs1001, gs1002, serialVal, (BarCode.drivers.RensaRelRFIDrivers.SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysSGCN96);
                    byte[] gfSGCN96Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysSGCN96);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysSGCN96);


                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;
                    break;

                // Header 0x3B selects row 40, rendered as adi-var. Dot field 0 is parsed twice,
                // once as Int16 and once as Int32, and both assign the same index to
                // crownComboBox7.
                case 0x3B:


                    this.crownComboBox1.SelectedIndex = 40;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    int ls1100 = Convert.ToInt32(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    this.crownComboBox7.SelectedIndex = ls1100;
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    serialVal = dcdeSREliststr.Split(':')[4].Split('.')[3];
                     

                    // ADI gets its own filter enum, cast from the crownComboBox7 index in the same
                    // way as the other schemes.
                    BitArray bArraysADI_var = rensaRelBinaryEncoding.ADI_varToBinary(gs1001, gs1002, serialVal, (BarCode.drivers.RensaRelRFIDrivers.ADIFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysADI_var);
                    byte[] gfADI_varBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysADI_var);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysADI_var);
                    
                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;

                    break;

                // Header 0x40 selects row 37. Here the serial comes from dot field 4, not 3, so
                // the decoded string needs at least five dot parts. Dot field 3 is not read.
                case 0x40:

                    this.crownComboBox1.SelectedIndex = 37;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    serialVal = dcdeSREliststr.Split(':')[4].Split('.')[4];

                    // The three string literals are passed unchanged on every call and are not
                    // read from the decoded string. The URI rows for 37 and 38 append a matching
                    // fixed "1025" after crownTextBox5.
                    BitArray bArraysITIP110 = rensaRelBinaryEncoding.ITIP110ToBinary(gs1001, gs1002, "0", "10", "25", serialVal, (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysITIP110);
                    byte[] gfITIP110Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysITIP110);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysITIP110);
                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;
                    break;
                // Header 0x41 selects row 38 and uses the ITIP-212 encoder. Its field positions
                // and literals are the same as the ITIP-110 case above.
                case 0x41:

                    this.crownComboBox1.SelectedIndex = 38;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(dcdeSREliststr.Split(':')[4].Split('.')[0]);
                    gs1001 = dcdeSREliststr.Split(':')[4].Split('.')[1];
                    gs1002 = dcdeSREliststr.Split(':')[4].Split('.')[2];
                    serialVal = dcdeSREliststr.Split(':')[4].Split('.')[4];

                    BitArray bArraysITIP212 = rensaRelBinaryEncoding.ITIP212ToBinary(gs1001, gs1002, "0", "10", "25", serialVal, (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                    DecodingCodeRealStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bArraysITIP212);
                    byte[] gfITIP212Bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bArraysITIP212);
                    hexStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bArraysITIP212);
                    
                    this.crownTextBox4.Text = gs1001;
                    this.crownTextBox5.Text = gs1002;
                    this.crownTextBox7.Text = serialVal;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexStr;
                    this.crownTextBox10.Text = DecodingCodeRealStr;
                    break;


                // These headers, and 0xF0 through 0xFE below, change nothing, the same as a byte
                // with no case. The URI switches then work from the controls as they already
                // stand.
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




            }

            // Both strings start empty. A crownComboBox1 row with no case in the switches below
            // leaves them empty, and crownTextBox3 then receives only a line break.
            string PurUrlStr = "";
            string HttpUrlStr = "";

            // The row index is compared as text, so the case labels are decimal strings. A combo
            // box with no selection gives "-1", and row 0 also has no case; both produce empty
            // strings.
            filterValVaiStr = this.crownComboBox1.SelectedIndex.ToString();
            // The first switch builds the form without a filter value, using the urn:epc:id
            // prefix, or an HTTP URI for the Digital Link rows. It reads the controls, not the
            // local variables, so it reflects what the header switch wrote, or the user's own
            // entries when no case matched.
            switch (filterValVaiStr)
            {
                case "1":
                    // The gid identifier joins the three boxes with dots, for example "A.B.C"
                    // after the prefix.
                    PurUrlStr = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "2":
                    // For SGTIN the crownComboBox6 index is placed directly before crownTextBox5
                    // with no separator. With index 8 and reference "12345", the middle field is
                    // "812345", matching the split done when decoding.
                    PurUrlStr = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;

                    break;
                case "3":
                    PurUrlStr = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "14":
                    PurUrlStr = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "4":
                    // SSCC has no serial part, so only the prefix field and the
                    // digit-plus-reference field follow the scheme name.
                    PurUrlStr = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case "5":
                    PurUrlStr = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case "6":
                    // Rows 6 and 7 produce the same sgln-96 text. Either row index leads to this
                    // string.
                    PurUrlStr = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "7":
                    PurUrlStr = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "15":
                    PurUrlStr = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "8":
                    PurUrlStr = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "9":
                    PurUrlStr = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "16":
                    PurUrlStr = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "10":
                    // GIAI uses only the two parts, because the header cases for GIAI read no
                    // serial field.
                    PurUrlStr = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case "11":
                    PurUrlStr = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case "17":
                    PurUrlStr = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case "12":
                    // This form uses crownTextBox4 and crownTextBox7, skipping crownTextBox5.
                    PurUrlStr = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;

                case "13":
                    PurUrlStr = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;

                case "18":
                    PurUrlStr = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case "19":
                    PurUrlStr = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "20":
                    PurUrlStr = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "21":
                    // GSRN and GSRNP rows use two parts and no serial, matching the three-field
                    // parse in the 0x2D and 0x2E cases.
                    PurUrlStr = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case "22":
                    PurUrlStr = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case "23":
                    PurUrlStr = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "24":
                    PurUrlStr = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "25":
                    // None of the rows the header switch assigns falls in the HTTP cases 25–33,
                    // 35, 36 and 39. These cases are reached only when crownComboBox1 already held
                    // one of these rows. The two parts are concatenated, passed through
                    // EAN13_CRC_TEST, and that result is placed after a leading "0" and followed
                    // by "/21/" and the serial.
                    string cc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    PurUrlStr = "https://id.gs1.org/01/0" + cc + "/21" + "/" + this.crownTextBox7.Text;
                    break;

                case "26":
                    string gtin13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    PurUrlStr = "https://id.gs1.org/01/0" + gtin13 + "/21" + "/" + this.crownTextBox7.Text;
                    break;

                case "27":
                    // This row concatenates the boxes directly after the "0", without the
                    // EAN13_CRC_TEST helper used by the neighbouring rows.
                    PurUrlStr = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;

                case "28":
                    string glnKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    // The helper's result is the path segment after 414, and crownTextBox7 follows
                    // a 254 segment.
                    PurUrlStr = "https://id.gs1.org/414" + "/" + glnKey + "/254" + "/" + this.crownTextBox7.Text;
                    break;

                  case "29":
                    string graiKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    // The serial is appended with no separator after the helper result, so the two
                    // run together in one path segment.
                    PurUrlStr = "https://id.gs1.org/8003/0" + graiKey + "" + this.crownTextBox7.Text;

                    break;

                   case "30":
                    // The two parts are concatenated as they stand, with no helper call and no
                    // separator.
                    string giaiUrl = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    PurUrlStr = giaiUrl;
                    break;

                case "31":

                    string gsrnUrl = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    PurUrlStr = gsrnUrl;
                    break;

                case "32":

                    string gsrnpUrl = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    PurUrlStr = gsrnpUrl;
                    break;

                case "33":
                    string gdtiKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    // As with GRAI, the helper result and crownTextBox7 are joined into a single
                    // path segment.
                    PurUrlStr = "https://id.gs1.org/253/" + gdtiKey + "" + this.crownTextBox7.Text;
                    break;

                case "34":
                    PurUrlStr = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case "35":
                    // The two parts are joined after 8010, and crownTextBox7 goes in a separate
                    // 8011 segment.
                    string cpiUrl = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011" + "/" + this.crownTextBox7.Text;
                    PurUrlStr = cpiUrl;
                    break;

                case "36":

                    // Unlike row 35, this row passes the parts through the helper and appends the
                    // serial without a 8011 segment.
                    string sgcnKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);

                    PurUrlStr = "https://id.gs1.org/8010/" + sgcnKey + "" + this.crownTextBox7.Text;

                    break;




                case "37":
                    // The crownComboBox7 index leads this pure-identity form. The fixed "1025"
                    // sits between crownTextBox5 and crownTextBox7 with no separator. Rows 37 and
                    // 38 both produce itip-110 text.
                    PurUrlStr = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case "38":
                    
                    PurUrlStr = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case "39":
                    // The key joins the crownComboBox7 index, both parts and "1025" with no
                    // separators before the 8006 segment.
                    string itipKey = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                    PurUrlStr = "https://id.gs1.org/8006/" + itipKey + "/21" + "/" + this.crownTextBox7.Text;

                    break;

                case "40":
                    // The crownComboBox7 index is the first dotted field here, so this identity
                    // form carries the filter.
                    PurUrlStr = "urn:epc:id:adi-var:"+ this.crownComboBox7.SelectedIndex.ToString () + "."+ this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
            }

            // The same row index drives the second switch, which builds the urn:epc:tag form. Most
            // rows add the crownComboBox7 index as a leading field, for example
            // "3.0614141.812345.6789" for an SGTIN. The HTTP rows repeat the first switch's
            // output.
            filterValVaiStr = this.crownComboBox1.SelectedIndex.ToString();
            switch (filterValVaiStr)
            {
                case "1":
                    // The gid tag form carries no filter field, like its identity form.
                    HttpUrlStr = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "2":
                    // The order is filter index, prefix, then digit glued to reference, then
                    // serial. It matches the dot-field order the header switch parsed for SGTIN.
                    HttpUrlStr = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;

                    break;
                case "3":
                    HttpUrlStr = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "14":
                    HttpUrlStr = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "4":
                    HttpUrlStr = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case "5":
                    HttpUrlStr = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case "6":
                    HttpUrlStr = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "."+ this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "7":
                    HttpUrlStr = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "."  + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "15":
                    HttpUrlStr = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex.ToString() + "."  + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "8":
                    HttpUrlStr = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "."  + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "9":
                    HttpUrlStr = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "."  + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "16":
                    HttpUrlStr = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "10":
                    HttpUrlStr = "urn:epc:tag:giai-96:"  + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case "11":
                    HttpUrlStr = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "."  + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case "17":
                    HttpUrlStr = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case "12":
                    // The usdod tag form also omits the filter and crownTextBox5, like its
                    // identity form.
                    HttpUrlStr = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;

                case "13":
                    HttpUrlStr = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;

                case "18":
                    HttpUrlStr = "urn:epc:tag:gdti-96:"  + this.crownComboBox7.SelectedIndex.ToString() + "."  + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case "19":
                    HttpUrlStr = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "20":
                    HttpUrlStr = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "21":
                    HttpUrlStr = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case "22":
                    HttpUrlStr = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case "23":
                    HttpUrlStr = "urn:epc:tag:cpi-96:"+ this.crownComboBox7.SelectedIndex.ToString() + "." +this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "24":
                    HttpUrlStr = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case "25":
                    // The Digital Link rows give the same text as in the first switch, so
                    // crownTextBox3 shows the same URI on both lines.
                    string cctt = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    HttpUrlStr = "https://id.gs1.org/01/0"+cctt +"/21" + "/" + this.crownTextBox7.Text;
                    break;

                case "26":
                    string gtin13 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    HttpUrlStr = "https://id.gs1.org/01/0" + gtin13 + "/21" + "/" + this.crownTextBox7.Text;
                    break;

                case "27":
                    HttpUrlStr = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;

                case "28":
                    string glnKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    HttpUrlStr = "https://id.gs1.org/414" + "/" + glnKey + "/254" + "/" + this.crownTextBox7.Text;
                    break;

                case "29":
                    string graiKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    HttpUrlStr = "https://id.gs1.org/8003/0" + graiKey + "" + this.crownTextBox7.Text;

                    break;

                case "30":
                    string giaiUrl = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    HttpUrlStr = giaiUrl;
                    break;

                case "31":

                    string gsrnUrl = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    HttpUrlStr = gsrnUrl;
                    break;

                case "32":

                    string gsrnpUrl = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    HttpUrlStr = gsrnpUrl;
                    break;

                case "33":
                    string gdtiKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    HttpUrlStr = "https://id.gs1.org/253/" + gdtiKey + "" + this.crownTextBox7.Text;
                    break;

                case "34":
                    HttpUrlStr = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "."+ this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;

                case "35":

                    string cpiUrl = "https://id.gs1.org/8010/"+this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011"+"/"+ this.crownTextBox7.Text;
                    HttpUrlStr = cpiUrl;
                    break;

                case "36":
                     
                    string sgcnKey = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);

                    HttpUrlStr = "https://id.gs1.org/8010/" + sgcnKey + "" + this.crownTextBox7.Text;

                    break;


                case "37":
                    // In this tag form the crownComboBox7 index appears twice, as the first two
                    // dotted fields, before the prefix and the reference with "1025" appended.
                    HttpUrlStr = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case "38":
                    HttpUrlStr = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;

                case "39":
                    string itipKey = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                    HttpUrlStr = "https://id.gs1.org/8006/" + itipKey + "/21" + "/" + this.crownTextBox7.Text;

                    break;

                case "40":
                    // The adi-var tag form has the same layout as its identity form above.
                    HttpUrlStr = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
            }
            // Both results go into one box on two lines, identity form first and tag form second,
            // using the platform line separator.
            this.crownTextBox3.Text = PurUrlStr + System.Environment.NewLine + HttpUrlStr;

        }















    }
}
