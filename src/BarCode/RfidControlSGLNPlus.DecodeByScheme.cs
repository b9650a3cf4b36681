/*
 * Decodes one tag EPC for a known scheme and spreads the result over the form's controls. For
 * fixed-length schemes the decoded tag string is split into fields, which are re-encoded with the
 * matching encoder; the fields and the re-encoded bits go into the text boxes and combos. For the
 * Plus schemes the epc is only shown unchanged. Two later switches are keyed on crownComboBox1's
 * index, not on the scheme argument. They read back the controls the first switch wrote to build
 * an identity string and a tag string, so the first switch must run before them. The three result
 * lines land in crownTextBox3.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;
using MySql.Data.MySqlClient;

namespace BarCode
{
    public partial class RfidControlSGLNPlus : LostForm
    {
        /// <summary>
        /// Takes an EPC and the scheme it was read as, returns nothing, and reports only through
        /// form controls. The ePCT argument decides how barCodeTemp is split and which encoder
        /// runs. The URN output depends on the index crownComboBox1 ends up holding, which each
        /// matched case sets to its own value and an unmatched scheme leaves as it was.
        /// </summary>
        private void DeCoding(String epc,BarCodePrint.EPCT ePCT)
        {
            // A new decoder and encoder are built on every call, and no state from them is kept on
            // the form between calls.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // HexString2Bytes turns epc into the byte array that both decoder calls read; if this
            // call throws, the method stops before any control has been changed.
            byte[] Bytes = HexString2Bytes(epc);
            // barCodeTemp is the string every fixed-length case dissects: it is split on ':' and
            // the fifth part (index 4) is split on '.'. For a string such as
            // urn:epc:tag:sgtin-96:3.0614141.812345.400, part 4 is 3.0614141.812345.400, giving
            // field 0 = 3, field 1 = 0614141, field 2 = 812345 and field 3 = 400. Fewer than five
            // colon parts, or fewer dotted fields than a case reads, makes the indexing throw
            // IndexOutOfRangeException.
            string barCodeTemp = rensaRelBinaryDecoding.DeCoding2TagFormat(Bytes, ePCT);
            // barCodeTemp1 is never parsed: it is passed through whole as the middle line of
            // crownTextBox3 and, for most Plus indexes, also as one of the outer lines.
            string barCodeTemp1 = rensaRelBinaryDecoding.DeCoding(Bytes, ePCT);
            // The encoder rebuilds bits from the parsed fields, not from epc, so the hex and
            // binary boxes show what those fields encode back to rather than the bytes that were
            // read.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            // strHeader receives the BitArray2BinaryString form of the re-encoded bits, shown in
            // crownTextBox10, and strHeaderValue the BitArray2HexString form, shown in
            // crownTextBox9. The Plus cases leave both unused and never write crownTextBox10.
            string strHeader = "", strHeaderValue = "";

            // The three field locals start from the boxes' current text. Cases that do not
            // overwrite one, such as TextBoxPrefixValue2 in GSRN-96, GSRNP-96, SSCC-96, both GIAI
            // schemes and GID-96, pass that text to the encoder and write it straight back. Text
            // left in crownTextBox7 from earlier use therefore survives the decode.
            string TextBoxPrefix = crownTextBox4.Text;
            string TextBoxPrefixValue = crownTextBox5.Text;
            string TextBoxPrefixValue2 = crownTextBox7.Text;
            string Prefix;
            // Prefix starts as the indicator combo's current index as text. The SGTIN and SSCC
            // cases replace it with the first character of field 2, and the CPI cases with "0".
            // The remaining fixed-length cases ignore it and set crownComboBox6 to 0, while the
            // Plus cases leave that combo alone.
            Prefix = this.crownComboBox6.SelectedIndex.ToString();

            // Each fixed-length case except GID-96 follows the same order: set the scheme index,
            // select the filter from field 0, copy the other fields into locals, re-encode them,
            // then write the locals and encodings into the controls. The URN switches below read
            // those controls, so a case must write crownTextBox4, crownTextBox5, crownTextBox7 and
            // both combos for its URN lines to match the decoded tag.
            switch (ePCT)
            {
                case BarCodePrint.EPCT.GDTI174:
                    // crownComboBox1 is set before any parsing. If a field below fails to convert,
                    // the scheme selector has already moved while the field boxes still show their
                    // old values.
                    crownComboBox1.SelectedIndex = 20;//GDTI - 174
                    // Field 0 becomes the filter. Convert.ToInt16 throws FormatException on
                    // non-numeric text, and the number is used directly as the combo index, so
                    // filter 3 selects the fourth item.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];//Company Prefix
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];//EAN.EEAN+GDTI+SN
                    TextBoxPrefixValue2 = barCodeTemp.Split(':')[4].Split('.')[3];//Serial number

                    // The filter reaches the encoder by reading crownComboBox7.SelectedIndex back
                    // and casting it to GDTIFilterValue. The combo must therefore be assigned
                    // first; doing the steps the other way round would encode the previously
                    // selected filter.
                    BitArray bitArray174 = rensaRelBinaryEncoding.GDTI174ToBinary(TextBoxPrefix, TextBoxPrefixValue, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    // Both display strings come from the same re-encoded BitArray, not from epc,
                    // so a decoder/encoder mismatch shows up as a difference between crownTextBox9
                    // and the bytes that were read.
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArray174);
                    byte[] bytes174 = RensaRelCommon.BitArray2Bytes(bitArray174);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArray174);
                    crownComboBox1.SelectedIndex = 20;
                    // The controls are written only after encoding, so the encoder sees the parsed
                    // locals and not the old box text.
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    // The GDTI URN builders below do not read crownComboBox6. It is reset to 0 so
                    // that an indicator left from an earlier SGTIN or SSCC decode does not stay on
                    // screen.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;
                    break;
                // Same steps as GDTI-174, with scheme index 19 and GDTI113ToBinary; the four
                // fields are read from barCodeTemp in the same positions.
                case BarCodePrint.EPCT.GDTI113:
                    crownComboBox1.SelectedIndex = 19;//GDTI-113
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];//Company Prefix
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];//EAN.EEAN+GDTI+SN
                    TextBoxPrefixValue2 = barCodeTemp.Split(':')[4].Split('.')[3];//Serial number
                    BitArray bitArray113 = rensaRelBinaryEncoding.GDTI113ToBinary(TextBoxPrefix, TextBoxPrefixValue, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArray113);
                    byte[] bytes113 = RensaRelCommon.BitArray2Bytes(bitArray113);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArray113);
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;
                    break;
                // GDTI-96 repeats the same four-field parse with index 18 and GDTI96ToBinary; any
                // length limits on the fields are left to that encoder.
                case BarCodePrint.EPCT.GDTI96:
                    crownComboBox1.SelectedIndex = 18;//GDTI-96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];//Company Prefix
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];//EAN.EEAN+GDTI+SN
                    TextBoxPrefixValue2 = barCodeTemp.Split(':')[4].Split('.')[3];//Serial number
                    BitArray bitArray96 = rensaRelBinaryEncoding.GDTI96ToBinary(TextBoxPrefix, TextBoxPrefixValue, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArray96);
                    byte[] bytes96 = RensaRelCommon.BitArray2Bytes(bitArray96);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArray96);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;
                    break;
                // GSRN-96 reads only fields 0 to 2, so no serial is taken from barCodeTemp. A part
                // 4 with just three dotted fields is enough here, whereas the four-field schemes
                // would throw on it.
                case BarCodePrint.EPCT.GSRN96:
                    crownComboBox1.SelectedIndex = 21;//GSRN-96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];//Company Prefix
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];
                    // TextBoxPrefixValue2 still holds crownTextBox7's earlier text and is handed
                    // to the encoder as its third argument. The GSRN URNs below leave
                    // crownTextBox7 out, so that text shows in the box but not in crownTextBox3.
                    BitArray bitArrayGSRN = rensaRelBinaryEncoding.GSRN96ToBinary(TextBoxPrefix, TextBoxPrefixValue, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArrayGSRN);
                    byte[] bytesGSRN = RensaRelCommon.BitArray2Bytes(bitArrayGSRN);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArrayGSRN);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;
                    break;
                // GSRNP-96 mirrors GSRN-96 step for step, differing only in scheme index 22 and
                // GSRNPToBinary; it still casts the filter to GSRNFilterValue.
                case BarCodePrint.EPCT.GSRNP96:
                    crownComboBox1.SelectedIndex = 22;//GSRNP-96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];//Company Prefix
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];
                    BitArray bitArrayGSRNP = rensaRelBinaryEncoding.GSRNPToBinary(TextBoxPrefix, TextBoxPrefixValue, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArrayGSRNP);
                    byte[] bytesGSRNP = RensaRelCommon.BitArray2Bytes(bitArrayGSRNP);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArrayGSRNP);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // SGTIN-96 keeps its indicator apart: field 2 is split into a leading character
                // for crownComboBox6 and the rest for crownTextBox5.
                case BarCodePrint.EPCT.SGTIN96:
                    crownComboBox1.SelectedIndex = 3;//SGTIN-96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];//Company Prefix
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];//first char is indicator, 2-14 bits is Item Ref
                    // Example: field 2 = 812345 gives Prefix = 8 and, below, TextBoxPrefixValue =
                    // 12345. An empty field 2 makes Substring(0, 1) throw
                    // ArgumentOutOfRangeException.
                    Prefix = TextBoxPrefixValue.Substring(0, 1);
                    // A one-character field such as 8 leaves Prefix = 8 and an empty remainder, so
                    // crownTextBox5 is cleared.
                    if (TextBoxPrefixValue.Length > 1)
                    {
                        TextBoxPrefixValue = TextBoxPrefixValue.Substring(1, TextBoxPrefixValue.Length - 1);
                    }
                    else
                    {
                        TextBoxPrefixValue = "";
                    }
                    TextBoxPrefixValue2 = barCodeTemp.Split(':')[4].Split('.')[3];//Serial number
                    // Unlike the encoders without an indicator split, SGTIN96ToBinary takes the
                    // indicator as its own argument, between the item reference and the serial.
                    BitArray bitArray = rensaRelBinaryEncoding.SGTIN96ToBinary(TextBoxPrefix, TextBoxPrefixValue, Prefix, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArray);
                    byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArray);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArray);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    // The indicator character picks crownComboBox6's index, and Convert.ToInt32
                    // throws FormatException when it is not a digit. The URN builders later put
                    // that index back in front of crownTextBox5, so 8 and 12345 reassemble as
                    // 812345.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Prefix);
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // SSCC-96 splits field 2 like SGTIN but reads no field 3. TextBoxPrefixValue2
                // keeps crownTextBox7's earlier text, which the SSCC URNs below do not include.
                case BarCodePrint.EPCT.SSCC96:
                    crownComboBox1.SelectedIndex = 5;//SSCC-96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];//Company Prefix
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];//first char is indicator, 2-17 bits is EAN.EEAN+SCC
                    Prefix = TextBoxPrefixValue.Substring(0, 1);
                    if (TextBoxPrefixValue.Length > 1)
                    {
                        TextBoxPrefixValue = TextBoxPrefixValue.Substring(1, TextBoxPrefixValue.Length - 1);
                    }
                    else
                    {
                        TextBoxPrefixValue = "";
                    }
                    // SSCC96ToBinary receives the indicator separately, as SGTIN96ToBinary does,
                    // together with whatever crownTextBox7 held.
                    BitArray bitArraySSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(TextBoxPrefix, TextBoxPrefixValue, Prefix, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArraySSCC96);
                    byte[] bytesSSCC96 = RensaRelCommon.BitArray2Bytes(bitArraySSCC96);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArraySSCC96);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Prefix);
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // SGLN-195 copies fields 1 to 3 unchanged, with no indicator split, and encodes
                // them with SGLN195ToBinary.
                case BarCodePrint.EPCT.SGLN195:
                    crownComboBox1.SelectedIndex = 15;//SGLN-195
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];
                    TextBoxPrefixValue2 = barCodeTemp.Split(':')[4].Split('.')[3];
                    BitArray bitArraySGLN195 = rensaRelBinaryEncoding.SGLN195ToBinary(TextBoxPrefix, TextBoxPrefixValue, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArraySGLN195);
                    byte[] bytesSGLN195 = RensaRelCommon.BitArray2Bytes(bitArraySGLN195);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArraySGLN195);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // SGLN-96 parses the same three fields as SGLN-195; only the scheme index (7) and
                // the encoder differ.
                case BarCodePrint.EPCT.SGLN96:
                    crownComboBox1.SelectedIndex = 7;//SGLN-96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];
                    TextBoxPrefixValue2 = barCodeTemp.Split(':')[4].Split('.')[3];
                    BitArray bitArraySGLN = rensaRelBinaryEncoding.SGLN96ToBinary(TextBoxPrefix, TextBoxPrefixValue, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArraySGLN);
                    byte[] bytesSGLN = RensaRelCommon.BitArray2Bytes(bitArraySGLN);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArraySGLN);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;
                    break;
                // GRAI-96 takes fields 1 to 3 as they stand; its URNs later join crownTextBox4,
                // crownTextBox5 and crownTextBox7 with dots.
                case BarCodePrint.EPCT.GRAI96:
                    crownComboBox1.SelectedIndex = 9;//GRAI-96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];
                    TextBoxPrefixValue2 = barCodeTemp.Split(':')[4].Split('.')[3];
                    BitArray bitArrayGRAI = rensaRelBinaryEncoding.GRAI96ToBinary(TextBoxPrefix, TextBoxPrefixValue, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArrayGRAI);
                    byte[] bytesGRAI = RensaRelCommon.BitArray2Bytes(bitArrayGRAI);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArrayGRAI);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // GRAI-170 parallels GRAI-96 with index 16 and GRAI170ToBinary, and both cast the
                // filter to GRAIFilterValue.
                case BarCodePrint.EPCT.GRAI170:
                    crownComboBox1.SelectedIndex = 16;//GRAI-170
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];
                    TextBoxPrefixValue2 = barCodeTemp.Split(':')[4].Split('.')[3];
                    BitArray bitArrayGRAI170 = rensaRelBinaryEncoding.GRAI170ToBinary(TextBoxPrefix, TextBoxPrefixValue, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArrayGRAI170);
                    byte[] bytesGRAI170 = RensaRelCommon.BitArray2Bytes(bitArrayGRAI170);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArrayGRAI170);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // GIAI-202 reads only fields 0 to 2, so TextBoxPrefixValue2 is crownTextBox7's
                // earlier text. The GIAI URNs below use only crownTextBox4 and crownTextBox5.
                case BarCodePrint.EPCT.GIAI202:
                    crownComboBox1.SelectedIndex = 17;//GIAI-202
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];
                    BitArray bitArrayGIAI179 = rensaRelBinaryEncoding.GIAI202ToBinary(TextBoxPrefix, TextBoxPrefixValue, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArrayGIAI179);
                    byte[] bytesGIAI179 = RensaRelCommon.BitArray2Bytes(bitArrayGIAI179);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArrayGIAI179);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // GIAI-96 matches GIAI-202 apart from index 11 and GIAI96ToBinary.
                case BarCodePrint.EPCT.GIAI96:
                    crownComboBox1.SelectedIndex = 11;//GIAI-96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];
                    BitArray bitArrayGIAI = rensaRelBinaryEncoding.GIAI96ToBinary(TextBoxPrefix, TextBoxPrefixValue, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArrayGIAI);
                    byte[] bytesGIAI = RensaRelCommon.BitArray2Bytes(bitArrayGIAI);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArrayGIAI);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // GID-96 has no filter field. Field 0 here goes to crownTextBox4, not to a filter,
                // and only fields 0 and 1 are read.
                case BarCodePrint.EPCT.GID96:
                    crownComboBox1.SelectedIndex = 1;//GID-96
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[0];
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[1];
                    // GID96ToBinary takes no filter argument. TextBoxPrefixValue2 is
                    // crownTextBox7's earlier text, which both GID URNs below do include as their
                    // third part.
                    BitArray bitArrayGID = rensaRelBinaryEncoding.GID96ToBinary(TextBoxPrefix, TextBoxPrefixValue, TextBoxPrefixValue2);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArrayGID);
                    byte[] bytesGID = RensaRelCommon.BitArray2Bytes(bitArrayGID);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArrayGID);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    // With no filter in the input, crownComboBox7 is reset to 0; the GID tag URN
                    // below does not read it anyway.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // SGTIN-198 repeats the SGTIN-96 indicator split, then reads field 3 as the serial
                // and encodes with SGTIN198ToBinary.
                case BarCodePrint.EPCT.SGTIN198:
                    crownComboBox1.SelectedIndex = 14;//SGTIN-198
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];
                    Prefix = TextBoxPrefixValue.Substring(0, 1);
                    if (TextBoxPrefixValue.Length > 1)
                    {
                        TextBoxPrefixValue = TextBoxPrefixValue.Substring(1, TextBoxPrefixValue.Length - 1);
                    }
                    else
                    {
                        TextBoxPrefixValue = "";
                    }
                    TextBoxPrefixValue2 = barCodeTemp.Split(':')[4].Split('.')[3];
                    // As with SGTIN-96, the indicator is passed to the encoder as a separate
                    // argument and reappears later only through crownComboBox6.
                    BitArray bitArraySGTIN = rensaRelBinaryEncoding.SGTIN198ToBinary(TextBoxPrefix, TextBoxPrefixValue, Prefix, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArraySGTIN);
                    byte[] bytesSGTIN = RensaRelCommon.BitArray2Bytes(bitArraySGTIN);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArraySGTIN);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Prefix);
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // CPI-var reads all four fields and, unlike SGTIN, does not split field 2.
                case BarCodePrint.EPCT.CPIVar:
                    crownComboBox1.SelectedIndex = 34;//CPIVAR
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];//CONTENTPIECE
                    // The whole second field is the part reference; CPI has no indicator digit, so
                    // Prefix is "0" and crownComboBox6 is reset.
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];//Part Ref
                    Prefix = "0";
                    TextBoxPrefixValue2 = barCodeTemp.Split(':')[4].Split('.')[3];//Serial number
                    // CPI_varToBinary takes no indicator argument, unlike CPI96ToBinary below, so
                    // here Prefix only drives the reset of crownComboBox6.
                    BitArray bitArrayCPIvar = rensaRelBinaryEncoding.CPI_varToBinary(TextBoxPrefix, TextBoxPrefixValue, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArrayCPIvar);
                    byte[] bytesCPIvar = RensaRelCommon.BitArray2Bytes(bitArrayCPIvar);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArrayCPIvar);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Prefix);
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // CPI-96 parses like CPI-var, with scheme index 23.
                case BarCodePrint.EPCT.CPI96:
                    crownComboBox1.SelectedIndex = 23;//CPI-96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];//CONTENTPIECE
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];//Part Ref
                    Prefix = "0";
                    TextBoxPrefixValue2 = barCodeTemp.Split(':')[4].Split('.')[3];//Serial number
                    // The fixed Prefix of "0" is passed to CPI96ToBinary as its third argument,
                    // and converting it below puts crownComboBox6 at 0.
                    BitArray bitArrayCPI = rensaRelBinaryEncoding.CPI96ToBinary(TextBoxPrefix, TextBoxPrefixValue, Prefix, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArrayCPI);
                    byte[] bytesCPI = RensaRelCommon.BitArray2Bytes(bitArrayCPI);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArrayCPI);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Prefix);
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // SGCN-96 reads four fields with no indicator split and casts the filter to
                // SGCNFilterValue.
                case BarCodePrint.EPCT.SGCN96:
                    crownComboBox1.SelectedIndex = 24;//SGCN
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];//Company Prefix
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];
                    TextBoxPrefixValue2 = barCodeTemp.Split(':')[4].Split('.')[3];//Serial number
                    BitArray bitArraySGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(TextBoxPrefix, TextBoxPrefixValue, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArraySGCN96);
                    byte[] bytesSGCN96 = RensaRelCommon.BitArray2Bytes(bitArraySGCN96);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArraySGCN96);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // SylaVan maps to scheme index 40 and is encoded with ADI_varToBinary; its URNs
                // below use the adi-var form.
                case BarCodePrint.EPCT.SylaVan:
                    crownComboBox1.SelectedIndex = 40;//SylaVan
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    int SylaVanFilterNumber = Convert.ToInt32(barCodeTemp.Split(':')[4].Split('.')[0]);
                    this.crownComboBox7.SelectedIndex = SylaVanFilterNumber;
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];//CONTENTPIECE
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];//CONDITIONSTRING
                    TextBoxPrefixValue2 = barCodeTemp.Split(':')[4].Split('.')[3];//Serial number
                    // ADI_varToBinary receives the three text fields and then the filter cast to
                    // ADIFilterValue, in the same argument order as CPI_varToBinary.
                    BitArray bitArraySylaVan = rensaRelBinaryEncoding.ADI_varToBinary(TextBoxPrefix, TextBoxPrefixValue, TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.ADIFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArraySylaVan);
                    byte[] bytesSylaVan = RensaRelCommon.BitArray2Bytes(bitArraySylaVan);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArraySylaVan);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // ITIP-110 reads fields 1, 2 and 4 and skips field 3. Part 4 therefore needs at
                // least five dotted fields, or the [4] index throws.
                case BarCodePrint.EPCT.ITIP110:
                    crownComboBox1.SelectedIndex = 37;//ITIP-110
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];//X5
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];//SKG
                    TextBoxPrefixValue2 = barCodeTemp.Split(':')[4].Split('.')[4];//SERIAL
                    // Between the second field and the serial, ITIP110ToBinary is given the
                    // literals "0", "10" and "25" rather than values from barCodeTemp, so whatever
                    // field 3 held does not reach the encoding.
                    BitArray bitArrayITIP110 = rensaRelBinaryEncoding.ITIP110ToBinary(TextBoxPrefix, TextBoxPrefixValue, "0", "10", "25", TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArrayITIP110);
                    byte[] bytesITIP110 = RensaRelCommon.BitArray2Bytes(bitArrayITIP110);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArrayITIP110);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // ITIP-212 parses exactly like ITIP-110 and passes the same three literals to
                // ITIP212ToBinary.
                case BarCodePrint.EPCT.ITIP212:
                    crownComboBox1.SelectedIndex = 38;//ITIP-212
                    crownComboBox7.SelectedIndex = Convert.ToInt16(barCodeTemp.Split(':')[4].Split('.')[0]);
                    TextBoxPrefix = barCodeTemp.Split(':')[4].Split('.')[1];//X5
                    TextBoxPrefixValue = barCodeTemp.Split(':')[4].Split('.')[2];//SKG
                    TextBoxPrefixValue2 = barCodeTemp.Split(':')[4].Split('.')[4];//SERIAL
                    BitArray bitArrayITIP212 = rensaRelBinaryEncoding.ITIP212ToBinary(TextBoxPrefix, TextBoxPrefixValue, "0", "10", "25", TextBoxPrefixValue2, (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                    strHeader = RensaRelCommon.BitArray2BinaryString(bitArrayITIP212);
                    byte[] bytesITIP212 = RensaRelCommon.BitArray2Bytes(bitArrayITIP212);
                    strHeaderValue = RensaRelCommon.BitArray2HexString(bitArrayITIP212);
                    crownTextBox4.Text = TextBoxPrefix;
                    crownTextBox5.Text = TextBoxPrefixValue;
                    crownTextBox7.Text = TextBoxPrefixValue2;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHeaderValue;
                    crownTextBox10.Text = strHeader;

                    break;
                // Plus schemes are neither parsed nor re-encoded: only the scheme index is set and
                // the epc argument is shown unchanged in crownTextBox9. crownTextBox4,
                // crownTextBox5, crownTextBox7, crownTextBox10 and both other combos keep what an
                // earlier decode left, so they may describe a different tag.
                case BarCodePrint.EPCT.CPIPlus:
                    crownComboBox1.SelectedIndex = 35;//CPI / Plus
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GRAIPlus:
                    crownComboBox1.SelectedIndex = 29;//GRAI Plus
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGLNPlus:
                    crownComboBox1.SelectedIndex = 28;//SGLN Plus
                    crownTextBox9.Text = epc;
                    break;
                // SGLN Plus Plus uses index 44, which neither URN switch below handles, so its
                // first and last output lines stay empty.
                case BarCodePrint.EPCT.SGLNPlusPlus:
                    crownComboBox1.SelectedIndex = 44;//SGLN Plus Plus
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.ITIPPlus:
                    crownComboBox1.SelectedIndex = 39;//ITIP Plus
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GSRNPlus:
                    crownComboBox1.SelectedIndex = 31;//GSRN Plus
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GSRNPPlus:
                    crownComboBox1.SelectedIndex = 32;//GSRNP Plus
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GDTIPlus:
                    crownComboBox1.SelectedIndex = 33;//GDTI Plus
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGTINPlus:
                    crownComboBox1.SelectedIndex = 25;//SGTIN Plus
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGCNPlus:
                    crownComboBox1.SelectedIndex = 36;//SGCN Plus
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SSCCPlus:
                    crownComboBox1.SelectedIndex = 27;//SSCC Plus
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.GIAIPlus:
                    crownComboBox1.SelectedIndex = 30;//GIAI Plus
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.DSGTINPlus:
                    crownComboBox1.SelectedIndex = 26;//DSGTIN Plus
                    crownTextBox9.Text = epc;
                    break;
                // An unlisted scheme changes no control. The URN switches below then work from
                // crownComboBox1's previous index and the boxes' existing text, while barCodeTemp1
                // still comes from the new epc.
                default:
                    break;
            }
            // Both start empty, so an index with no case in a switch yields a blank output line.
            string strTempSrc, strTempDes;
            strTempSrc = "";
            strTempDes = "";
            // This switch picks the identity form by crownComboBox1's index, not by ePCT. It also
            // covers indexes the first switch never sets (2, 4, 6, 8, 10, 12, 13), reachable only
            // when the combo already held one of them.
            switch (this.crownComboBox1.SelectedIndex)
            {
                case 1:/*GID-96*/
                    // GID joins all three boxes with dots; crownTextBox7 here is the unchanged
                    // earlier text, since the GID case never parses a third field.
                    strTempSrc = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 2:/*SGTIN-96*/
                    // The indicator index and crownTextBox5 are joined with no dot, undoing the
                    // split made in the first switch. With prefix 0614141, index 8, 12345 and
                    // serial 400 this gives urn:epc:id:sgtin-96:0614141.812345.400.
                    strTempSrc = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 3:/*SGTIN-96*/
                    strTempSrc = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 14:/*SGTIN-198*/
                    strTempSrc = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 4:/*SSCC-96*/
                    // SSCC follows the SGTIN rejoin but stops after crownTextBox5, so its identity
                    // form has two dotted parts.
                    strTempSrc = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 5:/*SSCC-96*/
                    strTempSrc = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 6:/*SGLN-96*/
                    strTempSrc = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 7:/*SGLN-96*/
                    strTempSrc = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 15:/*SGLN-195*/
                    strTempSrc = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 8:/*GRAI-96*/
                    strTempSrc = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 9:/*GRAI-96*/
                    strTempSrc = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16:/*GRAI-170*/
                    strTempSrc = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 10:/*GIAI-96*/
                    strTempSrc = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 11:/*GIAI-96*/
                    strTempSrc = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 17:/*GIAI-202*/
                    strTempSrc = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 12:/*USDOD-96*/
                    // The USDOD forms use crownTextBox4 and crownTextBox7 and skip crownTextBox5;
                    // the first switch sets neither index 12 nor index 13.
                    strTempSrc = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 13:/*USDOD-96*/
                    strTempSrc = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 18:/*GDTI-96*/
                    strTempSrc = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 19:/*GDTI-113*/
                    strTempSrc = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 20:/*GDTI-174*/
                    strTempSrc = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 21:/*GSRN-96*/
                    // The GSRN and GSRNP forms use only the first two boxes, so a serial left in
                    // crownTextBox7 does not appear.
                    strTempSrc = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 22:/*GSRNP-96*/
                    strTempSrc = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 23:/*CPI-96*/
                    strTempSrc = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 24:/*SGCN-96*/
                    strTempSrc = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 25:/*SGTIN Plus*/
                    // For Plus indexes the decoder output replaces the built strings: barCodeTemp1
                    // goes first here and barCodeTemp last. Because barCodeTemp1 is also the
                    // middle output line, it appears twice.
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 26:/*DSGTIN Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                // Index 27 is the one the SSCC Plus case sets.
                case 27:
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 28:/*SGLN Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 29:/*GRAI Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 30:/*GIAI Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 31:/*GSRN Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 32:/*GSRNP Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 33:/*GDTI Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 34:/*CPIVAR Plus*/
                    // CPI-var is rebuilt from the boxes like the fixed-length forms, not taken
                    // from the decoder, even though its index sits among the Plus ones.
                    strTempSrc = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 35:/*CPI / Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 36:/*SGCN Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 38:/*ITIP-212*/
                    // The ITIP identity form puts the literal 1025 between crownTextBox5 and
                    // crownTextBox7 with no separators. ITIP-110 (index 37) has no case in this
                    // switch, so its identity line stays empty.
                    strTempSrc = "urn:epc:id:itip-212:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 39:/*ITIP Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;

                    break;
                case 40:/*SylaVan*/
                    // SylaVan's identity form is built as adi-var from the three boxes.
                    strTempSrc = "urn:epc:id:adi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Index 44 and any index not listed leave strTempSrc empty.
                default:
                    break;
            }
            /******************************/
            switch (this.crownComboBox1.SelectedIndex)
            {
                // Most tag forms below put crownComboBox7's index in as the first dotted part,
                // which the identity forms above leave out. Wherever an index has a case here, the
                // strTempDes set by the previous switch is overwritten.
                case 1:/*GID-96*/
                    // GID's tag form carries no filter, in line with the GID case resetting
                    // crownComboBox7 to 0.
                    strTempDes = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 2:/*SGTIN-96*/
                    // Example with filter 3 and the values above:
                    // urn:epc:tag:sgtin-96:3.0614141.812345.400, which is the identity form with
                    // the filter put first.
                    strTempDes = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 3:/*SGTIN-96*/
                    strTempDes = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 14:/*SGTIN-198*/
                    strTempDes = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 4:/*SSCC-96*/
                    strTempDes = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 5:/*SSCC-96*/
                    strTempDes = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 6:/*SGLN-96*/
                    strTempDes = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 7:/*SGLN-96*/
                    strTempDes = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 15:/*SGLN-195*/
                    strTempDes = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 8:/*GRAI-96*/
                    strTempDes = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 9:/*GRAI-96*/
                    strTempDes = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16:/*GRAI-170*/
                    strTempDes = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 10:/*GIAI-96*/
                    strTempDes = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 11:/*GIAI-96*/
                    strTempDes = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 17:/*GIAI-202*/
                    strTempDes = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 12:/*USDOD-96*/
                    // The USDOD tag forms, like their identity forms, leave out crownComboBox7 and
                    // crownTextBox5.
                    strTempDes = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 13:/*USDOD-96*/
                    strTempDes = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 18:/*GDTI-96*/
                    strTempDes = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 19:/*GDTI-113*/
                    strTempDes = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 20:/*GDTI-174*/
                    strTempDes = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 21:/*GSRN-96*/
                    strTempDes = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 22:/*GSRNP-96*/
                    strTempDes = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 23:/*CPI-96*/
                    strTempDes = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 24:/*SGCN-96*/
                    strTempDes = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 25:/*SGTIN Plus*/
                    // For index 25 this switch assigns the two decoded strings the other way round
                    // from the previous switch, so crownTextBox3 shows barCodeTemp first and
                    // barCodeTemp1 last. The other Plus indexes with a case in either switch end
                    // with barCodeTemp last.
                    strTempSrc = barCodeTemp;
                    strTempDes = barCodeTemp1;
                    break;
                case 26:/*DSGTIN Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 27:
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 28:/*SGLN Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 29:/*GRAI Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 30:/*GIAI Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 31:/*GSRN Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 32:/*GSRNP Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 34:/*CPIVAR Plus*/
                    // CPI-var's tag form puts the filter index in front of the same three boxes
                    // used for its identity form.
                    strTempDes = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 35:/*CPI / Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 36:/*SGCN Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;
                    break;
                case 37:/*ITIP-110*/
                    // The filter index is written once, as a dotted part, ahead of the remaining
                    // fields.
                    strTempDes = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 38:/*ITIP-212*/
                    // Same literal join as the ITIP-212 identity form, with the filter index put
                    // first.
                    strTempDes = "urn:epc:tag:itip-212:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 39:/*ITIP Plus*/
                    strTempSrc = barCodeTemp1;
                    strTempDes = barCodeTemp;

                    break;
                case 40:/*SylaVan*/
                    // SylaVan's tag form is the adi-var identity form with the filter index put
                    // first.
                    strTempDes = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // GDTI Plus (33) has no case here, so it keeps the strings set by the previous
                // switch; SGLN Plus Plus (44) and unknown indexes keep strTempDes empty.
                default:
                    break;
            }
            // crownTextBox3 gets three lines: the identity string, the raw DeCoding result and the
            // tag string. An empty strTempSrc or strTempDes still leaves its line break, so the
            // decoder line stays in the middle.
            this.crownTextBox3.Text = strTempSrc + Environment.NewLine + barCodeTemp1 + Environment.NewLine + strTempDes;

        }

    }
}
