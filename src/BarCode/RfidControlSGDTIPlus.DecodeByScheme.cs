/*
 * Decodes an EPC read from an RFID tag and mirrors it into the form's controls. DeCoding turns the
 * hex string into bytes and asks RensaRelBinaryDecoding for two text forms of it. For most schemes
 * it then splits the tag-format string into fields, re-encodes them with RensaRelBinaryEncoding,
 * and writes the fields, hex and bit string back to the text boxes and combo boxes. Next it reads
 * crownComboBox1's selected index and, in two later switches, builds an identity URI and a tag URI
 * from the controls it just filled. The URI switches see the decoded values only because the
 * scheme switch writes those controls first, so that order must be kept.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Management;
using Process = System.Diagnostics.Process;
using BarCode.drivers;
using System.Media;
using Barcoder;
using Barcoder.Renderer.Svg;
using BarCode.Properties;

namespace BarCode
{
    public partial class RfidControlSGDTIPlus : ReaLTaiizor.Forms.LostForm
    { 
        /// <summary>
        /// Expects epc as a hex string and ePCT naming the scheme the tag is encoded in; both
        /// decoder calls and the per-scheme field parsing rely on that pairing. Nothing is
        /// returned: results land in crownComboBox1, crownComboBox6, crownComboBox7 and
        /// crownTextBox3, 4, 5, 7, 9 and 10. A parse failure (FormatException from Convert,
        /// ArgumentOutOfRangeException from Substring, IndexOutOfRangeException from a short field
        /// list) stops the method partway, and any controls already written keep their new values.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {

            // A fresh decoder for each call; both decoding calls below get the same byte array and
            // scheme, so their two strings describe the same tag.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // The bytes feed only the two decoder calls. The raw epc text stays in its parameter
            // because the Plus cases show it unchanged in crownTextBox9.
            byte[] epcBytes = HexString2Bytes(epc);
            // tagFormat is the tag-format URI and drives all field parsing below. Its fifth ':' segment
            // (index 4) holds the '.' separated values, so a string with fewer than five ':' parts
            // throws IndexOutOfRangeException.
            String tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes, ePCT);
            string tmp;
            // epcFormatStr becomes the middle line of crownTextBox3 for every scheme, and for the
            // Plus indexes the URI switches also copy it into epc or tag.
            String epcFormatStr = rensaRelBinaryDecoding.DeCoding(epcBytes, ePCT);
            // The hex and bits shown for a decoded tag come from re-encoding the parsed fields
            // with this encoder, not from the bytes that were read. They match the input only when
            // decoding and encoding agree for that scheme.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // bString and hex stay empty for the Plus schemes and the default path, but those
            // paths never write them to a control.
            string bString = "";
            string hex = "";
            string tag = "";

            // These start from the current text box values. A case that never reads a field from
            // tagFormat (serial for GSRN, GIAI, SSCC) therefore encodes and shows whatever the user
            // last typed.
            string companyPrefix = crownTextBox4.Text;
            string itemRef = crownTextBox5.Text;
            string serial = crownTextBox7.Text;
            string indicatorDigit;
            // Default digit is the current combo index as text, e.g. index 2 gives "2". Only the
            // SGTIN, SSCC and CPI cases replace it, and only SGTIN, SSCC and CPI96 pass it to an
            // encoder.
            indicatorDigit = crownComboBox6.SelectedIndex + "";
            // Each case picks the format index for crownComboBox1 and fills the field controls.
            // The two URI switches further down branch on that index, not on ePCT, so every
            // scheme's index here must stay paired with the matching templates there.
            switch (ePCT)
            {
                case BarCodePrint.EPCT.GDTI174://GDTI
                    // Index 20 selects the gdti-174 templates in both URI switches.
                    crownComboBox1.SelectedIndex = 20;

                    // Field 0 is the filter value. Example: fields "1.1234567.12345.99" give
                    // filter 1, prefix "1234567", item "12345" and serial "99". A non-numeric
                    // filter throws FormatException from Convert.ToInt16.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[3];
                    // The combo index is cast straight to the filter enum. A C# enum cast does not
                    // check the value, so whatever index the combo holds is handed to the encoder
                    // as is.
                    BitArray gDTI = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemRef, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(gDTI);
                    RensaRelCommon.BitArray2Bytes(gDTI);
                    hex = RensaRelCommon.BitArray2HexString(gDTI);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    // GDTI has no indicator digit; resetting combo6 to 0 keeps a digit from an
                    // earlier SGTIN or SSCC decode from lingering in the control.
                    crownComboBox6.SelectedIndex = 0;
                    // crownTextBox9 gets the re-encoded hex and crownTextBox10 the
                    // BitArray2BinaryString text of the same bits.
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.GDTI113://GDTI
                    // Index 19 selects the gdti-113 templates; parsing and write-back follow the
                    // gdti-174 case, and only the encoder call differs.
                    crownComboBox1.SelectedIndex = 19;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];

                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[3];
                    BitArray gDTI113 = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemRef, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(gDTI113);
                    RensaRelCommon.BitArray2Bytes(gDTI113);
                    hex = RensaRelCommon.BitArray2HexString(gDTI113);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.GDTI96://GDTI
                    // Index 18 selects gdti-96, with the same four-field layout as the other GDTI
                    // cases.
                    crownComboBox1.SelectedIndex = 18;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];

                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[3];
                    BitArray gDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemRef, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(gDTI96);
                    RensaRelCommon.BitArray2Bytes(gDTI96);
                    hex = RensaRelCommon.BitArray2HexString(gDTI96);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.GSRN96://GSRN
                    // Index 21 selects gsrn-96. Only the filter, prefix and third field are read.
                    // The gsrn templates use only crownTextBox4 and crownTextBox5, so the serial
                    // box is not part of either URI.
                    crownComboBox1.SelectedIndex = 21;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    BitArray gSRN = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemRef, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(gSRN);
                    RensaRelCommon.BitArray2Bytes(gSRN);
                    hex = RensaRelCommon.BitArray2HexString(gSRN);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.GSRNP96://GSRNP
                    // Index 22 selects gsrnp-96, with the same three-field layout as GSRN96 and a
                    // different encoder.
                    crownComboBox1.SelectedIndex = 22;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    BitArray gSRNP = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemRef, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(gSRNP);
                    RensaRelCommon.BitArray2Bytes(gSRNP);
                    hex = RensaRelCommon.BitArray2HexString(gSRNP);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.SGTIN96://SGTIN
                    // Index 3 selects the sgtin-96 templates. They put crownComboBox6's index
                    // directly in front of crownTextBox5, so the digit split off below is joined
                    // back to the item reference in the URIs.
                    crownComboBox1.SelectedIndex = 3;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);

                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    // The third field carries the indicator digit and the item reference run
                    // together.
                    tmp = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    // Example: "3123456" gives indicatorDigit "3" and itemRef "123456", while a
                    // one-character field such as "7" gives "7" and an empty itemRef. An empty
                    // field makes Substring(0, 1) throw ArgumentOutOfRangeException.
                    indicatorDigit = tmp.Substring(0, 1);
                    if (tmp.Length > 1)
                        itemRef = tmp.Substring(1, tmp.Length - 1);
                    else
                        itemRef = "";
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[3];
                    BitArray tmpB = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemRef, indicatorDigit, serial,
                            (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(tmpB);
                    RensaRelCommon.BitArray2Bytes(tmpB);
                    hex = RensaRelCommon.BitArray2HexString(tmpB);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    // The digit doubles as the combo index, so "3" selects item 3. A non-digit
                    // throws FormatException from Convert.ToInt32.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;

                case BarCodePrint.EPCT.SSCC96://SSCC
                    // Index 5 selects sscc-96, whose templates end at the item reference, so
                    // crownTextBox7 is not part of the URIs. The digit split below works as in the
                    // SGTIN case.
                    crownComboBox1.SelectedIndex = 5;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);

                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    tmp = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    indicatorDigit = tmp.Substring(0, 1);
                    if (tmp.Length > 1)
                        itemRef = tmp.Substring(1, tmp.Length - 1);
                    else
                        itemRef = "";
                    BitArray tmpA = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemRef, indicatorDigit, serial,
                            (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(tmpA);
                    RensaRelCommon.BitArray2Bytes(tmpA);
                    hex = RensaRelCommon.BitArray2HexString(tmpA);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.SGLN195://SGLN
                    // Index 15 selects sgln-195. Its four fields map to crownComboBox7 and text
                    // boxes 4, 5 and 7, in the same order as GDTI.
                    crownComboBox1.SelectedIndex = 15;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[3];
                    BitArray SGLN195 = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemRef, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(SGLN195);
                    RensaRelCommon.BitArray2Bytes(SGLN195);
                    hex = RensaRelCommon.BitArray2HexString(SGLN195);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.SGLN96://SGLN
                    // Index 7 selects sgln-96, with the same four-field layout as SGLN195.
                    crownComboBox1.SelectedIndex = 7;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[3];
                    BitArray SGLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemRef, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(SGLN96);
                    RensaRelCommon.BitArray2Bytes(SGLN96);
                    hex = RensaRelCommon.BitArray2HexString(SGLN96);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.GRAI96://GRAI
                    // Index 9 selects grai-96, four fields as in GDTI.
                    crownComboBox1.SelectedIndex = 9;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[3];

                    BitArray GRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemRef, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(GRAI96);
                    RensaRelCommon.BitArray2Bytes(GRAI96);
                    hex = RensaRelCommon.BitArray2HexString(GRAI96);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.GRAI170://GRAI
                    // Index 16 selects grai-170, with the same layout as GRAI96 and a different
                    // encoder.
                    crownComboBox1.SelectedIndex = 16;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[3];

                    BitArray GRAI170 = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemRef, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(GRAI170);
                    RensaRelCommon.BitArray2Bytes(GRAI170);
                    hex = RensaRelCommon.BitArray2HexString(GRAI170);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.GIAI202://GIAI
                    // Index 17 selects giai-202. Only three fields are read, which matches the
                    // giai templates: they end at crownTextBox5.
                    crownComboBox1.SelectedIndex = 17;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];

                    BitArray tmpC = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemRef, serial,
                            (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(tmpC);
                    RensaRelCommon.BitArray2Bytes(tmpC);
                    hex = RensaRelCommon.BitArray2HexString(tmpC);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.GIAI96://GIAI
                    // Index 11 selects giai-96, with the same three-field layout as GIAI202.
                    crownComboBox1.SelectedIndex = 11;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];

                    BitArray GIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemRef, serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(GIAI96);
                    RensaRelCommon.BitArray2Bytes(GIAI96);
                    hex = RensaRelCommon.BitArray2HexString(GIAI96);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;

                case BarCodePrint.EPCT.GID96://GID

                    // Index 1 selects the gid templates. GID carries no filter field, so each
                    // value sits one position lower: fields "1234567.89.10" give prefix "1234567",
                    // item "89" and serial "10".
                    crownComboBox1.SelectedIndex = 1;

                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0];
                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];

                    BitArray tmpC1 = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemRef, serial);
                    bString = RensaRelCommon.BitArray2BinaryString(tmpC1);
                    RensaRelCommon.BitArray2Bytes(tmpC1);
                    hex = RensaRelCommon.BitArray2HexString(tmpC1);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    // Set after parsing because no filter was read; the gid templates never read
                    // crownComboBox7.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;

                case BarCodePrint.EPCT.SGTIN198://SGTIN198
                    // Index 14 selects sgtin-198. Parsing matches SGTIN96, digit split included,
                    // and only the encoder differs.
                    crownComboBox1.SelectedIndex = 14;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);

                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    tmp = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    indicatorDigit = tmp.Substring(0, 1);
                    if (tmp.Length > 1)
                        itemRef = tmp.Substring(1, tmp.Length - 1);
                    else
                        itemRef = "";
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[3];
                    BitArray tmpC2 = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemRef, indicatorDigit, serial,
                            (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(tmpC2);
                    RensaRelCommon.BitArray2Bytes(tmpC2);
                    hex = RensaRelCommon.BitArray2HexString(tmpC2);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;

                case BarCodePrint.EPCT.CPIVar://CPI-Var
                    // Index 34 selects the cpi-var templates. The third field is kept whole as
                    // itemRef with no digit split. The digit is fixed at "0" so combo6 shows index
                    // 0, and CPI_varToBinary takes no digit.
                    crownComboBox1.SelectedIndex = 34;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);

                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    tmp = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    indicatorDigit = "0";
                    itemRef = tmp;
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[3];
                    BitArray tmpC3 = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemRef, serial,
                            (CPIFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(tmpC3);
                    RensaRelCommon.BitArray2Bytes(tmpC3);
                    hex = RensaRelCommon.BitArray2HexString(tmpC3);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.CPI96://CPI
                    // Index 23 selects cpi-96. As with CPIVar, the third field stays whole, but
                    // here the fixed "0" digit is passed to CPI96ToBinary.
                    crownComboBox1.SelectedIndex = 23;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);

                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    tmp = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    indicatorDigit = "0";
                    itemRef = tmp;
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[3];
                    BitArray tmpC4 = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemRef, indicatorDigit, serial,
                            (CPIFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(tmpC4);
                    RensaRelCommon.BitArray2Bytes(tmpC4);
                    hex = RensaRelCommon.BitArray2HexString(tmpC4);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.SGCN96://SGCN
                    // Index 24 selects sgcn-96, four fields as in GDTI.
                    crownComboBox1.SelectedIndex = 24;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[3];
                    BitArray SGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemRef, serial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(SGCN96);
                    RensaRelCommon.BitArray2Bytes(SGCN96);
                    hex = RensaRelCommon.BitArray2HexString(SGCN96);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.SylaVan://ADI_VAR
                    // Index 40 selects the adi-var templates in both URI switches; the four fields
                    // map to the controls as in GDTI.
                    crownComboBox1.SelectedIndex = 40;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    int result = Convert.ToInt32(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    crownComboBox7.SelectedIndex = result;
                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];

                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[3];
                    BitArray aDI_Var = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemRef, serial, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(aDI_Var);
                    RensaRelCommon.BitArray2Bytes(aDI_Var);
                    hex = RensaRelCommon.BitArray2HexString(aDI_Var);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.ITIP110://ITIP110
                    // Index 37 selects itip-110. The serial comes from field 4 and field 3 is not
                    // read, so this case needs at least five dot-separated values or it throws
                    // IndexOutOfRangeException. Example: "1.1234567.12345.01.42" gives serial
                    // "42".
                    crownComboBox1.SelectedIndex = 37;


                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[4];
                    // The literals "0", "10" and "25" go to the encoder for every ITIP110 tag
                    // whatever the decoded fields hold. The URI templates below likewise insert
                    // the literal "1025" after the item text.
                    BitArray ITIP110 = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemRef, "0", "10", "25", serial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(ITIP110);
                    RensaRelCommon.BitArray2Bytes(ITIP110);
                    hex = RensaRelCommon.BitArray2HexString(ITIP110);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.ITIP212://ITIP212
                    // Index 38 selects itip-212; field layout and literals are as in ITIP110.
                    crownComboBox1.SelectedIndex = 38;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[0]);
                    companyPrefix = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[1];
                    itemRef = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[2];
                    serial = tagFormat.Split(new Char[] { ':' })[4].Split(new Char[] { '.' })[4];
                    BitArray ITIP212 = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemRef, "0", "10", "25", serial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(ITIP212);
                    RensaRelCommon.BitArray2Bytes(ITIP212);
                    hex = RensaRelCommon.BitArray2HexString(ITIP212);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hex;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.CPIPlus:
                    // The Plus schemes skip field parsing and re-encoding: they only select a
                    // format index and show the raw hex in crownTextBox9. Text boxes 4, 5, 7 and
                    // 10 and both combos keep their previous contents. The URI switches take these
                    // schemes' text from the decoder strings instead.
                    crownComboBox1.SelectedIndex = 35;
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
                case BarCodePrint.EPCT.GDTIPlus:
                    crownComboBox1.SelectedIndex = 33;
                    crownTextBox9.Text = epc;
                    break;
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
                case BarCodePrint.EPCT.GDTIPlusPlus:
                    // Index 49 has no case in either URI switch, so epc and tag stay empty and
                    // crownTextBox3 shows only epcFormatStr between two line breaks.
                    crownComboBox1.SelectedIndex = 49;
                    crownTextBox9.Text = epc;
                    break;
                // For any other ePCT, crownComboBox1 is left as it was, so the URI switches build
                // from whatever format was already selected and whatever the text boxes hold.
                default:
                    break;
            }


             // epc is reused as the output identity URI; the input hex is no longer needed,
             // because the cases above have already copied it wherever they show it.
             epc = "";
            tag = "";
            // The index is read back from the control, so it is the one assigned above, or the
            // previous selection when no case matched. Indexes 2, 4, 6, 8, 10, 12 and 13 are never
            // assigned above and are reached only that way.
            var value = crownComboBox1.SelectedIndex;
            // Identity URIs carry no filter value, so crownComboBox7 is not read anywhere in this
            // switch.
            switch (value)
            {
                case 1:
                    //gid-96
                    epc = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    //sgtin-96
                    epc = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "."
                            + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 3:
                    //sgtin-96
                    epc = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "."
                            + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 14:
                    //sgtin-198
                    epc = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "."
                            + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 4:
                    //sscc-96
                    epc = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "."
                            + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    //sscc-96
                    epc = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "."
                            + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    //sgln-96
                    epc = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 7:
                    //sgln-96
                    epc = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 15:
                    //sgln-195
                    epc = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 8:
                    //grai-96
                    epc = "urn:epc:id:grai-96:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 9:
                    //grai-96
                    epc = "urn:epc:id:grai-96:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 16:
                    //grai-170
                    epc = "urn:epc:id:grai-170:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 10:
                    //giai-96
                    epc = "urn:epc:id:giai-96:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text;
                    break;
                case 11:
                    //giai-96
                    epc = "urn:epc:id:giai-96:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text;
                    break;
                case 17:
                    //giai-202
                    epc = "urn:epc:id:giai-202:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text;

                    break;
                case 12:
                    //usdod
                    epc = "urn:epc:id:usdod:" + crownTextBox4.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 13:
                    //usdod
                    epc = "urn:epc:id:usdod:" + crownTextBox4.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 18:
                    //gdti-96
                    epc = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 19:
                    //gdti-113
                    epc = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 20:
                    //gdti-174
                    epc = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 21:
                    //gsrn-96
                    epc = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text;
                    break;
                case 22:
                    //gsrnp-96
                    epc = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text;
                    break;
                case 23:
                    //cpi-96
                    epc = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    //sgcn-96
                    epc = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 25:
                    //SGTINPlus
                    epc = epcFormatStr;
                    tag = tagFormat;

                    break;
                case 26:
                    //DSGTINPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 27:
                    //SSCCPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 28:
                    //SGLNPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 29:
                    //GRAIPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 30:
                    //GIAIPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 31:
                    //GSRNPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 32:
                    //GSRNPPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 33:
                    //GDTIPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 34:
                    //CPIVar
                    epc = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    //CPIPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 36:
                    //SGCNPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 38:
                    //ITIP212
                    epc = "urn:epc:id:itip-212:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "1025"
                            + crownTextBox7.Text;
                    break;
                case 37:
                    //ITIP110
                    epc = "urn:epc:id:itip-110:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "1025"
                            + crownTextBox7.Text;
                    break;
                case 39:
                    //ITIPPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 40:
                    //SylaVan
                    epc = "urn:epc:id:adi-var:" + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                // Index 0, and any index without a case, leaves epc empty.
                case 0:
                    break;
                default:
                    break;
            }


            // Nothing between the two switches changes the control, so this reads the same index.
            // This switch builds the tag URI, which differs from the identity URI mainly by the
            // filter value placed first.
            value = crownComboBox1.SelectedIndex;
            switch (value)
            {
                // The gid tag URI, like its identity URI, has no filter value.
                case 1:
                    //gid-96
                    tag = "urn:epc:tag:gid-96:"
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 2:
                    //sgtin-96
                    tag = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 3:
                    //sgtin-96
                    tag = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 14:
                    //sgtin-198
                    tag = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 4:
                    //sscc-96
                    tag = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    //sscc-96
                    tag = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    //sgln-96
                    tag = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 7:
                    //sgln-96
                    tag = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 15:
                    //sgln-195
                    tag = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 8:
                    //grai-96
                    tag = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 9:
                    //grai-96
                    tag = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 16:
                    //grai-170
                    tag = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 10:
                    //giai-96
                    tag = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text;
                    break;
                case 11:
                    //giai-96
                    tag = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text;
                    break;
                case 17:
                    //giai-202
                    tag = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text;

                    break;
                case 12:
                    //usdod
                    tag = "urn:epc:tag:usdod:" + crownTextBox4.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 13:
                    //usdod
                    tag = "urn:epc:tag:usdod:" + crownTextBox4.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 18:
                    //gdti-96
                    tag = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 19:
                    //gdti-113
                    tag = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 20:
                    //gdti-174
                    tag = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 21:
                    //gsrn-96
                    tag = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text;
                    break;
                case 22:
                    //gsrnp-96
                    tag = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text;
                    break;
                case 23:
                    //cpi-96
                    tag = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 24:
                    //sgcn-96
                    tag = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 25:
                    //SGTINPlus
                    epc = tagFormat;
                    tag = epcFormatStr;

                    break;
                case 26:
                    //DSGTINPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 27:
                    //SSCCPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 28:
                    //SGLNPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 29:
                    //GRAIPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 30:
                    //GIAIPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 31:
                    //GSRNPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 32:
                    //GSRNPPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 34:
                    //CPIVar
                    tag = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;
                    break;
                case 35:
                    //CPIPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 36:
                    //SGCNPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 37:
                    //ITIP110
                    tag = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "1025"
                            + crownTextBox7.Text;
                    break;
                case 38:
                    //ITIP212
                    tag = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "."
                            + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "1025"
                            + crownTextBox7.Text;
                    break;
                case 39:
                    //ITIPPlus
                    epc = epcFormatStr;
                    tag = tagFormat;
                    break;
                case 40:
                    //SylaVan
                    tag = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex
                            + "." + crownTextBox4.Text + "."
                            + crownTextBox5.Text + "."
                            + crownTextBox7.Text;

                    break;
                // For index 0 the tag stays empty, because the first switch sets tag only for Plus
                // indexes.
                case 0:
                    break;
                default:
                    break;
            }

            // The summary box shows the identity URI, the decoder's display string and the tag URI
            // on three lines, split by the platform line break. For index 0 or 49 the first and
            // last lines are empty.
            crownTextBox3.Text = epc + System.Environment.NewLine + epcFormatStr + System.Environment.NewLine + tag;
        }
    }
}
