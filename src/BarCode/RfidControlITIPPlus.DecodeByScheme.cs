using System;
using System.Collections;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlITIPPlus : LostForm
    {
        /// <summary>
        /// Decodes a hex EPC and refreshes the form from it: the scheme selector, the filter, the
        /// field boxes, the hex and binary boxes, and the three-line summary in crownTextBox3. For
        /// fixed-layout schemes the fields are parsed from the tag URI and then encoded again. The
        /// hex and binary boxes therefore show what the encoder produces from those fields, not the
        /// epc argument. Parse errors and out-of-range combo indexes are not caught here.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            Byte[] epcValue = HexString2Bytes(epc);
            // tagFormat needs at least five ':'-separated parts, because every fixed-layout case
            // reads part 4 and splits it on '.'. For example,
            // "urn:epc:tag:sgtin-96:1.0614141.812345.6789" gives part 4 "1.0614141.812345.6789",
            // whose element 0 is the filter. A shorter string throws IndexOutOfRangeException in
            // the case that reads it.
            String tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(epcValue, ePCT);
            // decoded is the middle summary line for every scheme. Plus schemes also use it for
            // the first or last line, since no fields are parsed for them.
            String decoded = rensaRelBinaryDecoding.DeCoding(epcValue, ePCT);

            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            String binaryValue = "";
            String hexValue = "";
            // These starting values come from the boxes. GSRN96, GSRNP96, GIAI96, GIAI202 and
            // SSCC96 never read a serial from the tag. They encode and write back whatever
            // crownTextBox7 already held.
            String companyPrefix = this.crownTextBox4.Text;
            String itemReference = this.crownTextBox5.Text;
            String serialNumber = this.crownTextBox7.Text;
            String filterValue;
            String companyPrefixDigit = this.crownComboBox6.SelectedIndex.ToString();
            String tagUri;
            // Each case first sets crownComboBox1, and both URI switches below branch on that
            // index. A case's index and its URI cases must therefore stay in step. If ePCT has no
            // case here, every control is left as it was. The URI switches then format whatever
            // scheme and fields the form already showed.
            switch (ePCT)
            {
                case BarCodePrint.EPCT.GDTI174:
                    this.crownComboBox1.SelectedIndex = 20;
                    // Dot element 0 is the filter. It becomes the crownComboBox7 index directly
                    // and is later cast to the scheme's filter enum, so the combo's item order
                    // must match the enum values. A non-numeric element throws FormatException. A
                    // value past the combo's last item throws ArgumentOutOfRangeException.
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    // Elements 1 to 3 are prefix, item reference and serial. A tag URI with fewer
                    // than four dot elements throws here.
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti174Bits);
                    byte[] bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti174Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti174Bits);
                    this.crownComboBox1.SelectedIndex = 20;
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    // GDTI has no indicator digit, so crownComboBox6 goes back to 0. The URI cases
                    // for indexes 18 to 20 never read it.
                    this.crownComboBox6.SelectedIndex = 0;
                    // The hex and binary boxes are written only after encoding, so both reflect
                    // the encoder's output for the parsed fields.
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.GDTI113:
                    this.crownComboBox1.SelectedIndex = 19;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti113Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti113Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti113Bits);
                    this.crownComboBox1.SelectedIndex = 19;
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.GDTI96:
                    this.crownComboBox1.SelectedIndex = 18;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gdti96Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gdti96Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gdti96Bits);
                    this.crownComboBox1.SelectedIndex = 18;
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.GSRN96:
                    this.crownComboBox1.SelectedIndex = 21;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    // The GSRN identity has only the prefix and one more element. serialNumber
                    // keeps crownTextBox7's earlier text, and that text is what the encoder
                    // receives.
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    BitArray gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrn96Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrn96Bits);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.GSRNP96:
                    this.crownComboBox1.SelectedIndex = 22;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    // The same applies to GSRNP: no serial is read from the tag.
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    BitArray gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnpBits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnpBits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnpBits);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.SGTIN96:
                    this.crownComboBox1.SelectedIndex = 3;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    // In SGTIN the element after the prefix begins with the indicator digit, which
                    // is split off here. For example, "812345" gives digit "8" and item reference
                    // "12345". A one-character element leaves an empty item reference, and an
                    // empty element makes Substring throw ArgumentOutOfRangeException.
                    companyPrefixDigit = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, companyPrefixDigit, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin96Bits);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    // The digit itself is used as the crownComboBox6 index. The URI switches
                    // rebuild the element as that index followed by crownTextBox5, so 8 and
                    // "12345" become "812345" again.
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(companyPrefixDigit);
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.SSCC96:
                    this.crownComboBox1.SelectedIndex = 5;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    // SSCC splits the digit the same way. No serial element is read, so the
                    // encoder gets crownTextBox7's earlier content.
                    companyPrefixDigit = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, companyPrefixDigit, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sscc96Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sscc96Bits);

                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    // As with SGTIN, the index equals the digit, and the URI rebuilds digit plus
                    // item reference.
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(companyPrefixDigit);
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.SGLN195:
                    this.crownComboBox1.SelectedIndex = 15;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln195Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln195Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln195Bits);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.SGLN96:
                    this.crownComboBox1.SelectedIndex = 7;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln96Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln96Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln96Bits);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.GRAI96:
                    this.crownComboBox1.SelectedIndex = 9;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai96Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai96Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai96Bits);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.GRAI170:
                    this.crownComboBox1.SelectedIndex = 16;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai170Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai170Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai170Bits);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.GIAI202:
                    this.crownComboBox1.SelectedIndex = 17;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    // GIAI identities have a prefix and one reference element only. serialNumber
                    // passes through from crownTextBox7 unchanged.
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    BitArray giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai202Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai202Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai202Bits);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.GIAI96:
                    this.crownComboBox1.SelectedIndex = 11;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai96Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai96Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai96Bits);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.GID96:
                    this.crownComboBox1.SelectedIndex = 1;
                    // GID has no filter element, so its fields start at dot element 0.
                    // crownComboBox7 is reset to 0 below because the GID URIs carry no filter.
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[0];
                    itemReference = tagFormat.Split(':')[4].Split('.')[1];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[2];
                    BitArray gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gid96Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gid96Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gid96Bits);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox7.SelectedIndex = 0;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.SGTIN198:
                    this.crownComboBox1.SelectedIndex = 14;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    // This is the same digit split as SGTIN-96. An empty element throws, and a
                    // single digit leaves the item reference empty.
                    companyPrefixDigit = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray sgtin198Bits = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, companyPrefixDigit, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin198Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin198Bits);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(companyPrefixDigit);
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.CPIVar:
                    this.crownComboBox1.SelectedIndex = 34;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    // CPI has no indicator digit. "0" is forced so crownComboBox6 is reset to
                    // index 0, and CPI96's encoder gets "0" for that parameter. CPI_varToBinary
                    // takes no digit.
                    companyPrefixDigit = "0";
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpiVarBits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpiVarBits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpiVarBits);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(companyPrefixDigit);
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.CPI96:
                    this.crownComboBox1.SelectedIndex = 23;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    companyPrefixDigit = "0";
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, companyPrefixDigit, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpi96Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpi96Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpi96Bits);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(companyPrefixDigit);
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.SGCN96:
                    this.crownComboBox1.SelectedIndex = 24;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    BitArray sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgcn96Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgcn96Bits);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.SylaVan:
                    this.crownComboBox1.SelectedIndex = 40;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    // The filter is read twice from the same element and sets the same index both
                    // times.
                    int ADIFilter = Convert.ToInt32(tagFormat.Split(':')[4].Split('.')[0]);
                    this.crownComboBox7.SelectedIndex = ADIFilter;
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];

                    BitArray adiVarBits = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (BarCode.drivers.RensaRelRFIDrivers.ADIFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(adiVarBits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(adiVarBits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(adiVarBits);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.ITIP110:
                    this.crownComboBox1.SelectedIndex = 37;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    // ITIP takes the serial from dot element 4, and element 3 is never read. The
                    // encoder gets the fixed "0", "10" and "25" instead. Both ITIP URIs below
                    // insert the literal "1025", the "10" and "25" joined, after the item
                    // reference.
                    serialNumber = tagFormat.Split(':')[4].Split('.')[4];

                    // The filter argument is the crownComboBox7 index cast to ITIPFilterValue.
                    BitArray itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip110Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip110Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip110Bits);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.ITIP212:
                    this.crownComboBox1.SelectedIndex = 38;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[4];

                    BitArray itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                    binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(itip212Bits);
                    bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(itip212Bits);
                    hexValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(itip212Bits);
                    this.crownTextBox4.Text = companyPrefix;
                    this.crownTextBox5.Text = itemReference;
                    this.crownTextBox7.Text = serialNumber;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hexValue;
                    this.crownTextBox10.Text = binaryValue;
                    break;

                case BarCodePrint.EPCT.CPIPlus:
                    this.crownComboBox1.SelectedIndex = 35;
                    // Plus schemes are not re-encoded. The raw epc goes to the hex box, and the
                    // prefix, item, serial, filter, digit and binary boxes keep their earlier
                    // content.
                    this.crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.GRAIPlus:
                    this.crownComboBox1.SelectedIndex = 29;
                    this.crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.SGLNPlus:
                    this.crownComboBox1.SelectedIndex = 28;
                    this.crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.ITIPPlus:
                    this.crownComboBox1.SelectedIndex = 39;
                    this.crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.ITIPPlusPlus:
                    // Index 52 has no case in either URI switch, so the first and last summary
                    // lines stay empty for ITIPPlusPlus.
                    this.crownComboBox1.SelectedIndex = 52;
                    this.crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.GSRNPlus:
                    this.crownComboBox1.SelectedIndex = 31;
                    this.crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.GSRNPPlus:
                    this.crownComboBox1.SelectedIndex = 32;
                    this.crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.GDTIPlus:
                    this.crownComboBox1.SelectedIndex = 33;
                    this.crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.SGTINPlus:
                    this.crownComboBox1.SelectedIndex = 25;
                    this.crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.SGCNPlus:
                    this.crownComboBox1.SelectedIndex = 36;
                    this.crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.SSCCPlus:
                    this.crownComboBox1.SelectedIndex = 27;
                    this.crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.GIAIPlus:
                    this.crownComboBox1.SelectedIndex = 30;
                    this.crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.DSGTINPlus:
                    this.crownComboBox1.SelectedIndex = 26;
                    this.crownTextBox9.Text = epc;
                    break;
            }

            // These locals have no earlier value and are read on the last line. Any index with no
            // case (0, 52 or another unlisted index) leaves them empty rather than unassigned.
            filterValue = "";
            tagUri = "";
            // This switch builds the identity URI (urn:epc:id:...) from the text boxes as the
            // cases above left them. For an unmatched scheme it uses whatever the user had typed.
            // Indexes 2, 4, 6, 8, 10, 12 and 13 are never set by the switch above. They apply only
            // when the selector already held that index and ePCT had no case.
            switch (this.crownComboBox1.SelectedIndex)
            {
                //id
                case 1:
                    filterValue = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 2:
                    // The digit index and item reference are joined without a dot. For example,
                    // prefix 0614141, digit 8, item 12345 and serial 6789 give
                    // "urn:epc:id:sgtin-96:0614141.812345.6789".
                    filterValue = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 3:
                    filterValue = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 14:
                    filterValue = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 4:
                    // The SSCC identity has no serial part, so crownTextBox7 is not used.
                    filterValue = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 5:
                    filterValue = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 6:
                    filterValue = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 7:
                    filterValue = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 15:
                    filterValue = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 8:
                    filterValue = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 9:
                    filterValue = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16:
                    filterValue = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 10:
                    // The GIAI identity has no serial part, so crownTextBox7 is not used.
                    filterValue = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 11:
                    filterValue = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 17:
                    filterValue = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 12:
                    // usdod is built from crownTextBox4 and crownTextBox7 only.
                    filterValue = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 13:
                    filterValue = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 18:
                    filterValue = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 19:
                    filterValue = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 20:
                    filterValue = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 21:
                    filterValue = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 22:
                    filterValue = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 23:
                    filterValue = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 24:
                    filterValue = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 25:
                    // Plus schemes take both strings straight from the decoder without formatting
                    // any fields.
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 26:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 27:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 28:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 29:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 30:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 31:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 32:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 33:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 34:
                    filterValue = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 35:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 36:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 38:
                    // The item reference, "1025" and the serial are joined without separators. For
                    // example, "812345", "1025" and "6789" give "81234510256789".
                    filterValue = "urn:epc:id:itip-212:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 37:
                    filterValue = "urn:epc:id:itip-110:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 39:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 40:
                    filterValue = "urn:epc:id:adi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 0:
                    break;
            }

            // This switch builds the tag URI, which adds the crownComboBox7 index as the first dot
            // element. For the Plus indexes it assigns the same pair as the switch above, except
            // at 25.
            switch (this.crownComboBox1.SelectedIndex)
            {
                case 1:
                    tagUri = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 2:
                    // With filter 1 and the fields from the identity example, this gives
                    // "urn:epc:tag:sgtin-96:1.0614141.812345.6789". That is the same shape the
                    // cases above split apart.
                    tagUri = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 3:
                    tagUri = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 14:
                    tagUri = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 4:
                    // There is no serial element. The digit index and crownTextBox5 form the
                    // element after the prefix.
                    tagUri = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 5:
                    tagUri = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 6:
                    tagUri = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 7:
                    tagUri = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 15:
                    tagUri = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 8:
                    tagUri = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 9:
                    tagUri = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16:
                    tagUri = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 10:
                    tagUri = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 11:
                    tagUri = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 17:
                    tagUri = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 12:
                    // usdod carries no filter element.
                    tagUri = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 13:
                    tagUri = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 18:
                    tagUri = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 19:
                    tagUri = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 20:
                    tagUri = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 21:
                    tagUri = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 22:
                    tagUri = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 23:
                    tagUri = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 24:
                    tagUri = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 25:
                    // Index 25 swaps the pair the first switch set. The summary shows tagFormat
                    // first and decoded last, the reverse of every other Plus index. Index 33 has
                    // no case here, so it keeps the first switch's order.
                    filterValue = tagFormat;
                    tagUri = decoded;
                    break;
                case 26:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 27:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 28:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 29:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 30:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 31:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 32:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 34:
                    tagUri = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 35:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 36:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 37:
                    tagUri = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 38:
                    tagUri = "urn:epc:tag:itip-212:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 39:
                    filterValue = decoded;
                    tagUri = tagFormat;
                    break;
                case 40:
                    tagUri = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 0:
                    break;
            }

            // The summary shows identity URI, decoder output and tag URI, one per line. Any of the
            // three may be empty.
            this.crownTextBox3.Text = filterValue + Environment.NewLine + decoded + Environment.NewLine + tagUri;
        }

    }
}
