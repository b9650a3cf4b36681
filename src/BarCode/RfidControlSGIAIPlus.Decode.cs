/*
 * Turns a hex EPC read from a tag back into the form's input fields, re-encodes those fields, and
 * shows the resulting URIs. DeCoding parses the hex into bytes and into a colon-separated
 * tag-format string. It then switches on the first byte to choose a crownComboBox1 index, splits
 * the last colon field into filter, company, serial and other parts, and passes them to the
 * matching RensaRelBinaryEncoding method, whose hex and bit strings fill two text boxes. Two later
 * switches read the controls back, keyed on crownComboBox1.SelectedIndex, and write an identity
 * URI and a tag URI to crownTextBox3. For that reason the decode switch must run first.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.drivers;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Windows.Forms;



using Newtonsoft.Json;
using System.Runtime.ConstrainedExecution;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Management;
using System.Security.Cryptography;

namespace BarCode
{
    public partial class RfidControlSGIAIPlus : LostForm
    {
        /// <summary>
        /// Takes the EPC as a hex string and returns nothing; every result is written into form
        /// controls. The controls carry values from the decode stage to the URI stage: the URI
        /// switches read text boxes and combo indexes, not the locals declared here. Controls are
        /// written one step at a time. If a parse, split index or combo index fails partway, the
        /// exception reaches the caller with some fields already overwritten and others still
        /// holding earlier input.
        /// </summary>
        private void DeCoding(string epc)
        {
            // A fresh decoder is created on every call, so nothing from an earlier decode is
            // reused.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // The first byte of this array selects the branch in the switch below, so an empty
            // array makes fullInfBytes[0] throw IndexOutOfRangeException there.
            byte[] fullInfBytes = HexString2Bytes(epc);
            // Every handled branch reads field [4] of this string split on ':' and then splits
            // that field on '.'. The string is therefore expected to have at least five colon
            // fields, with the dotted values last. For example, given
            // urn:epc:tag:sgtin-96:3.0614141.812345.6789, field [4] splits into 3, 0614141, 812345
            // and 6789. Fewer colon or dot parts make the array indexers throw
            // IndexOutOfRangeException.
            string decodeFullInf = rensaRelBinaryDecoding.DeCoding2TagFormat(fullInfBytes);

            // The encoder rebuilds bits from the decoded fields, so the hex and binary boxes show
            // what those fields encode to, not a copy of the input hex.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string BinaryString = "";
            string Tid = "";
            // These three locals start from the current form text. They matter only in branches
            // that do not overwrite them. The GSRN, SSCC, GIAI and GID branches never assign
            // SscrNumber, so whatever crownTextBox7 held is passed to their encoders and written
            // back unchanged.
            string companyNumber = crownTextBox4.Text;
            string serialNumber = crownTextBox5.Text;
            string SscrNumber = crownTextBox7.Text;
            string rfName = "";
            string epcString = "";
            // indicatorString defaults to the indicator combo's index as text. Branches that peel
            // a leading digit off the serial replace it with that digit.
            int indicator = crownComboBox6.SelectedIndex;
            string indicatorString = indicator.ToString();

            // The header byte picks the scheme. Each populated case sets crownComboBox1 to the
            // index that the URI switches key on, parses the dotted fields, re-encodes them, and
            // writes the results back to the form. All case sections share one scope, which is why
            // every BitArray local needs its own name. Header values with no case, and the cases
            // that only break, change no control, so the URI stage then builds from whatever the
            // form already showed.
            switch (fullInfBytes[0])
            {
                // Header 0x3E is re-encoded with GDTI174ToBinary, and index 20 selects the
                // gdti-174 URIs below. Dotted field [0] is the filter value, and the other three
                // fields are company, serial and a third value.
                case 0x3E:
                    crownComboBox1.SelectedIndex = 20;
                    // Convert.ToInt16 throws FormatException on non-numeric text. A value outside
                    // crownComboBox7's item range makes SelectedIndex throw
                    // ArgumentOutOfRangeException. The filter given to the encoder is read back
                    // from this combo and cast to the enum, so the combo index and the enum value
                    // are the same number.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    SscrNumber = decodeFullInf.Split(':')[4].Split('.')[3];
                    // Arguments go in the order company, serial, third value, filter. The returned
                    // BitArray is then rendered as a 0/1 string and as hex by the RensaRelCommon
                    // helpers.
                    BitArray sGLN174ToBinary = rensaRelBinaryEncoding.GDTI174ToBinary(companyNumber, serialNumber, SscrNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGLN174ToBinary);
                    RensaRelCommon.BitArray2Bytes(sGLN174ToBinary);
                    // Tid holds the hex rendering of the re-encoded bits, shown in crownTextBox9.
                    // The 0/1 string goes to crownTextBox10 a few lines below.
                    Tid = RensaRelCommon.BitArray2HexString(sGLN174ToBinary);
                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    // The GDTI encoder takes no indicator argument, so the indicator combo is
                    // reset to its first entry. The gdti URIs below do not read it.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x3A uses the same four-field layout as 0x3E, but encodes with
                // GDTI113ToBinary and selects index 19, the gdti-113 URIs.
                case 0x3A:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    SscrNumber = decodeFullInf.Split(':')[4].Split('.')[3];
                    BitArray sGLN113ToBinary = rensaRelBinaryEncoding.GDTI113ToBinary(companyNumber, serialNumber, SscrNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGLN113ToBinary);
                    RensaRelCommon.BitArray2Bytes(sGLN113ToBinary);
                    Tid = RensaRelCommon.BitArray2HexString(sGLN113ToBinary);
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x2C uses the same four-field layout, encodes with GDTI96ToBinary, and
                // selects index 18, the gdti-96 URIs.
                case 0x2C:
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    SscrNumber = decodeFullInf.Split(':')[4].Split('.')[3];
                    BitArray sGLN96ToBinary = rensaRelBinaryEncoding.GDTI96ToBinary(companyNumber, serialNumber, SscrNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGLN96ToBinary);
                    RensaRelCommon.BitArray2Bytes(sGLN96ToBinary);
                    Tid = RensaRelCommon.BitArray2HexString(sGLN96ToBinary);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x2D reads only the filter, company and serial fields; a dotted field
                // [3], if present, is ignored. SscrNumber keeps crownTextBox7's text and is still
                // passed to the encoder and written back. Index 21 selects the gsrn-96 URIs, which
                // use only company and serial.
                case 0x2D:
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    // The combo index is cast to GSRNFilterValue here rather than to the GDTI
                    // enum. The same integer therefore selects a value from a different enum.
                    BitArray sGLN96ToBinary1 = rensaRelBinaryEncoding.GSRNPToBinary(companyNumber, serialNumber, SscrNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGLN96ToBinary1);
                    RensaRelCommon.BitArray2Bytes(sGLN96ToBinary1);
                    Tid = RensaRelCommon.BitArray2HexString(sGLN96ToBinary1);
                    // Company and serial come from the tag. crownTextBox7 is rewritten with the
                    // value it already held.
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x2E follows the 0x2D layout with index 22, which selects the gsrnp-96
                // URIs. It calls the same GSRNPToBinary encoder.
                case 0x2E:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    BitArray sGLN96ToBinary11 = rensaRelBinaryEncoding.GSRNPToBinary(companyNumber, serialNumber, SscrNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGLN96ToBinary11);
                    RensaRelCommon.BitArray2Bytes(sGLN96ToBinary11);
                    Tid = RensaRelCommon.BitArray2HexString(sGLN96ToBinary11);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x30 is re-encoded with SGTIN96ToBinary and selects index 3, the sgtin-96
                // URIs. In this scheme the serial field carries a leading indicator digit, which
                // is split off before encoding and stored in the indicator combo.
                case 0x30:
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    // Example: field [2] of 812345 gives indicatorString 8 and serialNumber 12345.
                    // A one-character field such as 8 leaves an empty serial through the else
                    // branch. An empty field makes Substring(0, 1) throw
                    // ArgumentOutOfRangeException before either branch runs.
                    indicatorString = serialNumber.Substring(0, 1);
                    if (serialNumber.Length > 1)
                    {
                        serialNumber = serialNumber.Substring(1, serialNumber.Length - 1);
                    }
                    else
                    {
                        serialNumber = "";
                    }
                    // Field [3] is the last dotted part here. With fewer than four parts, this
                    // indexer throws IndexOutOfRangeException after the filter combo has already
                    // been changed.
                    SscrNumber = decodeFullInf.Split(':')[4].Split('.')[3];
                    // The encoder takes the indicator as its own argument after the serial, so the
                    // digit removed above is supplied again here.
                    BitArray sGLN96ToBinary2 = rensaRelBinaryEncoding.SGTIN96ToBinary(
                        companyNumber, serialNumber, indicatorString, SscrNumber,
                        (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGLN96ToBinary2);
                    RensaRelCommon.BitArray2Bytes(sGLN96ToBinary2);
                    Tid = RensaRelCommon.BitArray2HexString(sGLN96ToBinary2);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    // The indicator digit becomes the combo index, so 8 selects entry 8. A
                    // non-digit makes Convert.ToInt32 throw FormatException, and an index beyond
                    // the list makes SelectedIndex throw. The URI switches put this index back in
                    // front of crownTextBox5, rebuilding 812345 from 8 and 12345.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorString);
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x31 selects index 5, an sscc-96 URI branch, and splits a leading
                // indicator digit off field [2] as the SGTIN branch does. Field [3] is not read,
                // so SscrNumber keeps the form's current text.
                case 0x31:
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    indicatorString = serialNumber.Substring(0, 1);
                    if (serialNumber.Length > 1)
                    {
                        serialNumber = serialNumber.Substring(1, serialNumber.Length - 1);
                    }
                    else
                    {
                        serialNumber = "";
                    }

                    // SSCC96ToBinary gets the same argument order as SGTIN96ToBinary: company,
                    // serial, indicator, third value, filter.
                    BitArray sLN96ToBinary = rensaRelBinaryEncoding.SSCC96ToBinary(
                        companyNumber, serialNumber, indicatorString, SscrNumber,
                        (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sLN96ToBinary);
                    RensaRelCommon.BitArray2Bytes(sLN96ToBinary);
                    Tid = RensaRelCommon.BitArray2HexString(sLN96ToBinary);

                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    // The sscc-96 URIs below use only company and indicator-plus-serial. The
                    // crownTextBox7 value written above does not appear in them.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorString);
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x39 passes all four fields to SGLN195ToBinary and selects index 15, the
                // sgln-195 URIs. No indicator digit is split off in this branch.
                case 0x39:
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);

                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];

                    SscrNumber = decodeFullInf.Split(':')[4].Split('.')[3];
                    // The filter combo index is cast to SGLNFilterValue. The same cast is used by
                    // the 0x32 branch.
                    BitArray sGLN195ToBinary = rensaRelBinaryEncoding.SGLN195ToBinary(
                        companyNumber, serialNumber, SscrNumber,
                        (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGLN195ToBinary);
                    RensaRelCommon.BitArray2Bytes(sGLN195ToBinary);
                    Tid = RensaRelCommon.BitArray2HexString(sGLN195ToBinary);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x32 encodes with SGLN96ToBinary and selects index 7, the sgln-96 URIs.
                // Fields [2] and [3] go unchanged into the second and third text boxes.
                case 0x32:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    SscrNumber = decodeFullInf.Split(':')[4].Split('.')[3];
                    BitArray sGLN96ToBinary3 = rensaRelBinaryEncoding.SGLN96ToBinary(
                        companyNumber, serialNumber, SscrNumber,
                        (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGLN96ToBinary3);
                    RensaRelCommon.BitArray2Bytes(sGLN96ToBinary3);
                    Tid = RensaRelCommon.BitArray2HexString(sGLN96ToBinary3);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x33 encodes with GRAI96ToBinary and selects index 9, the grai-96 URIs.
                // It uses the four-field layout with no indicator split.
                case 0x33:
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    SscrNumber = decodeFullInf.Split(':')[4].Split('.')[3];
                    BitArray sGLN96ToBinary4 = rensaRelBinaryEncoding.GRAI96ToBinary(
                        companyNumber,
                        serialNumber,
                        SscrNumber,
                        (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGLN96ToBinary4);
                    RensaRelCommon.BitArray2Bytes(sGLN96ToBinary4);
                    Tid = RensaRelCommon.BitArray2HexString(sGLN96ToBinary4);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x37 encodes with GRAI170ToBinary and selects index 16, the grai-170
                // URIs. The field layout matches the 96-bit GRAI branch.
                case 0x37:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    SscrNumber = decodeFullInf.Split(':')[4].Split('.')[3];
                    BitArray sGLN96ToBinary5 = rensaRelBinaryEncoding.GRAI170ToBinary(
                        companyNumber,
                        serialNumber,
                        SscrNumber,
                        (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGLN96ToBinary5);
                    RensaRelCommon.BitArray2Bytes(sGLN96ToBinary5);
                    Tid = RensaRelCommon.BitArray2HexString(sGLN96ToBinary5);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x38 reads three fields into GIAI202ToBinary and selects index 17, the
                // giai-202 URIs. Those URIs show company and serial only, so the untouched
                // crownTextBox7 value appears nowhere in the output strings.
                case 0x38:
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    BitArray sGLN96ToBinary6 = rensaRelBinaryEncoding.GIAI202ToBinary(
                        companyNumber,
                        serialNumber,
                        SscrNumber,
                        (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGLN96ToBinary6);
                    RensaRelCommon.BitArray2Bytes(sGLN96ToBinary6);
                    Tid = RensaRelCommon.BitArray2HexString(sGLN96ToBinary6);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x34 passes the same three fields to GIAI96ToBinary and selects index 11,
                // the giai-96 URIs.
                case 0x34:
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    BitArray sGLN96ToBinary7 = rensaRelBinaryEncoding.GIAI96ToBinary(
                        companyNumber,
                        serialNumber,
                        SscrNumber,
                        (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGLN96ToBinary7);
                    RensaRelCommon.BitArray2Bytes(sGLN96ToBinary7);
                    Tid = RensaRelCommon.BitArray2HexString(sGLN96ToBinary7);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x35 has no filter field, so field [4] splits into company at [0] and
                // serial at [1] only. Index 1 selects the GID URIs, neither of which includes a
                // filter part.
                case 0x35:
                    crownComboBox1.SelectedIndex = 1;
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[0];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    // GID96ToBinary takes no filter argument. SscrNumber is crownTextBox7's text
                    // as it stood when the method started.
                    BitArray sGLN96ToBinary8 = rensaRelBinaryEncoding.GID96ToBinary(
                        companyNumber,
                        serialNumber,
                        SscrNumber);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGLN96ToBinary8);
                    RensaRelCommon.BitArray2Bytes(sGLN96ToBinary8);
                    Tid = RensaRelCommon.BitArray2HexString(sGLN96ToBinary8);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    // The filter combo is reset to its first entry because this branch parses no
                    // filter. The gid-96 tag URI below does not read the combo, so the reset shows
                    // only in the form.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x36 selects index 14, whose URIs use the sgtin-198 name. It strips the
                // indicator digit as the 0x30 branch does, then calls SGTIN96ToBinary.
                case 0x36:
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    indicatorString = serialNumber.Substring(0, 1);
                    if (serialNumber.Length > 1)
                    {
                        serialNumber = serialNumber.Substring(1, serialNumber.Length - 1);
                    }
                    else
                    {
                        serialNumber = "";
                    }
                    SscrNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    BitArray sGLN96ToBinary88 = rensaRelBinaryEncoding.SGTIN96ToBinary(
                        companyNumber, serialNumber, indicatorString, SscrNumber,
                        (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGLN96ToBinary88);
                    RensaRelCommon.BitArray2Bytes(sGLN96ToBinary88);
                    Tid = RensaRelCommon.BitArray2HexString(sGLN96ToBinary88);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorString);
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x3D selects index 34, the cpi-var URIs, and strips a leading digit from
                // the serial into indicatorString. That digit is then shown through
                // crownComboBox6.
                case 0x3D:
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    indicatorString = serialNumber.Substring(0, 1);
                    if (serialNumber.Length > 1)
                    {
                        serialNumber = serialNumber.Substring(1, serialNumber.Length - 1);
                    }
                    else
                    {
                        serialNumber = "";
                    }
                    SscrNumber = decodeFullInf.Split(':')[4].Split('.')[3];
                    BitArray cPI_varToBinary = rensaRelBinaryEncoding.CPI_varToBinary(
                        companyNumber,
                        serialNumber,
                        SscrNumber,
                        (CPIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(cPI_varToBinary);
                    RensaRelCommon.BitArray2Bytes(cPI_varToBinary);
                    Tid = RensaRelCommon.BitArray2HexString(cPI_varToBinary);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorString);
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x3C selects index 23, the cpi-96 URIs. It strips the indicator digit and
                // passes it to CPI96ToBinary as a separate argument, after the serial.
                case 0x3C:
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    indicatorString = serialNumber.Substring(0, 1);
                    if (serialNumber.Length > 1)
                    {
                        serialNumber = serialNumber.Substring(1, serialNumber.Length - 1);
                    }
                    else
                    {
                        serialNumber = "";
                    }
                    SscrNumber = decodeFullInf.Split(':')[4].Split('.')[3];

                    BitArray cPI96ToBinary = rensaRelBinaryEncoding.CPI96ToBinary(
                        companyNumber, serialNumber, indicatorString, SscrNumber,
                        (CPIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(cPI96ToBinary);
                    RensaRelCommon.BitArray2Bytes(cPI96ToBinary);
                    Tid = RensaRelCommon.BitArray2HexString(cPI96ToBinary);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorString);
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x3F passes all four fields to SGCN96ToBinary and selects index 24, the
                // sgcn-96 URIs.
                case 0x3F:
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    SscrNumber = decodeFullInf.Split(':')[4].Split('.')[3];
                    BitArray sGCN96ToBinary = rensaRelBinaryEncoding.SGCN96ToBinary(
                        companyNumber, serialNumber, SscrNumber,
                        (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGCN96ToBinary);
                    RensaRelCommon.BitArray2Bytes(sGCN96ToBinary);
                    Tid = RensaRelCommon.BitArray2HexString(sGCN96ToBinary);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x3B selects index 40, the adi-var URIs. Both adi-var formats place the
                // filter index before company, serial and the third field.
                case 0x3B:
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    // The filter field is parsed again here as Int32 and assigned to the combo a
                    // second time. ADI_varToBinary below reads the filter back from the combo.
                    int indicatorValue = Convert.ToInt32(decodeFullInf.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = indicatorValue;
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    SscrNumber = decodeFullInf.Split(':')[4].Split('.')[3];
                    BitArray sGCN96ToBinary111 = rensaRelBinaryEncoding.ADI_varToBinary(
                        companyNumber, serialNumber, SscrNumber,
                        (ADIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(sGCN96ToBinary111);
                    RensaRelCommon.BitArray2Bytes(sGCN96ToBinary111);
                    Tid = RensaRelCommon.BitArray2HexString(sGCN96ToBinary111);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x40 expects at least five dotted parts. Field [4] becomes SscrNumber and
                // field [3] is not read. Index 37 selects the first itip URI branch.
                case 0x40:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    SscrNumber = decodeFullInf.Split(':')[4].Split('.')[4];
                    // The three string literals are passed to the encoder unchanged, whatever the
                    // tag held. The URI switches below likewise insert the literal 1025 between
                    // the serial and crownTextBox7.
                    BitArray iTIPToBinary = rensaRelBinaryEncoding.ITIP110ToBinary(
                        companyNumber,
                        serialNumber,
                        "0",
                        "10",
                        "25",
                        SscrNumber,
                        (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(iTIPToBinary);
                    RensaRelCommon.BitArray2Bytes(iTIPToBinary);
                    Tid = RensaRelCommon.BitArray2HexString(iTIPToBinary);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // Header 0x41 follows the 0x40 layout, with ITIP212ToBinary and index 38. It also
                // reads field [4] as SscrNumber and passes the same literals.
                case 0x41:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodeFullInf.Split(':')[4].Split('.')[0]);
                    companyNumber = decodeFullInf.Split(':')[4].Split('.')[1];
                    serialNumber = decodeFullInf.Split(':')[4].Split('.')[2];
                    SscrNumber = decodeFullInf.Split(':')[4].Split('.')[4];
                    BitArray iTIPToBinary1 = rensaRelBinaryEncoding.ITIP212ToBinary(
                        companyNumber,
                        serialNumber,
                        "0",
                        "10",
                        "25",
                        SscrNumber,
                        (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    BinaryString = RensaRelCommon.BitArray2BinaryString(iTIPToBinary1);
                    RensaRelCommon.BitArray2Bytes(iTIPToBinary1);
                    Tid = RensaRelCommon.BitArray2HexString(iTIPToBinary1);
                    crownTextBox4.Text = companyNumber;
                    crownTextBox5.Text = serialNumber;
                    crownTextBox7.Text = SscrNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = Tid;
                    crownTextBox10.Text = BinaryString;
                    break;
                // These cases only break, so no control is touched here. Tid and BinaryString stay
                // empty and are not written. The URI stage then builds from whatever
                // crownComboBox1 and the text boxes already held.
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

            // Both output strings start empty. A crownComboBox1 index with no case below,
            // including -1 when nothing is selected, leaves its string empty.
            rfName = "";
            epcString = "";

            // Builds the identity URI, in urn:epc:id or id.gs1.org form, from the controls rather
            // than from the locals. Indexes the user can select but the decode switch never sets,
            // such as 2, 4, 6 or 8, are therefore handled too. Example: index 3, crownTextBox4
            // 0614141, indicator index 8, crownTextBox5 12345 and crownTextBox7 6789 give
            // urn:epc:id:sgtin-96:0614141.812345.6789.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:  //GID-96
                    epcString = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // The indicator index is joined straight to the serial text with no separator,
                    // which rebuilds the serial that the decode stage split apart.
                    epcString = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    epcString = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    epcString = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // SSCC identity URIs have two dotted parts: company, then the indicator digit
                    // joined to the serial. crownTextBox7 is not used.
                    epcString = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    epcString = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    epcString = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    epcString = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    epcString = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    epcString = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    epcString = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    epcString = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    epcString = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    epcString = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    epcString = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod forms use the first and third text boxes and skip crownTextBox5.
                    epcString = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    epcString = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    epcString = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    epcString = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    epcString = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    epcString = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    epcString = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    epcString = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    epcString = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // Index 25 builds a GS1 web URI. The string returned by
                    // BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST, called on company text
                    // followed by serial text, goes after /01/0, then /21/ and crownTextBox7.
                    string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(
                        crownTextBox4.Text + crownTextBox5.Text);
                    epcString = "https://id.gs1.org/01/0" + crc + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    string crc2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(
                        crownTextBox4.Text + crownTextBox5.Text);
                    epcString = "https://id.gs1.org/01/0" + crc2 + "/21/" + crownTextBox7.Text;
                    break;
                case 27:
                    // This form joins /00/0 with company and serial text and calls no helper.
                    epcString = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    string crc3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(
                        crownTextBox4.Text + crownTextBox5.Text);
                    // The helper's result sits between /414/ and /254/, and crownTextBox7 follows
                    // last.
                    epcString = "https://id.gs1.org/414/" + crc3 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    string crc4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(
                        crownTextBox4.Text + crownTextBox5.Text);
                    // The helper's result follows /8003/0 with crownTextBox7 appended and no
                    // separator.
                    epcString = "https://id.gs1.org/8003/0" + crc4 + crownTextBox7.Text;
                    break;
                case 30:
                    // Indexes 30 to 32 differ only in the path segment. Each appends company and
                    // serial text directly, with no helper call.
                    epcString = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    epcString = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    epcString = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    string crc5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(
                        crownTextBox4.Text + crownTextBox5.Text);
                    // The helper's result follows /253/, and crownTextBox7 is appended directly
                    // after it.
                    epcString = "https://id.gs1.org/253/" + crc5 + crownTextBox7.Text;
                    break;
                case 34:
                    epcString = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    // Index 35 places company and serial after /8010/ and crownTextBox7 after
                    // /8011/, with no helper call.
                    epcString = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    string crc6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(
                        crownTextBox4.Text + crownTextBox5.Text);
                    // Index 36 calls the helper on company plus serial and appends crownTextBox7
                    // directly after the result.
                    epcString = "https://id.gs1.org/8010/" + crc6 + crownTextBox7.Text;
                    break;
                case 37:
                    // The first dotted part is the filter index, then company, then serial
                    // followed by the literal 1025 and crownTextBox7 with no separator. Example:
                    // filter 0, company 0614141, serial 812345 and third field 01 give
                    // urn:epc:id:itip-110:0.0614141.812345102501.
                    epcString = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString()
                        + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                        + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    epcString = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString()
                        + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                        + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    // Index 39 reuses the filter combo index as a leading digit. Company, serial
                    // and the literal 1025 follow, then /21/ and crownTextBox7.
                    string indicatorDigit = crownComboBox7.SelectedIndex.ToString();
                    string nineDigitGTINstarters = indicatorDigit + crownTextBox4.Text + crownTextBox5.Text + "1025" ;
                    epcString = "https://id.gs1.org/8006/" + nineDigitGTINstarters + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    // The adi-var identity URI lists filter index, company, serial and the third
                    // field, separated by dots.
                    epcString = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                        + crownTextBox7.Text;
                    break;
                // Index 0 leaves epcString empty.
                case 0:
                    break;
            }

            // Builds the tag URI in parallel with the identity URI. The urn:epc:tag forms insert
            // crownComboBox7's index as the first dotted part, so the filter becomes visible,
            // while the web URI cases repeat the identity string. Example: the index 3 values
            // above with filter 3 give urn:epc:tag:sgtin-96:3.0614141.812345.6789.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:  //GID-96
                    // The GID and usdod tag URIs carry no filter part, so they match their
                    // identity forms apart from the tag prefix.
                    rfName = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    rfName = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    rfName = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +  crownComboBox6.SelectedIndex.ToString()+ crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    rfName = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // As in the identity form, the indicator index is joined directly to the
                    // serial, here after the filter part.
                    rfName = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "."  + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    rfName = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    rfName = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    rfName = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    rfName = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    rfName = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    rfName = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    rfName = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    // The GIAI tag forms have three dotted parts: filter, company and serial.
                    rfName = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    rfName = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    rfName = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    rfName = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    rfName = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    rfName = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    rfName = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    rfName = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // The GSRN tag forms take filter, company and serial. crownTextBox7 is not
                    // used.
                    rfName = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    rfName = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    rfName = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    rfName = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // These case locals reuse names from the previous switch. Each switch
                    // statement has its own block scope, so the names do not collide.
                    string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(
                        crownTextBox4.Text + crownTextBox5.Text);
                    rfName = "https://id.gs1.org/01/0" + crc + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    string crc2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(
                        crownTextBox4.Text + crownTextBox5.Text);
                    rfName = "https://id.gs1.org/01/0" + crc2 + "/21/" + crownTextBox7.Text;
                    break;
                case 27:
                    rfName = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    string crc3 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(
                        crownTextBox4.Text + crownTextBox5.Text);
                    rfName = "https://id.gs1.org/414/" + crc3 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    string crc4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(
                        crownTextBox4.Text + crownTextBox5.Text);
                    rfName = "https://id.gs1.org/8003/0" + crc4 + crownTextBox7.Text;
                    break;
                case 30:
                    rfName = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    rfName = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    rfName = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    string crc5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(
                        crownTextBox4.Text + crownTextBox5.Text);
                    rfName = "https://id.gs1.org/253/" + crc5 + crownTextBox7.Text;
                    break;
                case 34:
                    // The cpi-var tag URI places the filter index before company, serial and the
                    // third field.
                    rfName = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    rfName = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text+"/8011/"+ crownTextBox7.Text;
                    break;
                case 36:
                    string crc6 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(
                        crownTextBox4.Text + crownTextBox5.Text);
                    rfName = "https://id.gs1.org/8010/" + crc6 + crownTextBox7.Text;
                    break;
                case 37:
                    rfName = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString()
                        + "."+ crownComboBox7.SelectedIndex.ToString() 
                        +"." + crownTextBox4.Text + "." + crownTextBox5.Text
                        + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    rfName = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() 
                        + "." + crownComboBox7.SelectedIndex.ToString()
                        + "." + crownTextBox4.Text + "." + crownTextBox5.Text
                        + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    string indicatorDigit = crownComboBox7.SelectedIndex.ToString();
                    string nineDigitGTINstarters = indicatorDigit + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    // Index 39 builds the same web URI as the identity switch, so both output
                    // lines are equal.
                    rfName = "https://id.gs1.org/8006/" + nineDigitGTINstarters + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    // The adi-var tag form matches its identity form, with the tag prefix in place
                    // of the id prefix.
                    rfName = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "."
                                                          + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                                                          + crownTextBox7.Text;
                    break;
                case 0:
                    break;
            }
            // Both strings go to crownTextBox3 on separate lines, identity URI first. For the web
            // URI cases the two lines are identical, and an empty string leaves its line blank.
            crownTextBox3.Text = epcString + Environment.NewLine + rfName;
        }
       
    }
}
