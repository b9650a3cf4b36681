/*
 * Takes an EPC read as hex text, decodes it into a tag URI and a pure URI, and fills the form's
 * scheme selector, filter combo, indicator combo and field text boxes from the result. For
 * fixed-layout schemes it splits the decoded tag URI into dot fields, writes them to the text
 * boxes and re-encodes them with RensaRelBinaryEncoding to show the binary and hex forms. For the
 * Plus schemes it only selects the scheme and shows the raw hex. Two later switches, keyed on the
 * selector index, then rebuild pure and tag URI strings from the text boxes or copy the decoder's
 * own URIs. The method ends by writing three lines to crownTextBox3, so the first switch must run
 * before the URI switches, which read the controls it writes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Management;
using BarCode.drivers.RensaRelRFIDrivers;
using ZXing;
using Newtonsoft.Json;
using Button = System.Windows.Forms.Button;
using System.IO.Ports;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Drawing.Drawing2D;
using ReaLTaiizor.Forms;


namespace BarCode
{
    public partial class RfidControlSGIAIPlus:LostForm
    {
        /// <summary>
        /// ePCT, not the tag contents, picks which case of the first switch runs. The method
        /// returns nothing, and every result lands in form controls. An exception from decoding,
        /// splitting or a Convert call stops it part way, so controls written before that point
        /// stay changed and later ones keep their old contents.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            // Both decoded strings come from the same byte array and the same ePCT. They are
            // computed up front for every scheme, including the Plus ones that use them only in
            // the URI display.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // The hex text is turned into raw bytes once, and both decoder calls share those
            // bytes.
            byte[] epcBytes = HexString2Bytes(epc);
            // decodedTagUri is the source for all field parsing below. The cases take
            // Split(':')[4], the fifth colon-separated part, and split it on '.'. For example
            // "urn:epc:tag:sgtin-96:3.0614141.812345.6789" yields the fields "3", "0614141",
            // "812345" and "6789". A tag URI with fewer than five colon parts makes Split(':')[4]
            // throw IndexOutOfRangeException.
            string decodedTagUri = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes, ePCT);
            // decodedPureUri is never parsed. It is always the middle line of crownTextBox3, and
            // in the Plus cases it also fills strPure or strReal.
            string decodedPureUri = rensaRelBinaryDecoding.DeCoding(epcBytes, ePCT);
            // The encoder rebuilds the bits from the parsed field strings. The hex and binary
            // shown for fixed schemes are therefore a re-encoding of the parsed values, not the
            // input epc itself.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // Both stay empty in the Plus cases. Those cases also never write crownTextBox10, so
            // that box keeps whatever binary string it held before.
            string bitStr = "", hexStr = "";
            // companyPrefix, itemReference and serialNumber start with the current text box values. A scheme that parses
            // fewer fields therefore re-encodes, and writes back, whatever the user last left in
            // the remaining box. GSRN, GSRNP and GIAI leave serialNumber this way, and SSCC does the
            // same.
            string companyPrefix = crownTextBox4.Text.ToString();
            string itemReference = crownTextBox5.Text.ToString();
            string serialNumber = crownTextBox7.Text.ToString();
            string formIndicator = (crownComboBox6.SelectedIndex).ToString();
            // indicator holds the single leading digit split off the second field in the SGTIN and
            // SSCC schemes, and "0" in the CPI schemes. It stays empty for all other schemes.
            string indicator = "";
            // A scheme value with no case here leaves every control unchanged. The URI switches
            // below then work from whatever scheme index and field values were already on the
            // form.
            switch (ePCT)
            {
                // GDTI fields in the tag URI are the filter, the company prefix, the value kept in
                // itemReference and the serial, in that order. The URI switches below map index 20
                // to gdti-174.
                case BarCodePrint.EPCT.GDTI174:
                    crownComboBox1.SelectedIndex = 20;
                    // Field 0 is the filter value. Convert.ToInt16 throws FormatException on a
                    // non-numeric field, and setting SelectedIndex throws
                    // ArgumentOutOfRangeException for a value past the combo's last item. The
                    // index is later cast to GDTIFilterValue, so the combo's item order has to
                    // follow that enum's numbering.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // Each field is split again from decodedTagUri. A tag URI with fewer than four
                    // dot fields makes the index throw IndexOutOfRangeException before any text
                    // box is written.
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The filter passed to the encoder is read back from crownComboBox7 rather
                    // than from the parsed field, so it is whatever index the combo holds after
                    // the assignment above.
                    BitArray gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gdti174Bits);
                    byte[] abGdti174 = RensaRelCommon.BitArray2Bytes(gdti174Bits);
                    // bitStr and hexStr are the binary and hex renderings of the same bit array. They
                    // are shown in crownTextBox10 and crownTextBox9 respectively.
                    hexStr = RensaRelCommon.BitArray2HexString(gdti174Bits);
                    crownComboBox1.SelectedIndex = 20;
                    // These writes must come before the URI switches, which read crownTextBox4,
                    // crownTextBox5 and crownTextBox7 rather than the local variables.
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // Schemes without an indicator reset crownComboBox6 to item 0. The GDTI URI
                    // cases below never read it.
                    crownComboBox6.SelectedIndex = 0;
                    // crownTextBox9 receives the re-encoded hex, not epc, so it matches the input
                    // only when re-encoding the parsed fields reproduces the same bits.
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // GDTI-113 uses the same field layout and steps as GDTI-174, with index 19 and
                // GDTI113ToBinary.
                case BarCodePrint.EPCT.GDTI113:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gdti113Bits);
                    byte[] abGdti113 = RensaRelCommon.BitArray2Bytes(gdti113Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(gdti113Bits);
                    crownComboBox1.SelectedIndex = 19;//GDTI-113
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // GDTI-96 uses the same steps again, with index 18 and GDTI96ToBinary.
                case BarCodePrint.EPCT.GDTI96:
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gdti96Bits);
                    byte[] abGdti96 = RensaRelCommon.BitArray2Bytes(gdti96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(gdti96Bits);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 21. Only fields 0 to 2 are read, so a tag URI with three dot fields is
                // enough for this case.
                case BarCodePrint.EPCT.GSRN96:
                    crownComboBox1.SelectedIndex = 21;
                    // The GSRN fields take only the filter, the company prefix and one more field.
                    // serialNumber is not parsed and keeps the text box value read at the top.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // The encoder receives the text-box serialNumber, although the URI cases for
                    // index 21 never include crownTextBox7.
                    BitArray gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
                    byte[] abGsrnp96 = RensaRelCommon.BitArray2Bytes(gsrn96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(gsrn96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    // serialNumber was read from this same box at the top, so the write leaves
                    // crownTextBox7 as it was.
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 22 follows the GSRN-96 steps but uses GSRNPToBinary. Its filter is still
                // cast to GSRNFilterValue.
                case BarCodePrint.EPCT.GSRNP96:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    BitArray gsrnp96Bits = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gsrnp96Bits);
                    byte[] abGsrnp196 = RensaRelCommon.BitArray2Bytes(gsrnp96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(gsrnp96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 3. Field 2 holds the indicator digit followed by the item reference, and
                // field 3 holds the serial.
                case BarCodePrint.EPCT.SGTIN96:
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // SGTIN item references carry a leading indicator digit. It goes to
                    // crownComboBox6 and is passed to the encoder separately. For example, item
                    // reference "812345" gives indicator "8" and itemReference "12345". Substring(0, 1) throws
                    // if field 2 is empty.
                    indicator = itemReference.Substring(0, 1);
                    // A one-character field leaves an empty item reference. For example, "8" gives
                    // indicator "8" and itemReference "".
                    if (itemReference.Length > 1)
                    {
                        // Substring(1, Length - 1) keeps everything after the first character, so
                        // "812345" becomes "12345".
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    // The serial is read again from decodedTagUri, so the indicator split above
                    // has no effect on it.
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // SGTIN encoders take the indicator as a separate argument after
                    // itemReference, not as part of it.
                    BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
                    byte[] absgtin96 = RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(sgtin96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // Convert.ToInt32 turns the digit into the crownComboBox6 index, so "8"
                    // selects item 8. A non-digit throws FormatException, and the combo needs ten
                    // items to accept every digit 0 to 9.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 5. SSCC field 2 is split the same way as SGTIN. For
                // "urn:epc:tag:sscc-96:0.0614141.1234567890" the indicator is "1" and
                // itemReference is "234567890".
                case BarCodePrint.EPCT.SSCC96:
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    
                    // SSCC has no third field. serialNumber is the text box value read at the top, not a
                    // value from the tag.
                    BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                    byte[] sscc96Bytes = RensaRelCommon.BitArray2Bytes(sscc96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(sscc96Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // As in SGTIN, the indicator digit becomes the crownComboBox6 index. The SSCC
                    // URI cases below put it back in front of crownTextBox5.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 15. SGLN reads four fields: the filter, the company prefix, the value kept
                // in itemReference and the serial. It has no indicator split.
                case BarCodePrint.EPCT.SGLN195:
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber,(SGLNFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(sgln195Bits);
                    byte[] sgln195Bytes = RensaRelCommon.BitArray2Bytes(sgln195Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(sgln195Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 7 uses the same four-field layout as SGLN-195, encoded with
                // SGLN96ToBinary.
                case BarCodePrint.EPCT.SGLN96:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(sgln96Bits);
                    byte[] sgln96Bytes = RensaRelCommon.BitArray2Bytes(sgln96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(sgln96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 9. GRAI reads four fields in the SGLN order and hands them to
                // GRAI96ToBinary.
                case BarCodePrint.EPCT.GRAI96:
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(grai96Bits);
                    byte[] abGrai196 = RensaRelCommon.BitArray2Bytes(grai96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(grai96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 16 reads the same four fields, encoded with GRAI170ToBinary.
                case BarCodePrint.EPCT.GRAI170:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(grai170Bits);
                    byte[] abGrai170 = RensaRelCommon.BitArray2Bytes(grai170Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(grai170Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 17. Only fields 0 to 2 are read.
                case BarCodePrint.EPCT.GIAI202:
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // GIAI has only the filter, the company prefix and the asset reference. serialNumber
                    // stays at the text box value read at the top.
                    BitArray giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(giai202Bits);
                    byte[] abGiai202 = RensaRelCommon.BitArray2Bytes(giai202Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(giai202Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 11 reads the same three fields as GIAI-202, and serialNumber again comes
                // from crownTextBox7.
                case BarCodePrint.EPCT.GIAI96:
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(giai96Bits);
                    byte[] abGiai196 = RensaRelCommon.BitArray2Bytes(giai96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(giai96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 1. GID has no filter field. For example
                // "urn:epc:tag:gid-96:95100000.12345.400" gives companyPrefix "95100000",
                // itemReference "12345" and serialNumber "400". No Convert call runs in this case,
                // so a non-numeric field is passed to the encoder as it is.
                case BarCodePrint.EPCT.GID96:
                    crownComboBox1.SelectedIndex = 1;
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[0];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[1];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[2];
                    // Fields 0, 1 and 2 are manager, class and serial.
                    BitArray gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gid96Bits);
                    byte[] abGid = RensaRelCommon.BitArray2Bytes(gid96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(gid96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // crownComboBox7 is reset to 0 after encoding because GID96ToBinary takes no
                    // filter. The GID URI cases below do not read it.
                    crownComboBox7.SelectedIndex =0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 14 uses the same indicator split and field layout as SGTIN-96, encoded
                // with SGTIN198ToBinary.
                case BarCodePrint.EPCT.SGTIN198:
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray sgtin198Bits = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
                    byte[] absgtin198 = RensaRelCommon.BitArray2Bytes(sgtin198Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(sgtin198Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 34. CPI-var reads four fields and passes three of them plus the filter to
                // CPI_varToBinary.
                case BarCodePrint.EPCT.CPIVar:
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // The indicator is the fixed "0", not a value from the tag. CPI_varToBinary
                    // does not receive it, and its only effect is to set crownComboBox6 to item 0.
                    indicator = "0";
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(cpiVarBits);
                    byte[] byteGiaicpivar = RensaRelCommon.BitArray2Bytes(cpiVarBits);
                    hexStr = RensaRelCommon.BitArray2HexString(cpiVarBits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 23. Unlike the CPI-var encoder, CPI96ToBinary takes the fixed "0"
                // indicator as an argument.
                case BarCodePrint.EPCT.CPI96:
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicator = "0";
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(cpi96Bits);
                    byte[] byteGiaicpi = RensaRelCommon.BitArray2Bytes(cpi96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(cpi96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 24. SGCN reads four fields and has no indicator, so crownComboBox6 goes to
                // item 0.
                case BarCodePrint.EPCT.SGCN96:
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
                    byte[] byteGiaisgcn96 = RensaRelCommon.BitArray2Bytes(sgcn96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(sgcn96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 40. Field 0 is converted twice, with ToInt16 and then into iAdi with
                // ToInt32, and both assignments set crownComboBox7 to the same value.
                case BarCodePrint.EPCT.SylaVan:
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    int iAdi = Convert.ToInt32(decodedTagUri.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = iAdi;
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The ADI encoder receives the filter cast to ADIFilterValue from
                    // crownComboBox7.
                    BitArray adiVarBits = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(adiVarBits);
                    byte[] byteGiaiadivar = RensaRelCommon.BitArray2Bytes(adiVarBits);
                    hexStr = RensaRelCommon.BitArray2HexString(adiVarBits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 37. After the filter, ITIP reads fields 1, 2 and 4. Field 3 is never read,
                // but it must exist, so the tag URI needs at least five dot fields here.
                case BarCodePrint.EPCT.ITIP110:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[4];
                    // The three arguments between itemReference and serialNumber are the string
                    // constants "0", "10" and "25", not values taken from the tag.
                    BitArray itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0","10", "25", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(itip110Bits);
                    byte[] byteitip110 = RensaRelCommon.BitArray2Bytes(itip110Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(itip110Bits);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    // Only three fields reach the text boxes. The URI cases for indices 37 and 38
                    // insert "1025" themselves between item reference and serial.
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Index 38 uses the same fields and constants as ITIP-110, encoded with
                // ITIP212ToBinary.
                case BarCodePrint.EPCT.ITIP212:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serialNumber = decodedTagUri.Split(':')[4].Split('.')[4];
                    BitArray itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(itip212Bits);
                    byte[] byteitip212 = RensaRelCommon.BitArray2Bytes(itip212Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(itip212Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Plus schemes are not parsed. Only the selector index changes, and crownTextBox9
                // shows the input epc unchanged. Text boxes 4, 5, 7 and 10 and both combos keep
                // their earlier contents, and the URI switches use the decoder's strings for these
                // indices.
                case BarCodePrint.EPCT.CPIPlus:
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
                // Index 33 appears only in the first URI switch, which sets both strings. The
                // second switch has no case 33, so those values carry through to the display.
                case BarCodePrint.EPCT.GDTIPlus:
                    crownComboBox1.SelectedIndex = 33;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.SGTINPlus:
                    crownComboBox1.SelectedIndex =25;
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
                // Index 46 has no case in either URI switch. strPure and strReal stay empty, and
                // crownTextBox3 shows only decodedPureUri between two empty lines.
                case BarCodePrint.EPCT.GIAIPlusPlus:
                    crownComboBox1.SelectedIndex = 46;
                    crownTextBox9.Text = epc;
                    break;
                case BarCodePrint.EPCT.DSGTINPlus:
                    crownComboBox1.SelectedIndex =26;
                    crownTextBox9.Text = epc;
                    break;

            }
            // Both start empty and stay empty for any index neither switch covers. That includes
            // index 0, index 46 and any uncovered index the selector held when ePCT had no case
            // above.
            string strPure = "", strReal= "";
            // This switch keys on the selector index, not ePCT, and reads the text boxes. For
            // fixed schemes the pure URI is therefore rebuilt from the values just written, not
            // taken from the decoder.
            switch ((crownComboBox1.SelectedIndex))
            {
                // With the GID example values "95100000", "12345" and "400" this gives
                // "urn:epc:id:gid:95100000.12345.400".
                case 1:
                    strPure = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                     + crownTextBox7.Text;
                    break;
                // The first switch never sets indices 2, 4, 6, 8, 10, 12 and 13. They run only
                // when ePCT had no case and the selector already held one of them. 2 builds the
                // same string as 3, 4 as 5, 6 as 7, 8 as 9, 10 as 11, and 12 as 13.
                case 2:
                    strPure = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." +
crownComboBox6.SelectedIndex.ToString()
+ crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The indicator index from crownComboBox6 is joined to crownTextBox5 with no
                // separator. Prefix "0614141", indicator 8, item "12345" and serial "6789" give
                // "urn:epc:id:sgtin-96:0614141.812345.6789".
                case 3:
                    strPure = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." +
crownComboBox6.SelectedIndex.ToString()
                     + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Same layout as index 3, under the sgtin-198 name.
                case 14:
                    strPure = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." +
     crownComboBox6.SelectedIndex.ToString()
                     + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    strPure = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString()
                 + crownTextBox5.Text;
                    break;
                // SSCC has no serial part. Prefix "0614141", indicator 1 and item "234567890" give
                // "urn:epc:id:sscc-96:0614141.1234567890", and crownTextBox7 is ignored.
                case 5:
                    strPure = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString()
                 + crownTextBox5.Text;
                    break;
                case 6:
                    strPure = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                 crownTextBox7.Text;
                    break;
                case 7:
                    strPure = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                 crownTextBox7.Text;
                    break;
                case 15:
                    strPure = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
       crownTextBox7.Text;
                    break;
                case 8:
                    strPure = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    strPure = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    strPure = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // GIAI pure URIs use only the company prefix box and crownTextBox5.
                case 10:
                    strPure = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    strPure = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    strPure = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                // The usdod cases skip crownTextBox5 and join crownTextBox4 and crownTextBox7.
                case 12:
                    strPure = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    strPure = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                // GDTI pure URIs join all three field boxes in the order they were filled.
                case 18:
                    strPure = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "."
 + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    strPure = "urn:epc:id:gdti-113:" + crownTextBox4.Text +
"." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    strPure = "urn:epc:id:gdti-174:" + crownTextBox4.Text +
"." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // GSRN and GSRNP pure URIs use only crownTextBox4 and crownTextBox5. The
                // serialNumber passed to the encoder does not appear here.
                case 21:
                    strPure = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    strPure = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    strPure = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    strPure = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // For the Plus indices the decoder's strings are used as they are, with no
                // rebuild, since the text boxes were not filled for these schemes.
                case 25:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 26:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 27:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 28:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 29:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 30:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 31:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 32:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 33:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 35:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 36:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                // ITIP joins the item reference, the literal "1025" and the serial with no dot
                // between them. Prefix "4012345", item "012345" and serial "987" give
                // "urn:epc:id:itip-212:4012345.0123451025987".
                case 38:
                    strPure ="urn:epc:id:itip-212:"+crownTextBox4.Text + "." + crownTextBox5.Text + "1025"+ crownTextBox7.Text;
                    break;
                case 37:
                    strPure ="urn:epc:id:itip-110:"+crownTextBox4.Text + "." + crownTextBox5.Text + "1025"+ crownTextBox7.Text;
                    break;
                case 39:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                // cpi-var and adi-var pure URIs join all three field boxes with dots.
                case 34:
                    strPure = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 40:
                    strPure = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
            }
            // The tag URIs repeat the pure layouts and add the filter index from crownComboBox7 as
            // the first dot field. GID and usdod are the exceptions and carry no filter.
            switch ((crownComboBox1.SelectedIndex))
            {
                case 1:
                    strReal = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "."
                      + crownTextBox7.Text;
                    break;
                case 2:
                    strReal = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString()
                   + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // With filter 3 and the SGTIN example values this gives
                // "urn:epc:tag:sgtin-96:3.0614141.812345.6789".
                case 3:
                    strReal = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString()
                  + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    strReal = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString()
                 + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    strReal = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                // With filter 0 and the SSCC example values this gives
                // "urn:epc:tag:sscc-96:0.0614141.1234567890".
                case 5:
                    strReal = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    strReal = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                  crownTextBox7.Text;
                    break;
                case 7:
                    strReal = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                  crownTextBox7.Text;
                    break;
                case 15:
                    strReal = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                  crownTextBox7.Text;
                    break;
                case 8:
                    strReal = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    strReal = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    strReal = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    strReal = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    strReal = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    strReal = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    strReal = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    strReal = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    strReal = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "."
 + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    strReal = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text +
"." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    strReal = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString()+"." + crownTextBox4.Text +
"." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The filter reaches the GSRN tag URI here, but crownTextBox7 still does not.
                case 21:
                    strReal = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString()+"."+crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    strReal = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    strReal = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    strReal = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    strPure = decodedTagUri;
                    strReal = decodedPureUri;
                    break;
                // Indices 26 to 32, 35, 36 and 39 assign the same pair as in the switch above, so
                // this step leaves their strings unchanged.
                case 26:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 27:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 28:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 29:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 30:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 31:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 32:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                // CPI-var gets its tag URI only here. The first URI switch filled only strPure for
                // index 34.
                case 34:
                    strReal = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                case 36:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                // With filter 0 and the ITIP example values this gives
                // "urn:epc:tag:itip-110:0.4012345.0123451025987".
                case 37:
                    strReal = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    strReal = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    strPure = decodedPureUri;
                    strReal = decodedTagUri;
                    break;
                // The filter field comes from crownComboBox7, which the SylaVan case set from
                // iAdi.
                case 40:
                    strReal = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
            }
            // The three lines are the rebuilt or copied pure URI, the decoder's pure URI and the
            // tag URI. For a fixed scheme the first two come from different sources, the text
            // boxes and the decoder. For Plus indices such as 26 or 39 the decoder's pure URI
            // appears on both the first and second lines.
            crownTextBox3.Text = strPure + Environment.NewLine + decodedPureUri + Environment.NewLine + strReal;
        }
    }
}
