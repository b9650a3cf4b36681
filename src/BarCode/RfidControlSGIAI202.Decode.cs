/*
 * Decodes a hex EPC read from an RFID tag and fills the form's fields with what it contains. The
 * hex becomes bytes and the vendor decoder turns them into a tag URI. The first byte picks a case.
 * That case reads the dot-separated fields out of the URI, encodes them again to binary and hex,
 * and writes the fields and both encodings into the form's controls. Two switches then read
 * crownComboBox1 and the text boxes back and build an identity line and a tag line. Both lines go
 * into crownTextBox3. The form's controls are the only state that links the decode step to the
 * text-building step.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;
using System;

namespace BarCode
{
    public partial class RfidControlSGIAI202 : LostForm
    {

        /// <summary>
        /// Fills the form from one EPC hex string and gets its result only through side effects on
        /// the controls. Order matters: the header switch must run before the two URN switches,
        /// because those switches read crownComboBox1.SelectedIndex, crownComboBox7, crownComboBox6
        /// and the text boxes that the header switch has just written. If the header matches no
        /// case, those controls keep what the user had, and the URN text is built from them
        /// unchanged.
        /// </summary>
        private void DeCoding(string epc)
        {
            // A new decoder is made for each call; nothing from it is kept in fields of the form.
            RensaRelBinaryDecoding binaryDecoding = new RensaRelBinaryDecoding();
            // The first element of this array is the header that selects a case below. If the
            // conversion yields an empty array, bytes[0] throws IndexOutOfRangeException before
            // any control is touched.
            byte[] bytes = HexString2Bytes(epc);
            // Later code expects decodedTagUri in tag URI form, "urn:epc:tag:<scheme>:<fields>", where the
            // fields are separated by dots. Split(':')[4] is the field group. For example,
            // "urn:epc:tag:sgtin-96:3.0614141.812345.6789" gives "3.0614141.812345.6789".
            string decodedTagUri = binaryDecoding.DeCoding2TagFormat(bytes);

            // The encoder turns the parsed fields back into a bit array. The hex and binary shown
            // to the user are therefore produced from the parsed fields, not copied from the epc
            // argument.
            RensaRelBinaryEncoding binaryEncoding = new RensaRelBinaryEncoding();
            // These start empty and are written to crownTextBox9 and crownTextBox10 only inside a
            // matched case. An unmatched header therefore leaves both boxes holding their previous
            // contents.
            string binaryStr = "";
            string hexStr = "";

            // These defaults come from the form. A case that takes no serial number from decodedTagUri keeps
            // the serial currently in crownTextBox7, and that value is passed to the encoder as
            // is.
            string companyPrefix = crownTextBox4.Text;
            string itemReference = crownTextBox5.Text;
            string serialNumber = crownTextBox7.Text;
            string indicator = crownComboBox6.SelectedIndex.ToString();
            // The header is compared as a decimal byte value, so case 48 matches a first byte of
            // 0x30. Values with no case skip straight to the URN building.
            byte header = bytes[0];
            // Each case follows the same steps. It sets the scheme index in crownComboBox1 and the
            // filter index in crownComboBox7, pulls the fields from decodedTagUri, calls one
            // encoder, and writes the fields and the hex and binary results back to the controls.
            // Each case sets crownComboBox1, crownComboBox7, crownComboBox6 and crownTextBox4, 5,
            // 7, 9 and 10.
            switch (header)
            {
                // Header 62 selects scheme index 20 and GDTI174ToBinary. It reads four fields from
                // the URI's field group: filter, company prefix, item reference and serial.
                case 62:
                    {
                        crownComboBox1.SelectedIndex = 20;
                        // Field 0 of the field group is parsed as a number and used directly as
                        // the filter combo index. In "3.0614141.812345.6789" it gives index 3. A
                        // non-numeric field makes Convert.ToInt16 throw FormatException.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        // The filter is read back from crownComboBox7.SelectedIndex and cast to
                        // the scheme's filter enum. The value passed is therefore the combo's
                        // current index, not the parsed number held separately.
                        var binaryArr = binaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        // The same bit array is rendered twice, as a string of 0 and 1 characters
                        // and as hex. The two results go to crownTextBox10 and crownTextBox9.
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        // crownComboBox1 ends at index 20 in this case, and the URN switches below
                        // read that final index.
                        crownComboBox1.SelectedIndex = 20;
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        // This scheme carries no indicator digit, so the indicator combo is reset
                        // to index 0. That keeps a digit left over from an earlier SGTIN decode
                        // out of the URN text.
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 58 selects scheme index 19 and GDTI113ToBinary. It uses the same
                // four-field layout as case 62.
                case 58:
                    {
                        crownComboBox1.SelectedIndex = 19;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        var binaryArr = binaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownComboBox1.SelectedIndex = 19;
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 44 selects scheme index 18 and GDTI96ToBinary. It uses the same
                // four-field layout as case 62.
                case 44:
                    {
                        crownComboBox1.SelectedIndex = 18;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        var binaryArr = binaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownComboBox1.SelectedIndex = 18;
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 45 selects scheme index 21 and calls GSRNPToBinary. Only fields 0 to 2
                // are read: filter, company prefix and item reference.
                case 45:
                    {
                        crownComboBox1.SelectedIndex = 21;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        // serialNumber here still holds the text read from crownTextBox7 before
                        // the switch. It is passed to the encoder and written back to the box
                        // unchanged.
                        var binaryArr = binaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 46 selects scheme index 22. Like case 45, it reads fields 0 to 2 and
                // calls GSRNPToBinary with the form's serial.
                case 46:
                    {
                        crownComboBox1.SelectedIndex = 22;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        var binaryArr = binaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 48 selects scheme index 3 and SGTIN96ToBinary. Field 2 holds the
                // indicator digit and the item reference joined together, so it is split before
                // encoding.
                case 48:
                    {
                        crownComboBox1.SelectedIndex = 3;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        // The first character of the field becomes the indicator. For "812345" the
                        // indicator is "8" and the item reference becomes "12345". An empty field
                        // makes Substring(0, 1) throw ArgumentOutOfRangeException.
                        indicator = itemReference.Substring(0, 1);
                        // A one-character field such as "8" has nothing left after the indicator,
                        // so the item reference becomes an empty string rather than calling
                        // Substring with a length of zero.
                        if (itemReference.Length > 1)
                        {
                            itemReference = itemReference.Substring(1, itemReference.Length - 1);
                        }
                        else
                        {
                            itemReference = "";
                        }
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        // SGTIN96ToBinary takes the indicator as its own argument, separate from
                        // the shortened item reference.
                        var binaryArr = binaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        // The indicator digit is used as the combo index, so "8" selects index 8.
                        // The URN switches later print this index right before crownTextBox5 to
                        // join the digit and the reference again. A non-digit indicator makes
                        // Convert.ToInt32 throw FormatException.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 49 selects scheme index 5 and SSCC96ToBinary. It splits the indicator
                // from field 2 as case 48 does, but it reads no serial field.
                case 49:
                    {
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
                        // The serial argument is the crownTextBox7 text read before the switch.
                        // The SSCC URN lines built later do not include crownTextBox7.
                        var binaryArr = binaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 57 selects scheme index 15 and SGLN195ToBinary. It reads four fields:
                // filter, company prefix, location reference and extension.
                case 57:
                    {
                        crownComboBox1.SelectedIndex = 15;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        var binaryArr = binaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 50 selects scheme index 7 and SGLN96ToBinary. It uses the same four-field
                // layout as case 57.
                case 50:
                    {
                        crownComboBox1.SelectedIndex = 7;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        var binaryArr = binaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 51 selects scheme index 9 and GRAI96ToBinary. It reads filter, company
                // prefix, asset type and serial from fields 0 to 3.
                case 51:
                    {
                        crownComboBox1.SelectedIndex = 9;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        var binaryArr = binaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 55 selects scheme index 16 and GRAI170ToBinary. It uses the same
                // four-field layout as case 51.
                case 55:
                    {
                        crownComboBox1.SelectedIndex = 16;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        var binaryArr = binaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 56 selects scheme index 17 and GIAI202ToBinary. Only fields 0 to 2 are
                // read, and the serial comes from the form.
                case 56:
                    {
                        crownComboBox1.SelectedIndex = 17;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        var binaryArr = binaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 52 selects scheme index 11 and GIAI96ToBinary. Like case 56, it reads
                // fields 0 to 2.
                case 52:
                    {
                        crownComboBox1.SelectedIndex = 11;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        var binaryArr = binaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 53 selects scheme index 1 and GID96ToBinary. Its field group has no
                // filter, so fields 0 and 1 are the first two values. The encoder is given no
                // filter argument.
                case 53:
                    {
                        crownComboBox1.SelectedIndex = 1;
                        // Field 0 is taken as the company prefix here, unlike the other cases,
                        // where field 0 is the filter.
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[0];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[1];
                        var binaryArr = binaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        // Since no filter was parsed, the filter combo is set to 0 here instead of
                        // from the URI. The GID URN lines do not read crownComboBox7.
                        crownComboBox7.SelectedIndex = 0;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 54 selects scheme index 14, which the URN switches print under the
                // "sgtin-198" label. It splits the indicator exactly as case 48 does and encodes
                // with SGTIN96ToBinary.
                case 54:
                    {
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
                        var binaryArr = binaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 61 selects scheme index 34 and CPI_varToBinary. It splits an indicator
                // from field 2 as the SGTIN cases do.
                case 61:
                    {
                        crownComboBox1.SelectedIndex = 34;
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
                        // This encoder takes no indicator argument, so the digit split off above
                        // reaches only crownComboBox6. The shortened item reference is what gets
                        // encoded and shown.
                        var binaryArr = binaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 60 selects scheme index 23 and CPI96ToBinary. It splits the indicator and
                // passes it as a separate argument, as SGTIN96ToBinary takes it.
                case 60:
                    {
                        crownComboBox1.SelectedIndex = 23;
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
                        var binaryArr = binaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 63 selects scheme index 24 and SGCN96ToBinary. It reads four fields:
                // filter, company prefix, document type and serial.
                case 63:
                    {
                        crownComboBox1.SelectedIndex = 24;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        var binaryArr = binaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 59 selects scheme index 40 and ADI_varToBinary. Field 0 is parsed once as
                // Int16 and again as Int32. Both give the same index for any value that fits a
                // short, so crownComboBox7 ends on that index.
                case 59:
                    {
                        crownComboBox1.SelectedIndex = 40;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        var d = Convert.ToInt32(decodedTagUri.Split(':')[4].Split('.')[0]);
                        crownComboBox7.SelectedIndex = d;
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[3];
                        var binaryArr = binaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 64 selects scheme index 37 and ITIP110ToBinary. The serial is taken from
                // field 4 and field 3 is not read, so the field group must have at least five
                // dot-separated parts, or the index throws IndexOutOfRangeException.
                case 64:
                    {
                        crownComboBox1.SelectedIndex = 37;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[4];
                        // The three string arguments "0", "10" and "25" are fixed and do not come
                        // from the URI or the form. The URN lines for indices 37 and 38 insert the
                        // matching digits "1025" after the item reference.
                        var binaryArr = binaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Header 65 selects scheme index 38 and ITIP212ToBinary. It uses the same
                // five-field layout and the same fixed "0", "10", "25" arguments as case 64.
                case 65:
                    {
                        crownComboBox1.SelectedIndex = 38;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                        companyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                        itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                        serialNumber = decodedTagUri.Split(':')[4].Split('.')[4];
                        var binaryArr = binaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binaryArr);
                        var dd = RensaRelCommon.BitArray2Bytes(binaryArr);
                        hexStr = RensaRelCommon.BitArray2HexString(binaryArr);
                        crownTextBox4.Text = companyPrefix;
                        crownTextBox5.Text = itemReference;
                        crownTextBox7.Text = serialNumber;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;

            }
            // The identity line stays empty for index 0 and for any index that has no case below,
            // including -1 when nothing is selected.
            string urn = "";
            // This switch reads the control values left by the header switch. Indices that no
            // header case sets (2, 4, 6, 8, 10, 12, 13, 25 to 33, 35, 36 and 39) are reached only
            // when the header matched no case and the user had already chosen one of them.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:

                    // GID has no filter. For prefix "95100000", item "12345" and serial "400" the
                    // line is "urn:epc:id:gid:95100000.12345.400".
                    urn = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:

                    urn = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:

                    // The indicator index is printed with no separator before the item reference,
                    // which rebuilds the original field. Prefix "0614141", indicator 8, reference
                    // "12345" and serial "6789" give "urn:epc:id:sgtin-96:0614141.812345.6789".
                    urn = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:

                    // Index 14, which header 54 sets, produces the same layout as index 3 under a
                    // different scheme label.
                    urn = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:

                    // The SSCC line is company prefix, a dot, then the indicator digit joined to
                    // the serial reference. crownTextBox7 is not used.
                    urn = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:

                    urn = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:

                    // Indices 6 and 7 produce identical text. Index 7 is the one header 50 sets.
                    urn = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:

                    urn = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:

                    urn = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:

                    urn = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:

                    urn = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:

                    urn = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:

                    // The GIAI lines have only two parts, because the asset reference lives in
                    // crownTextBox5 and no serial is printed.
                    urn = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:

                    urn = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:

                    urn = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:

                    // The usdod lines use crownTextBox4 and crownTextBox7 only and skip
                    // crownTextBox5. No header case sets index 12 or 13, so they come only from a
                    // user selection.
                    urn = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:

                    urn = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:

                    urn = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:

                    urn = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:

                    urn = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:

                    // Index 21 prints the "gsrn-96" label with two parts, company prefix and
                    // service reference.
                    urn = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:

                    urn = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:

                    urn = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:

                    urn = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // Indices 25 and 26 build a web address rather than a URN. The joined prefix
                    // and reference go through BarCodeHelper.EAN13_CRC_TEST, and the result is
                    // placed after a literal "0" under key 01, with the serial under key 21.
                    string eanA = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn = "https://id.gs1.org/01/0" + eanA + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    string eanb = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn = "https://id.gs1.org/01/0" + eanb + "/21/" + crownTextBox7.Text;
                    break;
                case 27:
                    // Index 27 joins prefix and reference after a literal "0" under key 00,
                    // without calling the helper and without a serial.
                    urn = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    string eanc = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // Index 28 puts the helper result under key 414 and the serial under key 254,
                    // with no leading "0".
                    urn = "https://id.gs1.org/414/" + eanc + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    string eand = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // Index 29 appends the serial directly to the zero-prefixed helper result
                    // under key 8003, with no separator between them.
                    urn = "https://id.gs1.org/8003/0" + eand + crownTextBox7.Text;
                    break;
                case 30:
                    // Indices 30, 31 and 32 join prefix and reference under keys 8004, 8018 and
                    // 8017. They use no helper call and no serial.
                    urn = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    urn = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    urn = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    string eane = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // Index 33 appends the serial directly after the helper result under key 253.
                    urn = "https://id.gs1.org/253/" + eane + crownTextBox7.Text;
                    break;
                case 34:

                    // Index 34, which header 61 sets, prints the three boxes after the "cpi-var"
                    // label. The indicator digit split off in that case does not appear here.
                    urn = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    // Index 35 uses two keys: prefix and reference joined under 8010, then the
                    // serial under 8011.
                    urn = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    string eanf = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // Index 36 uses the helper result followed directly by the serial, all under
                    // key 8010.
                    urn = "https://id.gs1.org/8010/" + eanf + crownTextBox7.Text;
                    break;
                case 37:

                    // The filter index comes first, and the fixed digits "1025" sit between the
                    // item reference and the serial with no dot. Filter 1, prefix "0614141",
                    // reference "812345" and serial "7" give
                    // "urn:epc:id:itip-110:1.0614141.81234510257".
                    urn = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:

                    // Index 38, which header 65 sets, builds exactly the same text as index 37,
                    // including the "itip-110" label.
                    urn = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    // tt joins the filter index, prefix, reference and "1025" with no separators.
                    // The serial follows under key 21.
                    string tt = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    urn = "https://id.gs1.org/8006/" + tt + "/21/" + crownTextBox7.Text;
                    break;
                case 40:

                    // The ADI line starts with the filter index, then the three boxes, each part
                    // separated by a dot.
                    urn = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 0 matches explicitly and leaves the line empty.
                case 0:
                    break;
            }
            // The tag line differs from the identity line mainly in the "urn:epc:tag:" prefix and
            // in the filter index that most URN forms print first. After a successful decode it
            // normally reproduces decodedTagUri from the values now in the controls.
            string urnpure = "";

            switch (crownComboBox1.SelectedIndex)
            {
                // This switch covers the same indices as the one above. An index with no case
                // leaves urnpure empty.
                case 1:

                    // The GID tag form prints no filter, which matches case 53 forcing
                    // crownComboBox7 to 0.
                    urnpure = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:

                    urnpure = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:

                    // Round trip: after header 48 decodes "3.0614141.812345.6789", this builds
                    // "urn:epc:tag:sgtin-96:3.0614141.812345.6789" from the filter 3, the prefix,
                    // the indicator 8 joined to "12345", and the serial.
                    urnpure = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:

                    urnpure = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:

                    // The SSCC tag line adds the filter index in front of the identity form and,
                    // like it, omits crownTextBox7.
                    urnpure = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:

                    urnpure = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:

                    urnpure = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:

                    urnpure = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:

                    urnpure = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:

                    urnpure = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:

                    urnpure = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:

                    urnpure = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:

                    urnpure = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:

                    urnpure = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:

                    urnpure = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:

                    // The usdod tag forms have no filter part, so the two lines for indices 12 and
                    // 13 differ from the identity lines only in the "urn:epc:tag:" prefix.
                    urnpure = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:

                    urnpure = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:

                    urnpure = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:

                    urnpure = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:

                    urnpure = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:

                    // The gsrn and gsrnp tag lines add the filter before the two-part identity
                    // text. Neither includes the serial box.
                    urnpure = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:

                    urnpure = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:

                    urnpure = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:

                    urnpure = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // For every web-address index (25 to 33, 35, 36 and 39) this switch repeats
                    // the identity switch's text exactly, so the two lines in crownTextBox3 are
                    // the same for those indices.
                    string eana = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urnpure = "https://id.gs1.org/01/0" + eana + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    string eanb = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urnpure = "https://id.gs1.org/01/0" + eanb + "/21/" + crownTextBox7.Text;
                    break;
                case 27:
                    urnpure = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:
                    string eanc = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urnpure = "https://id.gs1.org/414/" + eanc + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    string eand = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urnpure = "https://id.gs1.org/8003/0" + eand + crownTextBox7.Text;
                    break;
                case 30:
                    urnpure = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    urnpure = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    urnpure = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    string eane = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urnpure = "https://id.gs1.org/253/" + eane + crownTextBox7.Text;
                    break;
                case 34:

                    urnpure = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    urnpure = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    string eanf = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urnpure = "https://id.gs1.org/8010/" + eanf + crownTextBox7.Text;
                    break;
                case 37:

                    // The filter index is printed twice, each followed by a dot, before the
                    // prefix. Filter 1 with the values from the identity example gives
                    // "urn:epc:tag:itip-110:1.1.0614141.81234510257".
                    urnpure = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:

                    // Index 38 repeats the index 37 layout and label exactly.
                    urnpure = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    string tt = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    urnpure = "https://id.gs1.org/8006/" + tt + "/21/" + crownTextBox7.Text;
                    break;
                case 40:

                    // The ADI tag line uses the same parts and order as the identity line for
                    // index 40; only the "urn:epc:tag:" prefix differs.
                    urnpure = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 0:
                    break;
            }

            // Both lines are shown together, identity form first, separated by
            // Environment.NewLine. If both switches found no case, the box holds only a line
            // break.
            crownTextBox3.Text = urn + Environment.NewLine + urnpure;


        }


    }

}
