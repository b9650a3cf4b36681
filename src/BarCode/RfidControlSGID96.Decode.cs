/*
 * Takes a hex EPC string from a tag, fills the form's editing fields from it, and then rebuilds
 * the identity URI, tag URI, hex and binary views from those fields. DeCoding converts the hex to
 * bytes, asks RensaRelBinaryDecoding for a tag URI, and picks a scheme from the first byte. Each
 * handled scheme branch splits the URI's fifth colon-separated part on dots and re-encodes the
 * parts with RensaRelBinaryEncoding. It then writes the fields, the scheme and filter selections,
 * the hex and the bits into the form's controls. Two later switches on crownComboBox1's selection
 * read those controls back, not the local variables, to build an id URI and a tag URI, which end
 * up in crownTextBox3 on two lines. The controls are the shared state between the three stages, so
 * the first stage must finish writing them before the other two read them.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using BarCode.drivers.RensaRelRFIDrivers;
using BraraTra;
using BraraTra.melteRia;
using Microsoft.Win32;
using ReaLTaiizor.Forms;
using System.Security.Cryptography;

namespace BarCode
{
    public partial class RfidControlSGID96 : LostForm
    {
        /// <summary>
        /// Takes the tag's EPC as hex text and returns nothing: every result goes into form
        /// controls. The controls are written step by step. An exception from parsing, splitting or
        /// an encoder part-way through a branch leaves the controls already written in their new
        /// state, and the URI text in crownTextBox3 is not updated.
        /// </summary>
        private void DeCoding(string epc)
        {
            //search from epc
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // epcBytes[0] is the EPC header byte and drives the first switch. An input that yields no
            // bytes has no header to read.
            byte[] epcBytes = HexString2Bytes(epc);
            // The decoder's tag URI is the only source of field values below, and each branch
            // reads its fifth colon-separated part. For example, if it returned
            // "urn:epc:tag:sgtin-96:3.0614141.812345.6789", Split(':')[4] would be
            // "3.0614141.812345.6789". Its dot fields are then "3", "0614141", "812345" and
            // "6789". A URI with fewer than five colon parts makes that index throw.
            string decodedTagUri = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes);

            // One encoder instance serves every branch. Each branch calls the scheme method that
            // matches its header and turns the returned BitArray into text with RensaRelCommon.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // bitStr and hexStr stay empty when no branch encodes. They are also not written to
            // the controls in that case, so crownTextBox9 and crownTextBox10 keep their earlier
            // text.
            string bitStr = "";
            string hexStr = "";
            // Starting from the form's current text means that a branch which does not read a
            // field from the URI passes the form's earlier value on instead. Several branches
            // depend on this for serialNumber.
            string companyPrefix = crownTextBox4.Text;
            string itemReference = crownTextBox5.Text;
            string serialNumber = crownTextBox7.Text;
            string indicator;
            byte header;
            // Seeded from the current indicator selection. Every branch that passes an indicator
            // to an encoder first overwrites it, either from the URI or with "0".
            indicator = crownComboBox6.SelectedIndex.ToString();
            // The header byte alone picks the branch. Each handled branch sets crownComboBox1 to
            // the index that the URI switches further down treat as the same scheme. For example,
            // 0x30 selects index 3, which those switches turn into an sgtin-96 URI.
            switch (header = epcBytes[0])
            {
                case 0x3E://select GDTI-174
                    // Index 20 is the entry that both URI switches below render as gdti-174.
                    crownComboBox1.SelectedIndex = 20;
                    // The first dot field is the filter. It is parsed as a 16-bit integer and used
                    // directly as crownComboBox7's item index, and the encoder call then casts
                    // that index to the scheme's filter enum, so the list position and the enum
                    // value must agree. A non-numeric field makes Convert.ToInt16 throw
                    // FormatException.
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    // Dot fields two to four go into companyPrefix, itemReference and serialNumber
                    // in that order. The URI is split again for each field, and a URI with fewer
                    // than four dot fields throws on the missing index.
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    serialNumber = (decodedTagUri.Split(':')[4]).Split('.')[3];
                    // The parsed parts are encoded again rather than the input bytes being shown.
                    // The hex and bit views therefore show the encoder's output for those parts.
                    BitArray gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    // Both text views come from the same BitArray, so the binary string and the
                    // hex string describe the same bits.
                    bitStr = RensaRelCommon.BitArray2BinaryString(gdti174Bits);
                    RensaRelCommon.BitArray2Bytes(gdti174Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(gdti174Bits);
                    crownComboBox1.SelectedIndex = 20;
                    // The field boxes receive the parsed parts here because the URI switches below
                    // read crownTextBox4, crownTextBox5 and crownTextBox7, not the locals.
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // GDTI has no indicator digit, so the indicator list is reset to its first
                    // item. The URI builders for index 20 do not read it.
                    crownComboBox6.SelectedIndex = 0;
                    // crownTextBox9 gets the hex string and crownTextBox10 the bit string in every
                    // branch that encodes.
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Same field layout and steps as the GDTI-174 branch. Only the scheme index, 19,
                // and the encoder method differ.
                case 0x3A://select GDTI-113
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    serialNumber = (decodedTagUri.Split(':')[4]).Split('.')[3];
                    BitArray gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gdti113Bits);
                    RensaRelCommon.BitArray2Bytes(gdti113Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(gdti113Bits);
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Same layout again, with index 18, which the URI switches render as gdti-96.
                case 0x2C://select GDTI-96
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    serialNumber = (decodedTagUri.Split(':')[4]).Split('.')[3];
                    BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gdti96Bits);
                    RensaRelCommon.BitArray2Bytes(gdti96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(gdti96Bits);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x2D://select GSRN-96
                    // Index 21 makes the later switches emit gsrn-96 URIs built from the company
                    // prefix and the reference only.
                    crownComboBox1.SelectedIndex = 21;
                    // The GSRN tag URI has only filter, company prefix and service reference.
                    // serialNumber is therefore not taken from the URI and still holds crownTextBox7's
                    // earlier text.
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    // The service reference goes into itemReference and so into crownTextBox5,
                    // which is the only field after the prefix that the gsrn-96 builders read.
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    BitArray gsrn96Bits = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
                    RensaRelCommon.BitArray2Bytes(gsrn96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(gsrn96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    // Writing serialNumber back leaves crownTextBox7 unchanged, because
                    // serialNumber was read from that box at the start and not reassigned in this
                    // branch.
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x2E://GSRNP-96
                    // Same layout and handling as the 0x2D branch, with index 22, so the later
                    // switches emit gsrnp-96 URIs.
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    BitArray gsrnp96Bits = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gsrnp96Bits);
                    RensaRelCommon.BitArray2Bytes(gsrnp96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(gsrnp96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x30://select SGTIN-96
                    // Index 3 is one of two entries, 2 and 3, that both URI switches render
                    // identically as sgtin-96.
                    crownComboBox1.SelectedIndex = 3;
                    // For SGTIN-96 the third field starts with the indicator digit. For example,
                    // "812345" gives indicator = "8" and itemReference = "12345".
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    // Substring(0, 1) needs the third field to have at least one character. An
                    // empty field throws ArgumentOutOfRangeException here.
                    indicator = itemReference.Substring(0, 1);
                    // A one-digit field leaves itemReference empty instead of calling Substring
                    // past the end. So "8" gives indicator "8" and itemReference "".
                    if (itemReference.Length > 1) itemReference = itemReference.Substring(1, itemReference.Length - 1); else itemReference = "";
                    serialNumber = (decodedTagUri.Split(':')[4]).Split('.')[3];
                    // The SGTIN encoder takes the indicator and the item reference as separate
                    // arguments, in line with the split above.
                    BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
                    RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(sgtin96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // The indicator digit doubles as crownComboBox6's item index, so "8" selects
                    // the ninth item. The sgtin URI builders later print that index in front of
                    // crownTextBox5, which turns "8" and "12345" back into "812345".
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(indicator); ;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x31://select SSCC-96
                    // Index 5 pairs with index 4 in the later switches. Both give sscc-96 URIs
                    // made of the prefix, then the extension digit and the serial reference.
                    crownComboBox1.SelectedIndex = 5;
                    // The SSCC tag URI has filter, company prefix and serial reference only.
                    // serialNumber keeps its earlier form value.
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    // The first digit of the serial reference is the extension digit. It is split
                    // off the same way as the SGTIN indicator, so "3123456" gives indicator = "3" and
                    // itemReference = "123456".
                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1) itemReference = itemReference.Substring(1, itemReference.Length - 1); else itemReference = "";
                    // The serialNumber argument here is the form's earlier crownTextBox7 text. The
                    // serial reference itself travels in itemReference, with indicator as its
                    // first digit.
                    BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                    RensaRelCommon.BitArray2Bytes(sscc96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(sscc96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // The extension digit becomes crownComboBox6's index, and the sscc-96 builders
                    // put it back in front of crownTextBox5, so "3" and "123456" come out as
                    // "3123456".
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(indicator); ;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x39://select SGLN-195                         
                    // Index 15 is the entry the URI switches render as sgln-195.
                    crownComboBox1.SelectedIndex = 15;
                    // SGLN has filter, company prefix, location reference and extension. The
                    // extension goes into serialNumber and crownTextBox7.
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    serialNumber = (decodedTagUri.Split(':')[4]).Split('.')[3];
                    // The location reference arrives as itemReference and the extension as
                    // serialNumber, in that argument order.
                    BitArray sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(sgln195Bits);
                    RensaRelCommon.BitArray2Bytes(sgln195Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(sgln195Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x32://select SGLN-96
                    // Index 7 pairs with index 6 in the URI switches. Both give sgln-96 URIs of
                    // prefix, location reference and extension.
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    serialNumber = (decodedTagUri.Split(':')[4]).Split('.')[3];
                    BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(sgln96Bits);
                    RensaRelCommon.BitArray2Bytes(sgln96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(sgln96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x33://select GRAI
                    // Index 9 pairs with index 8. Both render as grai-96 with prefix, asset type
                    // and serial, taken from the three field boxes.
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    serialNumber = (decodedTagUri.Split(':')[4]).Split('.')[3];
                    BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(grai96Bits);
                    RensaRelCommon.BitArray2Bytes(grai96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(grai96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x37://select GRAI-170
                    // Same steps as the GRAI branch above, but with index 16 and the 170-bit
                    // encoder.
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    serialNumber = (decodedTagUri.Split(':')[4]).Split('.')[3];
                    BitArray grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(grai170Bits);
                    RensaRelCommon.BitArray2Bytes(grai170Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(grai170Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x38://select GIAI-202
                    // Index 17 renders as giai-202.
                    crownComboBox1.SelectedIndex = 17;
                    // GIAI has filter, company prefix and individual asset reference only. serialNumber
                    // keeps its earlier form value.
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    // The asset reference goes into itemReference. The giai URI builders use only
                    // the prefix and crownTextBox5.
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    BitArray giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(giai202Bits);
                    RensaRelCommon.BitArray2Bytes(giai202Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(giai202Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    // crownTextBox7 keeps its earlier text, and the giai-202 URI builders do not
                    // read it.
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x34://select GIAI-96
                    // Index 11 pairs with index 10 as giai-96. As in the GIAI-202 branch,
                    // serialNumber is not taken from the URI.
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(giai96Bits);
                    RensaRelCommon.BitArray2Bytes(giai96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(giai96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x35://select GID-96
                    // GID carries no filter, so the dot fields start one position earlier: field
                    // one is the company prefix and field two the item reference.
                    crownComboBox1.SelectedIndex = 1;
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[0];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    // serialNumber is not read from the URI here. The serial passed to the encoder is
                    // whatever crownTextBox7 held before.
                    BitArray gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
                    bitStr = RensaRelCommon.BitArray2BinaryString(gid96Bits);
                    RensaRelCommon.BitArray2Bytes(gid96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(gid96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    // With no filter in the GID URI, the filter selection is reset to its first
                    // item. The gid URI builders below do not include it.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x36://select SGTIN_198
                    // Index 14 renders as sgtin-198. The indicator is split off the third field
                    // exactly as in the SGTIN-96 branch, with the same empty-field rule.
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1) itemReference = itemReference.Substring(1, itemReference.Length - 1); else itemReference = "";
                    serialNumber = (decodedTagUri.Split(':')[4]).Split('.')[3];
                    BitArray sgtin198Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
                    RensaRelCommon.BitArray2Bytes(sgtin198Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(sgtin198Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(indicator); ;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x3D://select CPI-VAR
                    // Index 34 renders as cpi-var, with the filter taken from crownComboBox7 in
                    // the tag form.
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    // CPI-VAR has no indicator in its URI. "0" is set so that crownComboBox6 ends
                    // on its first item.
                    indicator = "0";
                    serialNumber = (decodedTagUri.Split(':')[4]).Split('.')[3];
                    BitArray cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(cpiVarBits);
                    RensaRelCommon.BitArray2Bytes(cpiVarBits);
                    hexStr = RensaRelCommon.BitArray2HexString(cpiVarBits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x3C://select CPI-96
                    // Index 23 renders as cpi-96. The first digit of the third field is split off
                    // as the indicator and passed to the encoder separately, as in the SGTIN
                    // branch.
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1) itemReference = itemReference.Substring(1, itemReference.Length - 1); else itemReference = "";
                    serialNumber = (decodedTagUri.Split(':')[4]).Split('.')[3];
                    BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(cpi96Bits);
                    RensaRelCommon.BitArray2Bytes(cpi96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(cpi96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = System.Convert.ToInt32(indicator); ;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x3F://select SGCN-96
                    // Index 24 renders as sgcn-96, with prefix, reference and serial from the
                    // three field boxes.
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    serialNumber = (decodedTagUri.Split(':')[4]).Split('.')[3];
                    BitArray sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
                    RensaRelCommon.BitArray2Bytes(sgcn96Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(sgcn96Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x3B://select ADI-VAR
                    // Index 40 renders as adi-var. Both URI switches include crownComboBox7's
                    // index in that form.
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    int i = Convert.ToInt32((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    crownComboBox7.SelectedIndex = i;
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    serialNumber = (decodedTagUri.Split(':')[4]).Split('.')[3];
                    BitArray adiVarBits = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(adiVarBits);
                    RensaRelCommon.BitArray2Bytes(adiVarBits);
                    hexStr = RensaRelCommon.BitArray2HexString(adiVarBits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x40://select ITIP110
                    // Index 37 renders as itip-110.
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    // The serial comes from the fifth dot field, at index 4. The fourth field is
                    // not read, so this URI needs at least five dot fields.
                    serialNumber = (decodedTagUri.Split(':')[4]).Split('.')[4];
                    // The three middle arguments are the fixed strings "0", "10" and "25". The URI
                    // builders for indices 37 to 39 append "1025", the same digits as the last two
                    // joined.
                    BitArray itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(itip110Bits);
                    RensaRelCommon.BitArray2Bytes(itip110Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(itip110Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                case 0x41://select ITIP212
                    // Index 38 renders as itip-212. The field positions and fixed arguments are
                    // the same as in the ITIP110 branch.
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((decodedTagUri.Split(':')[4]).Split('.')[0]);
                    companyPrefix = (decodedTagUri.Split(':')[4]).Split('.')[1];
                    itemReference = (decodedTagUri.Split(':')[4]).Split('.')[2];
                    serialNumber = (decodedTagUri.Split(':')[4]).Split('.')[4];
                    BitArray itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(itip212Bits);
                    RensaRelCommon.BitArray2Bytes(itip212Bits);
                    hexStr = RensaRelCommon.BitArray2HexString(itip212Bits);
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serialNumber;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = bitStr;
                    break;
                // Header 0x2F, the values 0xF0 to 0xFE, and any other unlisted byte change
                // nothing. crownComboBox1 keeps its current selection, and the URIs below are
                // built from whatever the form already holds.
                case 0x2F://user memory indicator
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
                default:
                    break;

            }

            //生成国际标准
            String stdUri = "", hriStdUri = "";
            string sgi1;
            // Builds the identity form, under urn:epc:id: for the URN schemes. The cases read only
            // controls, so a selection left over from before gives a URI just as a fresh decode
            // does. Index 0, and any index without a case such as -1, leave stdUri empty.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1: //GID-96
                    // The gid id URI joins prefix, reference and crownTextBox7 with dots and has
                    // no filter.
                    stdUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                        crownTextBox7.Text;
                    break;
                case 2: //SGTIN-96
                    // Indices 2 and 3 build the same string: the prefix, then the indicator index
                    // with crownTextBox5 directly behind it, then the serial. Prefix "0614141",
                    // indicator 8, reference "12345" and serial "6789" give
                    // "urn:epc:id:sgtin-96:0614141.812345.6789".
                    stdUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." +
                        crownComboBox6.SelectedIndex.ToString() +
                        crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3: //SGTIN-96
                    stdUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." +
                        crownComboBox6.SelectedIndex.ToString() +
                        crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14: //SGTIN_198
                    // Same layout as sgtin-96 under the sgtin-198 name.
                    stdUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." +
                        crownComboBox6.SelectedIndex.ToString() +
                        crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4: //SSCC-96
                    // SSCC id URIs end after the reference. Prefix "0614141", indicator 3 and
                    // reference "123456" give "urn:epc:id:sscc-96:0614141.3123456".
                    stdUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." +
                        crownComboBox6.SelectedIndex.ToString() +
                        crownTextBox5.Text;
                    break;
                case 5: //SSCC-96
                    stdUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." +
                        crownComboBox6.SelectedIndex.ToString() +
                        crownTextBox5.Text;
                    break;
                case 6: //SGLN-96
                    stdUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7: //SGLN-96
                    stdUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text +
                        "." + crownTextBox7.Text;
                    break;
                case 15: //SGLN-195
                    stdUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text + "." +
                        crownTextBox7.Text;
                    break;
                case 8: //GRAI-96
                    stdUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                        crownTextBox7.Text;
                    break;
                case 9: //GRAI-96
                    stdUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text +
                        "." + crownTextBox7.Text;
                    break;
                case 16: //GRAI-170
                    stdUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text +
                        "." + crownTextBox7.Text;
                    break;
                case 10: //GIAI-96
                    // GIAI id URIs have only the prefix and crownTextBox5.
                    stdUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text;
                    break;
                case 11: //GIAI-96
                    stdUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text;
                    break;
                case 17: //GIAI-202
                    stdUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text;
                    break;
                case 12: //USDoD
                    // The USDoD cases read crownTextBox4 and crownTextBox7 and skip crownTextBox5.
                    // No decode branch above selects 12 or 13, so these cases run only when
                    // crownComboBox1 already held that index.
                    stdUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." +
                        crownTextBox7.Text;
                    break;
                case 13: //USDoD
                    stdUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." +
                        crownTextBox7.Text;
                    break;
                case 18: //GDTI-96
                    stdUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19: //GDTI-113
                    stdUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20: //GDTI-174
                    stdUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text + "." +
                        crownTextBox7.Text;
                    break;
                case 21: //GSRN-96
                    // The gsrn and gsrnp id URIs have two parts, the prefix and crownTextBox5.
                    stdUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text;
                    break;
                case 22: //GSRNP-96
                    stdUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text;
                    break;
                case 23: //CPI-96
                    stdUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text +
                        "." + crownTextBox7.Text;
                    break;
                case 24: //SGCN-96
                    stdUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text +
                        "." + crownTextBox7.Text;
                    break;
                case 25:
                    // Indices 25 to 33, 35, 36 and 39 build web addresses under id.gs1.org instead
                    // of URNs, and no decode branch above selects them. itemRefEAN13 is declared
                    // in case 25, so its scope is the whole switch block, and cases 26, 28, 29, 33
                    // and 36 assign it before use without declaring it again.
                    String itemRefEAN13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper's result for the prefix and reference joined together is placed
                    // after a literal "0", then "/21/" and the serial follow.
                    stdUri = "https://id.gs1.org/01/0" + itemRefEAN13 + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    itemRefEAN13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    stdUri = "https://id.gs1.org/01/0" + itemRefEAN13 + "/21/" + crownTextBox7.Text;
                    break;
                case 27:
                    // No helper call here: the prefix and reference are joined directly after
                    // "/00/0".
                    stdUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    itemRefEAN13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // This case has no leading "0". The helper result is followed by "/254/" and
                    // crownTextBox7.
                    stdUri = "https://id.gs1.org/414/" + itemRefEAN13 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    itemRefEAN13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    //Barcode ITF-14
                    stdUri = "https://id.gs1.org/8003/0" + itemRefEAN13 + crownTextBox7.Text;
                    break;
                case 30:
                    // Cases 30 to 32 join the prefix and reference with no separator and differ
                    // only in the path number.
                    stdUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    stdUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    stdUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    itemRefEAN13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    //Barcode CODE128 as GAI
                    stdUri = "https://id.gs1.org/253/" + itemRefEAN13 + crownTextBox7.Text;
                    break;
                case 34: //CPI-VAR
                    stdUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." +
                        crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    //Barcode ITF-14
                    stdUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    itemRefEAN13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    //Barcode CODE128 as GAI
                    stdUri = "https://id.gs1.org/8010/" + itemRefEAN13 + crownTextBox7.Text;
                    break;
                case 37:
                    // ITIP id URIs carry the filter index first, and crownTextBox5, "1025" and
                    // crownTextBox7 run together with no dot. Filter 0, prefix "0614141",
                    // reference "812345" and serial "7" give
                    // "urn:epc:id:itip-110:0.0614141.81234510257".
                    stdUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    stdUri = "urn:epc:id:itip-212:"
                        + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                        crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    // Case 39 builds one digit string from the filter index, prefix, reference and
                    // "1025" with no separators, then adds "/21/" and the serial.
                    var ai = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    stdUri = "https://id.gs1.org/8006/" + ai + "/21/" + crownTextBox7.Text;
                    break;
                case 40://ADI-VAR
                    stdUri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text +
                        "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 0:
                    break;
            }

                            

            // Builds the tag form from the same controls. Unlike the id form, most URN cases put
            // crownComboBox7's index first as the filter, so the SGTIN example with filter 3 gives
            // "urn:epc:tag:sgtin-96:3.0614141.812345.6789". Cases 25 to 33, 35, 36 and 39 produce
            // the same strings as in the switch above.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1: //GID-96
                    // Like the gid id URI, the gid tag URI has no filter part.
                    hriStdUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                        crownTextBox7.Text;
                    break;
                case 2: //SGTIN-96
                    hriStdUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." +
                        crownTextBox7.Text;
                    break;
                case 3: //SGTIN-96
                    hriStdUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." +
                        crownTextBox7.Text;
                    break;
                case 14: //SGTIN_198
                    hriStdUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." +
                        crownTextBox7.Text;
                    break;
                case 4: //SSCC-96
                    // The SSCC tag form is the filter, then the prefix, then the indicator digit
                    // and reference joined. It reads nothing from crownTextBox7.
                    hriStdUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5: //SSCC-96
                    hriStdUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6: //SGLN-96
                    hriStdUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text +
                        "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7: //SGLN-96
                    hriStdUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text +
                        "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15: //SGLN-195
                    hriStdUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text +
                        "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8: //GRAI-96
                    hriStdUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                        crownTextBox7.Text;
                    break;
                case 9: //GRAI-96
                    hriStdUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownTextBox5.Text +
                        "." + crownTextBox7.Text;
                    break;
                case 16: //GRAI-170
                    hriStdUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownTextBox5.Text +
                        "." + crownTextBox7.Text;
                    break;
                case 10: //GIAI-96
                    hriStdUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." +
                        crownTextBox5.Text;
                    break;
                case 11: //GIAI-96
                    hriStdUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." +
                        crownTextBox5.Text;
                    break;
                case 17: //GIAI-202
                    hriStdUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." +
                        crownTextBox5.Text;
                    break;
                case 12: //USDoD
                    // The USDoD tag form has no filter, matching its id form apart from the
                    // prefix.
                    hriStdUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." +
                        crownTextBox7.Text;
                    break;
                case 13: //USDoD
                    hriStdUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." +
                        crownTextBox7.Text;
                    break;
                case 18: //GDTI-96
                    hriStdUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                        crownTextBox7.Text;
                    break;
                case 19: //GDTI-113
                    hriStdUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownTextBox5.Text + "." +
                        crownTextBox7.Text;
                    break;
                case 20: //GDTI-174
                    hriStdUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownTextBox5.Text +
                        "." + crownTextBox7.Text;
                    break;
                case 21: //GSRN-96
                    // The gsrn tag form is the filter, prefix and crownTextBox5, without
                    // crownTextBox7.
                    hriStdUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." +
                        crownTextBox5.Text;
                    
                    break;
                case 22: //GSRNP-96
                    hriStdUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." +
                        crownTextBox5.Text;
                    break;
                case 23: //CPI-96
                    hriStdUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24: //SGCN-96
                    hriStdUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." +
                        crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 25:
                    // itemRefEAN13 can be declared again here because this switch is a separate
                    // block from the one above. Within this block it again spans all cases.
                    String itemRefEAN13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    hriStdUri = "https://id.gs1.org/01/0" + itemRefEAN13 + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    itemRefEAN13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    hriStdUri = "https://id.gs1.org/01/0" + itemRefEAN13 + "/21/" + crownTextBox7.Text;
                    break;
                case 27:
                    hriStdUri =  "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    itemRefEAN13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    hriStdUri = "https://id.gs1.org/414/" + itemRefEAN13 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    itemRefEAN13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    //Barcode ITF-14
                    hriStdUri = "https://id.gs1.org/8003/0" + itemRefEAN13 + crownTextBox7.Text;
                    break;
                case 30:
                    //Barcode ITF-14
                    hriStdUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    //Barcode CODE128 as GAI
                    hriStdUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    //Barcode ITF-14
                    hriStdUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    itemRefEAN13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    //Barcode CODE128 as GAI
                    hriStdUri = "https://id.gs1.org/253/" + itemRefEAN13 + crownTextBox7.Text;
                    break;
                case 34: //CPI-VAR
                    hriStdUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    //Barcode ITF-14
                    hriStdUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    itemRefEAN13 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    //Barcode CODE128 as GAI
                    hriStdUri = "https://id.gs1.org/8010/" + itemRefEAN13 + crownTextBox7.Text;
                    break;
                case 37:
                    // Same digits as the itip-110 id URI, under urn:epc:tag: instead.
                    hriStdUri = "urn:epc:tag:itip-110:" +
                        crownComboBox7.SelectedIndex.ToString()
                        + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    hriStdUri = "urn:epc:tag:itip-212:" +
                        crownComboBox7.SelectedIndex.ToString()
                        + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    // Builds the same digit string as case 39 of the id switch.
                    var ai2 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    hriStdUri = "https://id.gs1.org/8006/" + ai2 + "/21/" + crownTextBox7.Text;
                    break;
                case 40://ADI-VAR
                    hriStdUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "."
                        + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 0 leaves hriStdUri empty, like any index without a case.
                case 0:
                    break;
            }
            // crownTextBox3 gets the id form on the first line and the tag form on the second.
            // When the selection has no case, both are empty and the box holds only the line
            // break.
            crownTextBox3.Text = stdUri + Environment.NewLine + hriStdUri;
        }
    }
}
