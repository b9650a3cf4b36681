/*
 * Takes a hex EPC, decodes it into colon-and-dot separated tag text, and picks a branch from the
 * first raw byte. Each branch fills the form's scheme, filter, prefix, reference, indicator and
 * serial controls from that text. It then encodes those fields again, so the hex and binary shown
 * come from the encoder. Fields a branch does not decode keep what the form held before the call,
 * because the temporaries start from the controls. Two later switches, keyed on the scheme
 * selection, read the controls back and build an id-style string and a tag-style string, which are
 * shown together in one text box.
 */
using System;
using System.Collections;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.drivers;
using BraraTra.melteRia;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlSGDTIPlus : LostForm
    {
        /// <summary>
        /// decoding 
        /// </summary>
        /// <param name="epc">Hex-format EPC string</param>
        private void DeCoding(string epc)
        {
            // A new decoder and encoder are created on every call. Apart from what it writes into
            // the form controls, the method keeps nothing between calls.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // The switch below reads bytes[0], so an empty byte array here throws
            // IndexOutOfRangeException before any control has been touched.
            byte[] bytes = HexString2Bytes(epc);
            // Each branch takes Split(':')[4] of this text and then splits it on '.'. For a text
            // such as urn:epc:tag:sgtin-96:3.0614141.812345.6789, part 4 is 3.0614141.812345.6789,
            // and its dot fields 3, 0614141, 812345 and 6789 are read as filter, prefix, reference
            // and serial.
            string decoding = rensaRelBinaryDecoding.DeCoding2TagFormat(bytes);
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // strBinary and strHex stay empty unless a branch encodes. Every encoding branch
            // writes both, the hex into crownTextBox9 and the binary into crownTextBox10.
            string strBinary = "";
            string strHex = "";
            // The temporaries start from the current controls, so a branch that skips a field
            // passes the on-screen value on. The GSRN, GSRNP, GIAI and SSCC branches read no
            // serial, so tempSerial reaches the encoder and crownTextBox7 unchanged.
            string tempCompanyPrefix = crownTextBox4.Text;
            string tempItemReference = crownTextBox5.Text;
            string tempSerial = crownTextBox7.Text;
            // The indicator starts as the current indicator position in text form. Only the
            // SGTIN-96, SGTIN-198, SSCC-96 and both CPI branches replace it with the first digit
            // of the reference field. Every other branch sets crownComboBox6 to position 0
            // directly.
            string tempIndicatorDigit = crownComboBox6.SelectedIndex.ToString();

            // The branch is chosen from the first raw byte, not from the scheme name inside the
            // decoded text. Each case then sets crownComboBox1 to a fixed scheme position, and
            // both URI switches at the end key on that position.
            switch (bytes[0])
            {
                case 0x3E://GDTI174
                    crownComboBox1.SelectedIndex = 20;  //choose GDTI174
                    // Dot field 0 is the filter. Convert.ToInt16 throws FormatException if it is
                    // not a number. Its value becomes the filter combo position, which is then
                    // cast to the scheme's filter enum for the encoder. In the example, the filter
                    // position is 3.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    // Dot fields 1 to 3 are prefix, reference and serial. A text with fewer than
                    // four dot fields throws IndexOutOfRangeException here or on the next lines,
                    // after both combo boxes have already changed.
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    tempSerial = decoding.Split(':')[4].Split('.')[3];

                    // The decoded fields are encoded again with the same filter. The hex and
                    // binary shown are therefore what the encoder produces from the decoded
                    // values, not a copy of the epc argument.
                    BitArray gdti174bitArray = rensaRelBinaryEncoding.GDTI174ToBinary(tempCompanyPrefix, tempItemReference, tempSerial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(gdti174bitArray);
                    RensaRelCommon.BitArray2Bytes(gdti174bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(gdti174bitArray);

                    crownComboBox1.SelectedIndex = 20;
                    // The text boxes are written only after the encoder call returns. An exception
                    // during encoding therefore leaves these boxes as they were, while the scheme
                    // and filter combo boxes already show the decoded values.
                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    // This branch decodes no indicator, so crownComboBox6 goes back to position 0.
                    // The strings built later for position 20 do not read it.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Same four-field layout as the GDTI-174 branch: filter, prefix, reference,
                // serial. Only the scheme position and the encoder method differ.
                case 0x3A://GDTI113
                    crownComboBox1.SelectedIndex = 19; //choose GDTI113
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    tempSerial = decoding.Split(':')[4].Split('.')[3];

                    BitArray gdti113bitArray = rensaRelBinaryEncoding.GDTI113ToBinary(tempCompanyPrefix, tempItemReference, tempSerial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(gdti113bitArray);
                    RensaRelCommon.BitArray2Bytes(gdti113bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(gdti113bitArray);

                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Same four-field read as the other GDTI branches, selecting position 18, whose
                // later strings use all three text boxes.
                case 0x2C://GDTI96
                    crownComboBox1.SelectedIndex = 18; //choose GDTI96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    tempSerial = decoding.Split(':')[4].Split('.')[3];

                    BitArray gdti96bitArray = rensaRelBinaryEncoding.GDTI96ToBinary(tempCompanyPrefix, tempItemReference, tempSerial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(gdti96bitArray);
                    RensaRelCommon.BitArray2Bytes(gdti96bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(gdti96bitArray);

                    crownComboBox1.SelectedIndex = 18;//choose GDTI96 to show
                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Reads three dot fields only: filter, prefix and reference. tempSerial keeps the
                // form's serial text, which goes to the encoder and is written back to
                // crownTextBox7.
                case 0x2D://GSRN-96
                    crownComboBox1.SelectedIndex = 21;  //choose GSRN-96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];

                    BitArray srnpbitArray = rensaRelBinaryEncoding.GSRNPToBinary(tempCompanyPrefix, tempItemReference, tempSerial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(srnpbitArray);
                    RensaRelCommon.BitArray2Bytes(srnpbitArray);
                    strHex = RensaRelCommon.BitArray2HexString(srnpbitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Same three-field read as the branch above, selecting position 22. The strings
                // built later for position 22 use only prefix and reference, so the carried-over
                // serial appears in crownTextBox7 but not in them.
                case 0x2E://GSRNP-96
                    crownComboBox1.SelectedIndex = 22;  //choose GSRNP-96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];

                    BitArray srnpxbitArray = rensaRelBinaryEncoding.GSRNPToBinary(tempCompanyPrefix, tempItemReference, tempSerial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(srnpxbitArray);
                    RensaRelCommon.BitArray2Bytes(srnpxbitArray);
                    strHex = RensaRelCommon.BitArray2HexString(srnpxbitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Position 3 is chosen. Both URI switches build identical strings for positions 2
                // and 3, so either one gives the same output.
                case 0x30://SGTIN96
                    crownComboBox1.SelectedIndex = 3;  //choose SGTIN96 
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    // The reference field carries the indicator digit in front. For 812345 the
                    // indicator becomes 8 and the reference 12345. Substring(0, 1) throws
                    // ArgumentOutOfRangeException if the field is empty.
                    tempIndicatorDigit = tempItemReference.Substring(0, 1);
                    // A one-character field such as 8 takes the else path, which leaves an empty
                    // reference and keeps only the indicator.
                    if (tempItemReference.Length > 1)
                    {
                        tempItemReference = tempItemReference.Substring(1, tempItemReference.Length - 1);
                    }
                    else
                    {
                        tempItemReference = "";
                    }
                    // The serial is read after the split, from dot field 3, so trimming the
                    // reference does not shift it.
                    tempSerial = decoding.Split(':')[4].Split('.')[3];

                    BitArray sgtin96bitArray = rensaRelBinaryEncoding.SGTIN96ToBinary(tempCompanyPrefix, tempItemReference, tempIndicatorDigit, tempSerial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(sgtin96bitArray);
                    RensaRelCommon.BitArray2Bytes(sgtin96bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(sgtin96bitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    // Convert.ToInt32 turns the indicator digit into the combo position, so digit
                    // 8 selects position 8. A non-digit throws FormatException after the text
                    // boxes above have already been written.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(tempIndicatorDigit);
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Position 5 is chosen, and the URI switches treat positions 4 and 5 alike. No
                // serial is decoded, and the SSCC strings built later leave out crownTextBox7.
                case 0x31://SSCC96
                    crownComboBox1.SelectedIndex = 5;  //choose SSCC96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    // The indicator split works as in the SGTIN branches: the first digit of the
                    // reference field goes to the indicator and the rest stays as the reference.
                    tempIndicatorDigit = tempItemReference.Substring(0, 1);
                    if (tempItemReference.Length > 1)
                    {
                        tempItemReference = tempItemReference.Substring(1, tempItemReference.Length - 1);
                    }
                    else
                    {
                        tempItemReference = "";
                    }
                    // tempSerial here is still the form's serial text from before the call, since
                    // this branch never assigns it.
                    BitArray sscc96bitArray = rensaRelBinaryEncoding.SSCC96ToBinary(tempCompanyPrefix, tempItemReference, tempIndicatorDigit, tempSerial, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(sscc96bitArray);
                    RensaRelCommon.BitArray2Bytes(sscc96bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(sscc96bitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(tempIndicatorDigit);
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Four dot fields in the order filter, prefix, reference, serial. The strings
                // built later for position 15 use all three text boxes, and the tag form also adds
                // the filter.
                case 0x39://SGLN195
                    crownComboBox1.SelectedIndex = 15;  //choose SGLN195
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    tempSerial = decoding.Split(':')[4].Split('.')[3];

                    BitArray loc198bitArray = rensaRelBinaryEncoding.SGLN195ToBinary(tempCompanyPrefix, tempItemReference, tempSerial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(loc198bitArray);
                    RensaRelCommon.BitArray2Bytes(loc198bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(loc198bitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Position 7 is chosen. The URI switches give positions 6 and 7 the same strings.
                case 0x32://SGLN96
                    crownComboBox1.SelectedIndex = 7;  //choose SGLN96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    tempSerial = decoding.Split(':')[4].Split('.')[3];

                    BitArray loc96bitArray = rensaRelBinaryEncoding.SGLN96ToBinary(tempCompanyPrefix, tempItemReference, tempSerial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(loc96bitArray);
                    RensaRelCommon.BitArray2Bytes(loc96bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(loc96bitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Position 9 is chosen. Positions 8 and 9 build identical strings later.
                case 0x33://GRAI96
                    crownComboBox1.SelectedIndex = 9;  //choose GRAI96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    tempSerial = decoding.Split(':')[4].Split('.')[3];

                    BitArray grai96bitArray = rensaRelBinaryEncoding.GRAI96ToBinary(tempCompanyPrefix, tempItemReference, tempSerial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(grai96bitArray);
                    RensaRelCommon.BitArray2Bytes(grai96bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(grai96bitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Same four-field read as the GRAI-96 branch, but encoded with GRAI170ToBinary and
                // selecting position 16.
                case 0x37://GRAI170
                    crownComboBox1.SelectedIndex = 16;  //choose GRAI170
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    tempSerial = decoding.Split(':')[4].Split('.')[3];

                    BitArray grai170bitArray = rensaRelBinaryEncoding.GRAI170ToBinary(tempCompanyPrefix, tempItemReference, tempSerial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(grai170bitArray);
                    RensaRelCommon.BitArray2Bytes(grai170bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(grai170bitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Only filter, prefix and reference are decoded. The GIAI strings built later use
                // prefix and reference only, so the carried-over serial goes to the encoder but
                // not into those strings.
                case 0x38://GIAI202
                    crownComboBox1.SelectedIndex = 17;  //choose GIAI202
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];

                    BitArray giai202bitArray = rensaRelBinaryEncoding.GIAI202ToBinary(tempCompanyPrefix, tempItemReference, tempSerial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(giai202bitArray);
                    RensaRelCommon.BitArray2Bytes(giai202bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(giai202bitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Position 11 is chosen. Positions 10 and 11 build identical strings later.
                case 0x34://GIAI96
                    crownComboBox1.SelectedIndex = 11;  //choose GIAI96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];

                    BitArray giai96bitArray = rensaRelBinaryEncoding.GIAI96ToBinary(tempCompanyPrefix, tempItemReference, tempSerial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(giai96bitArray);
                    RensaRelCommon.BitArray2Bytes(giai96bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(giai96bitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // These dot fields have no leading filter: field 0 is the prefix, 1 the reference
                // and 2 the serial. A part such as 95100000.12345.400 gives prefix 95100000,
                // reference 12345 and serial 400.
                case 0x35://GID96
                    crownComboBox1.SelectedIndex = 1;  //choose GID96
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[0];
                    tempItemReference = decoding.Split(':')[4].Split('.')[1];
                    tempSerial = decoding.Split(':')[4].Split('.')[2];

                    // GID96ToBinary takes no filter argument, unlike every other encoder call in
                    // this method.
                    BitArray gid96bitArray = rensaRelBinaryEncoding.GID96ToBinary(tempCompanyPrefix, tempItemReference, tempSerial);
                    strBinary = RensaRelCommon.BitArray2BinaryString(gid96bitArray);
                    RensaRelCommon.BitArray2Bytes(gid96bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(gid96bitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    // The filter combo is reset to 0 here, after encoding. Neither GID string
                    // built later reads it.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Same layout and indicator split as the SGTIN-96 branch, encoded with
                // SGTIN198ToBinary and selecting position 14.
                case 0x36://SGTIN198
                    crownComboBox1.SelectedIndex = 14;  //choose SGTIN198
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    tempIndicatorDigit = tempItemReference.Substring(0, 1);
                    if (tempItemReference.Length > 1)
                    {
                        tempItemReference = tempItemReference.Substring(1, tempItemReference.Length - 1);
                    }
                    else
                    {
                        tempItemReference = "";
                    }
                    tempSerial = decoding.Split(':')[4].Split('.')[3];

                    BitArray bytes14 = rensaRelBinaryEncoding.SGTIN198ToBinary(tempCompanyPrefix, tempItemReference, tempIndicatorDigit, tempSerial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(bytes14);
                    RensaRelCommon.BitArray2Bytes(bytes14);
                    strHex = RensaRelCommon.BitArray2HexString(bytes14);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(tempIndicatorDigit);
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                case 0x3D://CPI-var
                    crownComboBox1.SelectedIndex = 34;  //choose CPI-var
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    // The first digit goes to the indicator box, and the full part reference is
                    // kept as the item reference.
                    tempIndicatorDigit = tempItemReference.Substring(0, 1);
                    if (tempItemReference.Length > 1)
                    {
                        tempItemReference = tempItemReference.Substring(1, tempItemReference.Length - 1);
                    }
                    else
                    {
                        tempItemReference = "";
                    }
                    // This assignment discards the trimmed reference from just above. With a third
                    // dot field of 4567, crownComboBox6 goes to position 4, while crownTextBox5
                    // and the encoder both get 4567.
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    tempSerial = decoding.Split(':')[4].Split('.')[3];

                    // CPI_varToBinary receives no indicator argument. The digit split off above
                    // therefore only moves crownComboBox6, which the CPI-var strings built later
                    // do not read.
                    BitArray cpiVarBitArray = rensaRelBinaryEncoding.CPI_varToBinary(tempCompanyPrefix, tempItemReference, tempSerial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(cpiVarBitArray);
                    RensaRelCommon.BitArray2Bytes(cpiVarBitArray);
                    strHex = RensaRelCommon.BitArray2HexString(cpiVarBitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(tempIndicatorDigit);
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Unlike the variable-length branch, this one passes the split-off indicator to
                // CPI96ToBinary and keeps the trimmed reference for crownTextBox5.
                case 0x3C://CPI-96
                    crownComboBox1.SelectedIndex = 23;  //choose CPI-96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    tempIndicatorDigit = tempItemReference.Substring(0, 1);
                    if (tempItemReference.Length > 1)
                    {
                        tempItemReference = tempItemReference.Substring(1, tempItemReference.Length - 1);
                    }
                    else
                    {
                        tempItemReference = "";
                    }
                    tempSerial = decoding.Split(':')[4].Split('.')[3];

                    BitArray cpi96bitArray = rensaRelBinaryEncoding.CPI96ToBinary(tempCompanyPrefix, tempItemReference, tempIndicatorDigit, tempSerial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(cpi96bitArray);
                    RensaRelCommon.BitArray2Bytes(cpi96bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(cpi96bitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(tempIndicatorDigit);
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Four dot fields, as in the GDTI branches, encoded with SGCN96ToBinary and
                // selecting position 24.
                case 0x3F://SGCN-96
                    crownComboBox1.SelectedIndex = 24;  //choose SGCN-96
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    tempSerial = decoding.Split(':')[4].Split('.')[3];

                    BitArray sgcn96bitArray = rensaRelBinaryEncoding.SGCN96ToBinary(tempCompanyPrefix, tempItemReference, tempSerial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(sgcn96bitArray);
                    RensaRelCommon.BitArray2Bytes(sgcn96bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(sgcn96bitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                case 0x3B://ADI-var
                    crownComboBox1.SelectedIndex = 40;  //choose ADI-var
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    // Both conversions read the same dot field 0, so after the second assignment
                    // the filter selection still holds that number.
                    int filterIndex = Convert.ToInt32(decoding.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = filterIndex;
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    tempSerial = decoding.Split(':')[4].Split('.')[3];

                    BitArray sylaVanBitArray = rensaRelBinaryEncoding.ADI_varToBinary(tempCompanyPrefix, tempItemReference, tempSerial, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(sylaVanBitArray);
                    RensaRelCommon.BitArray2Bytes(sylaVanBitArray);
                    strHex = RensaRelCommon.BitArray2HexString(sylaVanBitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                case 0x40://ITIP-110
                    crownComboBox1.SelectedIndex = 37;  //choose ITIP-110
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    // Dot field 3 is not read. The serial comes from dot field 4, so the text
                    // needs at least five dot fields or this line throws IndexOutOfRangeException.
                    tempSerial = decoding.Split(':')[4].Split('.')[4];

                    // The three string literals sit in fixed positions between the reference and
                    // the serial. The ITIP strings built later append the digits 1025 after the
                    // reference, the same digits as the second and third literals.
                    BitArray itip110bitArray = rensaRelBinaryEncoding.ITIP110ToBinary(tempCompanyPrefix, tempItemReference, "0", "10", "25", tempSerial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(itip110bitArray);
                    RensaRelCommon.BitArray2Bytes(itip110bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(itip110bitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // Same field reads and fixed literals as the ITIP-110 branch, using
                // ITIP212ToBinary and selecting position 38.
                case 0x41://ITIP-212
                    crownComboBox1.SelectedIndex = 38;  //choose ITIP-212
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decoding.Split(':')[4].Split('.')[0]);
                    tempCompanyPrefix = decoding.Split(':')[4].Split('.')[1];
                    tempItemReference = decoding.Split(':')[4].Split('.')[2];
                    tempSerial = decoding.Split(':')[4].Split('.')[4];

                    BitArray itip212bitArray = rensaRelBinaryEncoding.ITIP212ToBinary(tempCompanyPrefix, tempItemReference, "0", "10", "25", tempSerial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(itip212bitArray);
                    RensaRelCommon.BitArray2Bytes(itip212bitArray);
                    strHex = RensaRelCommon.BitArray2HexString(itip212bitArray);

                    crownTextBox4.Text = tempCompanyPrefix;
                    crownTextBox5.Text = tempItemReference;
                    crownTextBox7.Text = tempSerial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strHex;
                    crownTextBox10.Text = strBinary;
                    break;
                // For this header, for 0xf0 to 0xfe, and for any header with no case, nothing is
                // changed. The scheme selection and all text boxes keep their earlier contents,
                // and the strings below are rebuilt from them.
                case 0x2f:
                    break;
                case 0xf0:
                    break;
                case 0xf1:
                    break;
                case 0xf2:
                    break;
                case 0xf3:
                    break;
                case 0xf4:
                    break;
                case 0xf5:
                    break;
                case 0xf6:
                    break;
                case 0xf7:
                    break;
                case 0xf8:
                    break;
                case 0xf9:
                    break;
                case 0xfa:
                    break;
                case 0xfb:
                    break;
                case 0xfc:
                    break;
                case 0xfd:
                    break;
                case 0xfe:
                    break;
            }
            #region Identity cod
            // Both strings start empty. A scheme position with no case below, including 0, leaves
            // them empty, and crownTextBox3 then shows only a line break.
            string identityCode = "";
            string keyCode = "";
            // These switches read the controls, not the temporaries. Positions 2, 4, 6, 8, 10, 12,
            // 13, 25 to 33, 35, 36 and 39 are never set by the header switch, so they are reached
            // only when crownComboBox1 already held one of them.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1://GID-96
                    // The three text boxes are joined with dots and no filter. For the GID example
                    // this gives 95100000.12345.400 after the scheme prefix.
                    identityCode = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2://SGTIN96
                    // The indicator position and the reference are joined with no dot, which
                    // rebuilds the original dot field. Indicator 8 and reference 12345 give
                    // 0614141.812345.6789 after the scheme prefix.
                    identityCode = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3://SGTIN96  (DEPRECATED)
                    identityCode = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14://SGTIN198
                    identityCode = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4://SSCC96
                    // The SSCC strings end after the indicator and reference, and crownTextBox7 is
                    // not used.
                    identityCode = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:// (DEPRECATED)
                    identityCode = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 6://SGLN96
                    identityCode = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:// (DEPRECATED)
                    identityCode = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:// SGLN195
                    identityCode = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:// GRAI96
                    identityCode = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:// GRAI96 (DEPRECATED)
                    identityCode = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16: // GRAI-170
                    identityCode = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10://GIAI96
                    identityCode = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:// GIAI-96 (DEPRECATED)
                    identityCode = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17: // GIAI-202
                    identityCode = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12: //USDOD
                    // The USDOD strings use prefix and serial only and skip crownTextBox5. No
                    // header case above selects position 12 or 13.
                    identityCode = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13: //USDOD (DEPRECATED)
                    identityCode = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:// GDTI96
                    identityCode = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:// GDTI113 (DEPRECATED)
                    identityCode = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20: // GDTI174 
                    identityCode = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21://GSRN-96
                    // The GSRN and GSRNP strings join prefix and reference only, so the serial box
                    // is ignored for positions 21 and 22.
                    identityCode = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:// GSRNP-96
                    identityCode = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23://CPI-96
                    identityCode = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24://SGCN-96
                    identityCode = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25://GS1 Web URI
                    // EAN13_CRC_TEST receives prefix and reference joined together. Its return
                    // value goes into the path right after a literal 0, and the serial follows
                    // after the /21/ segment.
                    string strCheckDigit25 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    identityCode = "https://id.gs1.org/01/0" + strCheckDigit25 + "/21/" +
                                   crownTextBox7.Text;
                    break;
                case 26://GS1 Digital Link URI GTIN-14
                    string strCheckDigit26 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    identityCode = "https://id.gs1.org/01/0" + strCheckDigit26 + "/21/" +
                                   crownTextBox7.Text;
                    break;
                case 27://GS1 Digital Link URI SSCC
                    // No helper call here: prefix and reference are appended straight after the
                    // leading 0.
                    identityCode = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28: //GS1 Web URI GLN
                    string strCheckDigit28 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // Here the helper result has no leading 0, and the serial follows after the
                    // /254/ segment.
                    identityCode = "https://id.gs1.org/414/" + strCheckDigit28 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:// GS1 Web URI GRAI
                    string strCheckDigit29 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The serial is appended directly to the helper result, with a leading 0
                    // before both and no separator segment.
                    identityCode = "https://id.gs1.org/8003/0" + strCheckDigit29 + crownTextBox7.Text;
                    break;
                case 30://GS1 Web URI GIAI
                    // Prefix and reference are joined with no separator and no helper call. The
                    // next two cases follow the same pattern with a different path number.
                    identityCode = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31://GS1 Web URI GSRN
                    identityCode = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32://GS1 Web URI GSRNP
                    identityCode = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33://GS1 Web URI GDTI
                    string strCheckDigit33 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The serial is appended straight after the helper result, with no separator
                    // segment between them.
                    identityCode = "https://id.gs1.org/253/" + strCheckDigit33 + crownTextBox7.Text;
                    break;
                case 34://CPI-var
                    identityCode = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35://GS1 Web URI 8010/8011
                    // Prefix and reference are joined, and the serial follows a second numbered
                    // path segment. There is no helper call here, unlike the next case.
                    identityCode = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36://GS1 Web URI 8010
                    string strCheckDigit8010 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    identityCode = "https://id.gs1.org/8010/" + strCheckDigit8010 + crownTextBox7.Text;
                    break;
                case 37://ITIP-110
                    // The filter position comes first. With filter 1, prefix 0614141, reference
                    // 12345 and serial 7, the string ends in 1.0614141.1234510257, because
                    // reference, 1025 and serial are joined without dots.
                    identityCode = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38: //ITIP-212
                    identityCode = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39: //GS1 Web URI ITIP
                    // No helper is called: the segment is plain concatenation. Filter 1, prefix
                    // 0614141 and reference 12345 give 10614141123451025.
                    string strCheckDigit8006 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    identityCode = "https://id.gs1.org/8006/" + strCheckDigit8006 + "/21/" + crownTextBox7.Text;
                    break;
                case 40://ADI-var
                    // Like the ITIP strings, the ADI-var id string puts the filter position first,
                    // then prefix, reference and serial separated by dots.
                    identityCode = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 0:
                    break;
            }
            #endregion
            #region pure Identity cod
            // For most schemes the tag form adds the filter position as a leading dot field. GID
            // and USDOD leave it out, and each web URI case builds exactly the same string as in
            // the id switch.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:// GID-96
                    keyCode = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:// SGTIN-96
                    // With filter 3, indicator 8 and the SGTIN example fields, this gives
                    // 3.0614141.812345.6789 after the scheme prefix.
                    keyCode = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." +
                                      crownTextBox4.Text + "." + crownComboBox6.SelectedIndex +
                                      crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:// SGTIN-96 (DEPRECATED)
                    keyCode = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." +
                                      crownTextBox4.Text + "." + crownComboBox6.SelectedIndex +
                                      crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:// SGTIN-198
                    keyCode = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." +
                                      crownTextBox4.Text + "." + crownComboBox6.SelectedIndex +
                                      crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:// SSCC-96
                    // Like the id form, the SSCC tag form leaves out crownTextBox7 but adds the
                    // filter in front of the prefix.
                    keyCode = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." +
                              crownTextBox4.Text + "." + crownComboBox6.SelectedIndex +
                              crownTextBox5.Text;
                    break;
                case 5:// SSCC-96 (DEPRECATED)
                    keyCode = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." +
                                              crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 6:// SGLN96
                    keyCode = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." +
                              crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:// SGLN96 (DEPRECATED)
                    keyCode = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." +
                              crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:// SGLN195
                    keyCode = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." +
                              crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:// GRAI96
                    keyCode = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." +
                              crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:// GRAI96 (DEPRECATED)
                    keyCode = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." +
                              crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:// GRAI-170
                    keyCode = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." +
                               crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:// GIAI96
                    keyCode = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." +
                              crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:// GIAI96 (DEPRECATED)
                    keyCode = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." +
                              crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:// GIAI202
                    keyCode = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." +
                              crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:// USDOD
                    // The USDOD tag strings carry no filter position, matching the id form above.
                    keyCode = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13: // USDOD (DEPRECATED)
                    keyCode = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18: //GDTI96
                    keyCode = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19://GDTI113 (DEPRECATED)
                    keyCode = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20: // GDTI174
                    keyCode = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21://GSRN-96
                    keyCode = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:// GSRNP-96
                    keyCode = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:// CPI-96
                    keyCode = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24: // SGCN-96
                    keyCode = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25://GS1 Web URI
                    // The helper is called again with the same input, because each switch computes
                    // its own value for the web URI cases.
                    string strCheckDigit25 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    keyCode = "https://id.gs1.org/01/0" + strCheckDigit25 + "/21/" +
                                   crownTextBox7.Text;
                    break;
                case 26://GS1 Digital Link URI GTIN-14
                    string strCheckDigit26 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    keyCode = "https://id.gs1.org/01/0" + strCheckDigit26 + "/21/" +
                                   crownTextBox7.Text;
                    break;
                case 27://GS1 Digital Link URI SSCC
                    keyCode = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28: //GS1 Web URI GLN
                    string strCheckDigit28 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    keyCode = "https://id.gs1.org/414/" + strCheckDigit28 + "/254/" + crownTextBox7.Text;
                    break;
                case 29:// GS1 Web URI GRAI
                    string strCheckDigit29 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    keyCode = "https://id.gs1.org/8003/0" + strCheckDigit29 + crownTextBox7.Text;
                    break;
                case 30://GS1 Web URI GIAI
                    keyCode = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31://GS1 Web URI GSRN
                    keyCode = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32://GS1 Web URI GSRNP
                    keyCode = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33://GS1 Web URI GDTI
                    string strCheckDigit33 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    keyCode = "https://id.gs1.org/253/" + strCheckDigit33 + crownTextBox7.Text;
                    break;
                case 34://CPI-var
                    keyCode = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35://GS1 Web URI 8010/8011
                    keyCode = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36://GS1 Web URI 8010
                    string strCheckDigit8010 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    keyCode = "https://id.gs1.org/8010/" + strCheckDigit8010 + crownTextBox7.Text;
                    break;
                case 37://ITIP-110
                    // The filter position is written twice as the first two dot fields, followed
                    // by prefix, reference, 1025 and serial. Filter 1 gives
                    // 1.1.0614141.1234510257.
                    keyCode = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownComboBox7.SelectedIndex + "."
                        + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38://ITIP-212
                    keyCode = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownComboBox7.SelectedIndex + "."
                        + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39: //GS1 Web URI ITIP
                    // Same plain concatenation as in the id switch, so for a given form state both
                    // lines of output show the same ITIP web string.
                    string tempCheckDigit8006 = crownComboBox7.SelectedIndex + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    keyCode = "https://id.gs1.org/8006/" + tempCheckDigit8006 + "/21/" + crownTextBox7.Text;
                    break;
                case 40:// ADI-var
                    // The ADI-var tag string matches the id form apart from the tag-style prefix.
                    keyCode = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "."
                                        + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 0:
                    break;
            }
            #endregion
            // The id string and the tag string appear on two lines of one text box, separated by
            // the platform line break from Environment.NewLine.
            crownTextBox3.Text = identityCode + Environment.NewLine + keyCode;
        }
    }
}
