/*
 * Takes a hex EPC read from a tag and decodes it into a tag-format string and a pure identity
 * string, then fills the form from the result. For most schemes the tag-format string is cut into
 * filter, prefix, reference and serial fields. Those fields are encoded back to bits with the
 * matching encoder call, and the fields, hex and bit strings are written to the form's text boxes.
 * The Plus schemes only get the raw hex and keep the decoder's own strings. Two later switches
 * read crownComboBox1's index and the on-screen fields to build the pure and tag URI lines, so the
 * scheme switch must write the form before they run.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSSCC96 : LostForm
    {
        // 核心解码逻辑
        private void DeCoding(string epc, EPCT ePCT)
        {
            // A new decoder is made on each call, and both decode calls below use it on the same
            // byte array.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // The EPC hex text is converted to bytes once, and both decode calls read the same
            // array.
            byte[] epcBytes = HexString2Bytes(epc);
            // The tag-format result is the string every non-Plus case parses. Its body is the
            // fifth colon-separated part. For example,
            // "urn:epc:tag:sgtin-96:3.0614141.812345.6789" splits on ':' into five parts, and
            // index 4 is "3.0614141.812345.6789", which then splits on '.' into filter, prefix,
            // reference and serial.
            string decodedTagUri = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes, ePCT);
            // The pure-form result is read only in the Plus branches of the two URI switches.
            // Other schemes rebuild their pure URI from the form fields instead of using this
            // string.
            string decodedPureUri = rensaRelBinaryDecoding.DeCoding(epcBytes, ePCT);
            // The encoder turns the parsed fields back into a BitArray. The hex and bit strings
            // shown on the form come from that re-encoding, not from copying the input EPC.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // These stay empty for the Plus schemes, and those branches never write them to the
            // form.
            string bitStr = "";
            string hexStr = "";
            // These start out as the current form contents. A case that does not overwrite one
            // passes the on-screen value to the encoder and writes it back unchanged. The GSRN,
            // GSRNP and GIAI cases rely on this for serialNumber.
            string companyPrefix = crownTextBox4.Text;
            string itemReference = crownTextBox5.Text;
            string serialNumber = crownTextBox7.Text;
            // indicator only matters for the SGTIN and SSCC cases, which replace it with the
            // leading digit of the reference field.
            string indicator = crownComboBox6.SelectedIndex.ToString();
            // Both are set by the two URI switches after the scheme switch. If neither switch has
            // a case for crownComboBox1's index, both stay empty and crownTextBox3 receives only a
            // line break.
            string pureUri = "";
            string tagUri = "";
            // Each case sets the scheme index on crownComboBox1, parses the tag-format body,
            // re-encodes it and writes the form. If ePCT matches no case, nothing here changes,
            // and the URI switches below work from whatever the form already shows.
            switch (ePCT)
            {
                // The body fields are used in order: index 0 is the filter, 1 goes to
                // companyPrefix, 2 to itemReference and 3 to serialNumber.
                case EPCT.GDTI174:
                    {
                        crownComboBox1.SelectedIndex = 20;
                        // Convert.ToInt16 turns the filter digit text into crownComboBox7's index,
                        // so "3" selects item 3. A non-numeric field throws FormatException. A
                        // body with fewer than four dot-separated parts makes one of the index
                        // reads below throw IndexOutOfRangeException.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        // The filter goes to the encoder as the combo box index cast to the
                        // scheme's filter enum, so the filter shown on screen and the encoded
                        // filter are the same value.
                        BitArray bits = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        // The bit string of the re-encoded value goes to crownTextBox10 and its
                        // hex form to crownTextBox9, once the fields have been written.
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownComboBox1.SelectedIndex = 19;
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        // The form's indicator combo box is reset to its first item. No template
                        // for this scheme reads it.
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.GDTI113:
                    {
                        // The same four-field parse as the other GDTI lengths applies here, and
                        // only the encoder call differs.
                        crownComboBox1.SelectedIndex = 19;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        // The filter is cast to GDTIFilterValue, the enum shared by all three GDTI
                        // lengths.
                        BitArray bits = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownComboBox1.SelectedIndex = 19;
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        // Indicator index 0 is written here as in the other cases that have no
                        // indicator digit.
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.GDTI96:
                    {
                        // Parsing and form writes match the other GDTI cases, and only the encoder
                        // call differs.
                        crownComboBox1.SelectedIndex = 18;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        // GDTI96ToBinary receives the same four parsed values as the longer GDTI
                        // encoders.
                        BitArray bits = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownComboBox1.SelectedIndex = 19;
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.GSRN96:
                    {
                        // Index 21 sends both URI switches to the gsrn-96 templates, which read
                        // only prefix and reference.
                        crownComboBox1.SelectedIndex = 21;
                        // GSRN tag-format strings carry only filter, company prefix and service
                        // reference, so index 3 is not read and serialNumber keeps the on-screen serial
                        // text.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        // serialNumber here is still crownTextBox7's text from when the method
                        // started, and the same text is written back to that box below.
                        BitArray bits = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        // GSRN has no indicator digit, so crownComboBox6 goes to index 0.
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.GSRNP96:
                    {
                        // Index 22 selects the gsrnp-96 templates, which, like GSRN, read only
                        // prefix and reference.
                        crownComboBox1.SelectedIndex = 22;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        // GSRNP uses the GSRN filter enum, and its serial again comes from the
                        // form.
                        BitArray bits = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.SGTIN96:
                    {
                        // Index 3 selects the sgtin-96 templates. They rejoin the indicator index
                        // and the reference, so indicator 8 and "12345" give back "812345".
                        crownComboBox1.SelectedIndex = 3;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        // The first character of the middle field is split off as the indicator
                        // digit. For example "812345" gives indicator "8" and itemReference "12345".
                        // Substring(0, 1) throws ArgumentOutOfRangeException if the middle field
                        // is empty.
                        indicator = itemReference.Substring(0, 1);
                        // A one-character field leaves an empty reference. For example, "8" gives
                        // indicator "8" and itemReference "".
                        if (itemReference.Length > 1)
                        {
                            itemReference = itemReference.Substring(1, itemReference.Length - 1);
                        }
                        else
                        {
                            itemReference = "";
                        }
                        // The serial is the fourth body field.
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        // The indicator goes to the encoder as its own argument, separate from the
                        // shortened reference.
                        BitArray bits = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        // Convert.ToInt32 maps the indicator digit straight to a combo box index,
                        // so "8" selects item 8. A non-digit first character throws
                        // FormatException here, after the three text boxes have already been
                        // written.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.SSCC96:
                    {
                        // Index 5 selects the sscc-96 templates. They build both URIs from prefix,
                        // indicator and reference, and crownTextBox7 is not part of them.
                        crownComboBox1.SelectedIndex = 5;
                        // For SSCC-96 the encoder receives serialNumber from the form, because only three
                        // fields are read from the tag-format string.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        indicator = itemReference.Substring(0, 1);
                        // As in SGTIN, a single-digit field leaves itemReference empty.
                        if (itemReference.Length > 1)
                        {
                            itemReference = itemReference.Substring(1, itemReference.Length - 1);
                        }
                        else
                        {
                            itemReference = "";
                        }
                        // The same split rule as SGTIN applies: indicator is the leading digit and itemReference
                        // is the rest of the serial reference.
                        BitArray bits = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        // The indicator digit becomes crownComboBox6's index, and the URI
                        // templates read it back and put it in front of the reference.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.SGLN195:
                    {
                        // Index 15 selects the sgln-195 templates, which use all three fields plus
                        // the filter.
                        crownComboBox1.SelectedIndex = 15;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        // The serial is the fourth body field, just as for SGLN-96.
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        // The filter index is cast to SGLNFilterValue, which both SGLN lengths
                        // use.
                        BitArray bits = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.SGLN96:
                    {
                        // Index 7 selects the sgln-96 templates. Index 6 builds the same strings
                        // in both URI switches.
                        crownComboBox1.SelectedIndex = 7;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        // This is the same field order as SGLN-195, sent to the 96-bit encoder.
                        BitArray bits = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.GRAI96:
                    {
                        // Index 9 selects the grai-96 templates. The cases for 8 and 9 produce
                        // identical strings.
                        crownComboBox1.SelectedIndex = 9;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        // The GRAI filter enum is shared with GRAI-170 below.
                        BitArray bits = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.GRAI170:
                    {
                        // Index 16 selects the grai-170 templates.
                        crownComboBox1.SelectedIndex = 16;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        // This is the same four-field parse as GRAI-96, sent to the 170-bit
                        // encoder.
                        BitArray bits = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.GIAI202:
                    {
                        // Index 17 selects the giai-202 templates, which use only prefix and
                        // reference.
                        crownComboBox1.SelectedIndex = 17;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        // Only three body fields are read. The encoder still receives
                        // serialNumber, which is the form's text from when the method started.
                        BitArray bits = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.GIAI96:
                    {
                        // Index 11 selects the giai-96 templates. Cases 10 and 11 build identical
                        // giai-96 strings.
                        crownComboBox1.SelectedIndex = 11;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        // This matches the GIAI-202 call apart from the encoder used. serialNumber
                        // again is the on-screen value.
                        BitArray bits = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.GID96:
                    {
                        // GID tag-format bodies have no filter field, so the parts are read from
                        // index 0: prefix, then reference, then serial.
                        crownComboBox1.SelectedIndex = 1;
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[0];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[1];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[2];
                        // GID96ToBinary takes no filter argument.
                        BitArray bits = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        // crownComboBox7 is reset to 0 because no filter was parsed. The gid-96
                        // templates do not read it.
                        crownComboBox7.SelectedIndex = 0;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.SGTIN198:
                    {
                        // Index 14 selects the sgtin-198 templates. The parse and the indicator
                        // split follow SGTIN-96, and only the encoder call differs.
                        crownComboBox1.SelectedIndex = 14;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        // As with SGTIN-96, an empty middle field makes Substring(0, 1) throw
                        // ArgumentOutOfRangeException.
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
                        BitArray bits = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        // This converts the leading digit to a combo box index exactly as the
                        // SGTIN-96 case does.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.CPIVar:
                    {
                        // Index 34 selects the cpi-var templates. Both URIs are built from the
                        // three text boxes and the filter.
                        crownComboBox1.SelectedIndex = 34;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        // The indicator is fixed at "0", so crownComboBox6 lands on its first item
                        // when it is assigned below.
                        indicator = "0";
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        // CPI_varToBinary takes no indicator argument, unlike CPI96ToBinary in the
                        // next case.
                        BitArray bits = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.CPI96:
                    {
                        // Index 23 selects the cpi-96 templates.
                        crownComboBox1.SelectedIndex = 23;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        indicator = "0";
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        // The fixed "0" indicator is passed to the encoder as its own argument.
                        BitArray bits = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.SGCN96:
                    {
                        // Index 24 selects the sgcn-96 templates, which include prefix, reference
                        // and serial.
                        crownComboBox1.SelectedIndex = 24;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        // The four parsed fields go to the SGCN encoder with the filter cast to
                        // SGCNFilterValue.
                        BitArray bits = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.SylaVan:
                    {
                        // Index 40 sends both URI switches to the adi-var templates.
                        crownComboBox1.SelectedIndex = 40;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        int sylavan_indicator_num = Convert.ToInt32(decodedTagUri.Split(':')[4].Split('.')[0]);
                        crownComboBox7.SelectedIndex = sylavan_indicator_num;
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        // The fields are encoded with ADI_varToBinary, and the filter is cast to
                        // ADIFilterValue.
                        BitArray bits = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.ITIP110:
                    {
                        // Index 37 selects the itip-110 templates, which put the literal "1025"
                        // between reference and serial.
                        crownComboBox1.SelectedIndex = 37;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        // The serial is taken from the fifth body field (index 4), and index 3 is
                        // not read. A body with fewer than five dot-separated parts throws
                        // IndexOutOfRangeException here.
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[4];
                        // Between reference and serial, the encoder receives fixed strings "0",
                        // "10" and "25" rather than values parsed from the tag.
                        BitArray bits = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.ITIP212:
                    {
                        // Index 38 selects the itip-212 templates.
                        crownComboBox1.SelectedIndex = 38;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        // As in ITIP-110, the serial is the fifth body field.
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[4];
                        // The same fixed middle arguments as ITIP-110 are sent to the 212-bit
                        // encoder.
                        BitArray bits = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                        RensaRelCommon.BitArray2Bytes(bits);
                        hexStr = RensaRelCommon.BitArray2HexString(bits);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = bitStr;
                        break;
                    }
                case EPCT.CPIPlus:
                    {
                        // Plus schemes are not parsed. Only the scheme index and the raw input hex
                        // are set, and the field boxes, crownComboBox6, crownComboBox7 and
                        // crownTextBox10 keep their earlier contents.
                        crownComboBox1.SelectedIndex = 35;
                        crownTextBox9.Text = epc;
                        break;
                    }
                case EPCT.GRAIPlus:
                    {
                        // Index 29 leads both URI switches to copy the decoder's strings
                        // unchanged.
                        crownComboBox1.SelectedIndex = 29;
                        crownTextBox9.Text = epc;
                        break;
                    }
                case EPCT.SGLNPlus:
                    {
                        // Index 28 is another pass-through index, so the shown URIs are the
                        // decoder's own output.
                        crownComboBox1.SelectedIndex = 28;
                        crownTextBox9.Text = epc;
                        break;
                    }
                case EPCT.ITIPPlus:
                    {
                        // Index 39 is handled the same way, with the raw hex shown and the decoded
                        // strings used for display.
                        crownComboBox1.SelectedIndex = 39;
                        crownTextBox9.Text = epc;
                        break;
                    }
                case EPCT.GSRNPlus:
                    {
                        // Index 31 takes the decoder's strings in both URI switches.
                        crownComboBox1.SelectedIndex = 31;
                        crownTextBox9.Text = epc;
                        break;
                    }
                case EPCT.GSRNPPlus:
                    {
                        // Index 32 takes the decoder's strings in both URI switches.
                        crownComboBox1.SelectedIndex = 32;
                        crownTextBox9.Text = epc;
                        break;
                    }
                case EPCT.GDTIPlus:
                    {
                        // Index 33 has a case only in the pure-URI switch. The tag switch has no
                        // case for it, so the values set in the pure switch remain.
                        crownComboBox1.SelectedIndex = 33;
                        crownTextBox9.Text = epc;
                        break;
                    }
                case EPCT.SGTINPlus:
                    {
                        // The raw hex goes straight to crownTextBox9, and nothing is re-encoded.
                        crownComboBox1.SelectedIndex = 25;
                        crownTextBox9.Text = epc;
                        break;
                    }
                case EPCT.SGCNPlus:
                    {
                        // Index 36 takes the decoder's strings in both URI switches.
                        crownComboBox1.SelectedIndex = 36;
                        crownTextBox9.Text = epc;
                        break;
                    }
                case EPCT.SSCCPlus:
                    {
                        // Index 27 takes the decoder's strings in both URI switches.
                        crownComboBox1.SelectedIndex = 27;
                        crownTextBox9.Text = epc;
                        break;
                    }
                case EPCT.GIAIPlus:
                    {
                        // Index 30 takes the decoder's strings in both URI switches.
                        crownComboBox1.SelectedIndex = 30;
                        crownTextBox9.Text = epc;
                        break;
                    }
                case EPCT.DSGTINPlus:
                    {
                        // Index 26 takes the decoder's strings in both URI switches.
                        crownComboBox1.SelectedIndex = 26;
                        crownTextBox9.Text = epc;
                        break;
                    }
            }
            // Both are cleared before the pure-URI switch, which fills pureUri and, for Plus
            // indexes, tagUri too.
            pureUri = "";
            tagUri = "";
            // This switch keys on crownComboBox1's index, not on ePCT. It therefore follows the
            // index set above or, when ePCT matched nothing, the form's previous selection.
            int selectedI = crownComboBox1.SelectedIndex;
            switch (selectedI)
            {
                case 1:
                    {
                        // The pure GID form has no filter. Prefix, reference and serial are joined
                        // with dots straight from the text boxes.
                        pureUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 2:
                    {
                        pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 3:
                    {
                        // The indicator index and reference are joined with no dot between them.
                        // For example, prefix "0614141", indicator 8, reference "12345" and serial
                        // "6789" give "urn:epc:id:sgtin-96:0614141.812345.6789".
                        pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 14:
                    {
                        // This has the same layout as sgtin-96 under the sgtin-198 scheme name.
                        pureUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 4:
                    {
                        pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    }
                case 5:
                    {
                        // The SSCC pure form ends at the joined indicator and reference, and
                        // crownTextBox7 is left out.
                        pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    }
                case 6:
                    {
                        pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 7:
                    {
                        // The SGLN pure form uses prefix, reference and serial, with no filter.
                        pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 15:
                    {
                        // This has the same three-field layout under the sgln-195 name.
                        pureUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 8:
                    {
                        pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 9:
                    {
                        // The GRAI pure form joins prefix, reference and serial.
                        pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 16:
                    {
                        // This has the same layout as grai-96 under the grai-170 name.
                        pureUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 10:
                    {
                        pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 11:
                    {
                        // The GIAI pure form has only prefix and reference, so the serial box is
                        // ignored.
                        pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 17:
                    {
                        // This has the same two-field layout under the giai-202 name.
                        pureUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 12:
                    {
                        pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 13:
                    {
                        // The usdod form joins crownTextBox4 and crownTextBox7 and skips
                        // crownTextBox5.
                        pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 18:
                    {
                        pureUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 19:
                    {
                        // The GDTI pure forms read the three boxes the scheme switch just wrote.
                        pureUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 20:
                    {
                        pureUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 21:
                    {
                        // The GSRN pure form carries only prefix and reference.
                        pureUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 22:
                    {
                        // The GSRNP pure form also has just two fields.
                        pureUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 23:
                    {
                        // The CPI pure form joins prefix, reference and serial.
                        pureUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 24:
                    {
                        // The SGCN pure form joins prefix, reference and serial.
                        pureUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 25:
                    {
                        // For Plus indexes, the decoder's own strings are used unchanged, because
                        // the scheme switch wrote no fields for them.
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 26:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 27:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 28:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 29:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 30:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 31:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 32:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 33:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 34:
                    {
                        // The cpi-var pure form uses the same three boxes as cpi-96.
                        pureUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 35:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 36:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 38:
                    {
                        // The reference, "1025" and the serial are concatenated with no dots. For
                        // example, prefix "A", reference "B" and serial "C" give
                        // "urn:epc:id:itip-212:A.B1025C".
                        pureUri = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    }
                case 37:
                    {
                        // This is the same concatenation under the itip-110 name.
                        pureUri = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    }
                case 39:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 40:
                    {
                        // The adi-var pure form joins the three boxes with dots.
                        pureUri = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 0:
                    {
                        // Index 0 builds nothing, so both lines stay empty unless the tag switch
                        // sets them.
                        break;
                    }
            }
            // The index is read again. The pure switch does not change crownComboBox1, so this is
            // the same value.
            selectedI = crownComboBox1.SelectedIndex;
            switch (selectedI)
            {
                case 1:
                    {
                        // Like its pure form, the gid-96 tag form has no filter field.
                        tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 2:
                    {
                        tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 3:
                    {
                        // Tag forms put crownComboBox7's index first. Filter 3 gives
                        // "urn:epc:tag:sgtin-96:3.0614141.812345.6789", the same layout the scheme
                        // switch parsed at its start.
                        tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 14:
                    {
                        // This is the sgtin-198 tag form, with the filter, prefix, joined
                        // indicator and reference, and serial.
                        tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 4:
                    {
                        tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    }
                case 5:
                    {
                        // The SSCC tag form has filter, prefix, then the indicator joined to the
                        // reference, and no serial.
                        tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    }
                case 6:
                    {
                        tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 7:
                    {
                        // The SGLN tag form puts the filter before prefix, reference and serial.
                        tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 15:
                    {
                        // This has the same layout as sgln-96 under the sgln-195 name.
                        tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 8:
                    {
                        tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 9:
                    {
                        // The GRAI tag form puts the filter before prefix, reference and serial.
                        tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 16:
                    {
                        // This has the same layout under the grai-170 name.
                        tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 10:
                    {
                        tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 11:
                    {
                        // The GIAI tag form has the filter, prefix and reference only.
                        tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 17:
                    {
                        // This has the same layout under the giai-202 name.
                        tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 12:
                    {
                        tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 13:
                    {
                        // The usdod tag form has no filter, only crownTextBox4 and crownTextBox7.
                        tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 18:
                    {
                        tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 19:
                    {
                        // The GDTI tag forms put the filter before prefix, reference and serial.
                        tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 20:
                    {
                        tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 21:
                    {
                        // The GSRN tag form has the filter, prefix and reference only.
                        tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 22:
                    {
                        // The GSRNP tag form has the filter, prefix and reference only.
                        tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 23:
                    {
                        // The CPI tag form puts the filter before prefix, reference and serial.
                        tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 24:
                    {
                        // The SGCN tag form puts the filter before prefix, reference and serial.
                        tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 25:
                    {
                        pureUri = decodedTagUri;
                        tagUri = decodedPureUri;
                        break;
                    }
                case 26:
                    {
                        // This assigns the same decoder strings that the pure-URI switch already
                        // set for this index.
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 27:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 28:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 29:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 30:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 31:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 32:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 34:
                    {
                        // The cpi-var tag form puts the filter first, followed by the three boxes.
                        tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 35:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 36:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 37:
                    {
                        // The filter index is written once, as the first field, before prefix,
                        // reference, "1025" and serial.
                        tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    }
                case 38:
                    {
                        // This matches the itip-110 tag form under the itip-212 name.
                        tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    }
                case 39:
                    {
                        pureUri = decodedPureUri;
                        tagUri = decodedTagUri;
                        break;
                    }
                case 40:
                    {
                        // The adi-var tag form puts the filter first, followed by the three boxes.
                        tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 0:
                    {
                        // Index 0 again builds nothing.
                        break;
                    }
            }
            // Both lines are shown together in crownTextBox3, with the pure line first. For Plus
            // schemes, these decoder strings and the raw hex are all the decoded output the form
            // shows.
            crownTextBox3.Text = pureUri + Environment.NewLine + tagUri;
        }
    }
}
