/*
 * Turns a hex EPC read from a tag back into the form's editing fields, then encodes those fields
 * again so the form shows the scheme, filter, company prefix, reference, serial, hex and binary
 * side by side with rebuilt URIs. DeCoding converts the hex to bytes, asks RensaRelBinaryDecoding
 * for a colon-separated tag text, and picks a branch by the first byte. Each filled branch splits
 * the dotted body after the fourth colon, writes the parts into text boxes and combo boxes, and
 * passes them to the matching RensaRelBinaryEncoding method to regenerate bits, hex and a binary
 * string. Two later switches read only the form controls, keyed on crownComboBox1's index, to
 * build the ID and tag URIs shown in crownTextBox3.
 */
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;
using System.IO.Ports;
using BraraTra.melteRia;
using Barcoder.Qr;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlCPIPlus : LostForm
    {
        /// <summary>
        /// Takes a hex EPC string and returns nothing, so every result lands in form controls.
        /// Parse failures show up as exceptions: array indexing on a tag text with too few colon or
        /// dot parts, Convert on a non-numeric filter part, or Substring on an empty middle field.
        /// Any controls written before such a throw keep their new values, and the URI box is not
        /// refreshed.
        /// </summary>
        void DeCoding(string epc)
        {
            // A new decoder is made on each call. The only thing taken from it is the tag text
            // built from the raw bytes.
            drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // HexString2Bytes belongs to this form class. Its byte array feeds both the decoder
            // and the header switch, so both work from the same data.
            byte[] epcBytes = HexString2Bytes(epc);
            // The branches below expect tagFormat to have at least five colon-separated parts,
            // with the fifth being a dotted body such as "3.0614141.812345.6789". Each branch
            // splits this same string again for every field it reads, and nothing is cached.
            string tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes);

            // The encoder works in the other direction. The parsed fields are encoded again, so
            // the hex and binary boxes show what those fields produce, not a copy of the input
            // hex.
            drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            // binaryStr and hexStr stay empty unless a filled branch runs. They are written to the
            // form only inside those branches, so a header with no filled case leaves
            // crownTextBox9 and crownTextBox10 as they were.
            string binaryStr = "";
            string hexStr = "";
            // The form's current texts are read first. This matters for the schemes whose branch
            // never reassigns serialNumber (sscc, gsrn, gsrnp, giai, gid): their encoder calls and
            // crownTextBox7 receive whatever serial text was already on the form.
            string companyPrefix = crownTextBox4.Text;
            // Every filled branch assigns both prefix and reference before any encoder call, so
            // these starting values never reach an encoder. They are never written back either,
            // because no write-back happens outside the branches.
            string itemReference = crownTextBox5.Text;
            string serialNumber =  crownTextBox7.Text;
            // indicator starts as the current index text. It is only replaced in the branches that
            // split a digit off the middle field.
            string indicator = crownComboBox6.SelectedIndex.ToString();

            // epcBytes[0] is the header byte that selects the scheme. An empty hex string gives an
            // empty array, and this line throws. A header with no case below, or one of the empty
            // cases, leaves every field as it was, and the URIs are rebuilt from those old values.
            byte header = epcBytes[0]; 
            
            // The filled cases follow one order: set the scheme index on crownComboBox1, set the
            // filter index on crownComboBox7 from the first dotted part, read the remaining parts,
            // encode, then write every field back. The URI switches below key on crownComboBox1's
            // index and not on this header, so a case needs to set an index that those switches
            // map to its own scheme.
            switch (header)
            {
                // gdti-174 selects index 20, which the URI switches render as gdti-174. Dotted
                // parts 1, 2 and 3 become prefix, reference and serial, with part 0 as the filter.
                case 0x3E://dd 'gdti-174
                    
                    // This branch sets index 20 here and again in the write-back line. Both
                    // assignments use the same value.
                    crownComboBox1.SelectedIndex = 20;
                    // Convert.ToInt16 parses the first dotted part, so a body starting "3." gives
                    // filter index 3. A non-numeric part throws FormatException, and the number
                    // has to be a valid item index for crownComboBox7.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    // The filter passed to the encoder is read back from crownComboBox7 and not
                    // from the parsed text. The cast to the enum accepts any integer.
                    System.Collections.BitArray gdti174 = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    // binaryStr and hexStr come from one BitArray, so the two boxes describe the
                    // same bits.
                    binaryStr = RensaRelCommon.BitArray2BinaryString(gdti174);
                    byte[] gdti174Bytes = RensaRelCommon.BitArray2Bytes(gdti174);
                    hexStr = RensaRelCommon.BitArray2HexString(gdti174);

                    // The indicator combo is set to 0 because this branch splits no digit off the
                    // reference. crownTextBox9 gets the hex and crownTextBox10 the binary string.
                    crownComboBox1.SelectedIndex = 20; crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // gdti-113 uses the same four-part layout and order as gdti-174, with scheme index
                // 19 and GDTI113ToBinary.
                case 0x3A://dd 'gdti-113
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    // The filter is again taken from crownComboBox7's accepted index and cast to
                    // GDTIFilterValue, as in the gdti-174 branch.
                    System.Collections.BitArray gdti113 = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(gdti113);
                    byte[] gdti113Bytes = RensaRelCommon.BitArray2Bytes(gdti113);
                    hexStr = RensaRelCommon.BitArray2HexString(gdti113);

                    crownComboBox1.SelectedIndex = 19; crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;


                    break;
                // gdti-96 uses scheme index 18 and GDTI96ToBinary, with the same filter, prefix,
                // reference and serial positions.
                case 0x2C://dd 'gdti-96
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray gdti96 = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, serialNumber, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(gdti96);
                    byte[] gdti96Bytes = RensaRelCommon.BitArray2Bytes(gdti96);
                    hexStr = RensaRelCommon.BitArray2HexString(gdti96);

                    crownComboBox1.SelectedIndex = 18; crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // gsrn-96 reads only the filter, the prefix and one reference part. The URI cases
                // for index 21 print prefix and reference alone, so the serial box is shown on the
                // form but is not part of either URI.
                case 0x2D://dd 'gsrn-96                    
                    crownComboBox1.SelectedIndex = 21;
                                       
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    // Any fourth dotted part of the body is not read here. The serial argument is
                    // the local that was taken from crownTextBox7 when the method began.
                    System.Collections.BitArray gsrn96 = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(gsrn96);
                    byte[] gsrn96Bytes = RensaRelCommon.BitArray2Bytes(gsrn96);
                    hexStr = RensaRelCommon.BitArray2HexString(gsrn96);

                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // gsrnp-96 follows the gsrn-96 branch with scheme index 22 and GSRNPToBinary. It
                // also casts its filter to GSRNFilterValue.
                case 0x2E://dd 'gsrnp-96                    
                    crownComboBox1.SelectedIndex = 22;
                                       
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    System.Collections.BitArray gsrnp96 = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, serialNumber, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(gsrnp96);
                    byte[] gsrnp96Bytes = RensaRelCommon.BitArray2Bytes(gsrnp96);
                    hexStr = RensaRelCommon.BitArray2HexString(gsrnp96);

                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // sgtin-96 is one of the branches that split an indicator digit off the reference.
                // Scheme index 3 leads to URI cases that place that digit directly in front of
                // crownTextBox5's text.
                case 0x30://dd 'sgtin-96
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];



                    // The digit split off the front of the middle field is shown in crownComboBox6
                    // and passed to the encoder on its own. For a body "3.0614141.812345.6789",
                    // indicator becomes "8" and itemReference becomes "12345". Convert.ToInt32(indicator) later
                    // uses that digit as a list index, so it must be a digit that the combo box
                    // has an entry for.
                    indicator = itemReference.Substring(0, 1);
                    // A one-character middle field leaves an empty reference instead of calling
                    // Substring past the end. An empty middle field throws
                    // ArgumentOutOfRangeException earlier, at Substring(0, 1).
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    // The serial is the fourth dotted part. It must be read after indicator is split,
                    // since the split only touches itemReference.
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    // Unlike the gdti branches, this encoder takes the indicator as a separate
                    // argument next to the shortened reference.
                    System.Collections.BitArray sgtin96 = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(sgtin96);
                    byte[] sgtin96Bytes = RensaRelCommon.BitArray2Bytes(sgtin96);
                    hexStr = RensaRelCommon.BitArray2HexString(sgtin96);
                    // indicator goes back into crownComboBox6 as an index. A non-digit first character
                    // makes Convert.ToInt32 throw FormatException after the text boxes are already
                    // filled.
                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = Convert.ToInt32(indicator); crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // sscc-96 sets scheme index 5 and splits an indicator digit the same way sgtin-96
                // does, but it never reads a fourth dotted part.
                case 0x31://dd 'sscc-96
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                    
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    // The split works as in sgtin-96. A middle field of "012345" gives indicator
                    // "0" and itemReference "12345".
                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }

                    // No serial is parsed for this scheme, so serialNumber still holds the form's
                    // earlier text when it reaches the encoder.
                    System.Collections.BitArray sscc96 = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(sscc96);
                    byte[] sscc96Bytes = RensaRelCommon.BitArray2Bytes(sscc96);
                    hexStr = RensaRelCommon.BitArray2HexString(sscc96);
                    // The URI cases for index 5 print the prefix and then the indicator joined to
                    // the reference, with no serial. The serial box is filled but appears in
                    // neither URI.
                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = Convert.ToInt32(indicator); crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // sgln-195 uses scheme index 15, the four-part body and SGLN195ToBinary, with no
                // indicator split.
                case 0x39://dd 'sgln-195
                    crownComboBox1.SelectedIndex = 15;
                    
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    // Prefix, second part and serial are passed in body order. The indicator combo
                    // is later reset to 0.
                    System.Collections.BitArray sgln195 = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(sgln195);
                    byte[] sgln195Bytes = RensaRelCommon.BitArray2Bytes(sgln195);
                    hexStr = RensaRelCommon.BitArray2HexString(sgln195);

                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // sgln-96 sets index 7. In the switches below, index 6 builds the same URI text as
                // index 7.
                case 0x32://dd 'sgln-96
                    crownComboBox1.SelectedIndex =7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray sgln96 = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, serialNumber, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(sgln96);
                    byte[] sgln96Bytes = RensaRelCommon.BitArray2Bytes(sgln96);
                    hexStr = RensaRelCommon.BitArray2HexString(sgln96);

                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // grai-96 sets index 9, whose URI text matches index 8. The body is read as
                // filter, prefix, reference and serial.
                case 0x33://dd 'grai-96
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray grai96 = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(grai96);
                    byte[] grai96Bytes = RensaRelCommon.BitArray2Bytes(grai96);
                    hexStr = RensaRelCommon.BitArray2HexString(grai96);

                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // grai-170 sets index 16 and uses GRAI170ToBinary, with the same four-part layout
                // as grai-96.
                case 0x37://dd 'grai-170
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray grai170 = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, serialNumber, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(grai170);
                    byte[] grai170Bytes = RensaRelCommon.BitArray2Bytes(grai170);
                    hexStr = RensaRelCommon.BitArray2HexString(grai170);

                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // giai-202 reads only the filter, the prefix and the second part. The URIs for
                // index 17 carry just prefix and that part, while the encoder still receives the
                // serial text carried over from the form.
                case 0x38://dd 'giai-202
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    System.Collections.BitArray giai202 = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(giai202);
                    byte[] giai202Bytes = RensaRelCommon.BitArray2Bytes(giai202);
                    hexStr = RensaRelCommon.BitArray2HexString(giai202);

                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // giai-96 sets index 11 and reads the same three parts as giai-202. The URI text
                // for index 11 matches index 10.
                case 0x34://dd 'giai-96
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    System.Collections.BitArray giai96 = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, serialNumber, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(giai96);
                    byte[] giai96Bytes = RensaRelCommon.BitArray2Bytes(giai96);
                    hexStr = RensaRelCommon.BitArray2HexString(giai96);

                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // gid-96 has no filter part. The body is prefix, reference and serial at positions
                // 0, 1 and 2, and crownComboBox7 is set to 0 in the write-back instead of being
                // parsed.
                case 0x35://dd 'gid-96
                    crownComboBox1.SelectedIndex = 1;
                    
                    companyPrefix = tagFormat.Split(':')[4].Split('.')[0];
                    itemReference = tagFormat.Split(':')[4].Split('.')[1];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[2];
                    // GID96ToBinary takes no filter argument, so this branch does not touch
                    // crownComboBox7 until the write-back.
                    System.Collections.BitArray gid96 = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, serialNumber);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(gid96);
                    byte[] gid96Bytes = RensaRelCommon.BitArray2Bytes(gid96);
                    hexStr = RensaRelCommon.BitArray2HexString(gid96);

                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox7.SelectedIndex = 0; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // sgtin-198 sets index 14 and splits the indicator the same way sgtin-96 does. It
                // reads the serial from part 3 and encodes with SGTIN198ToBinary.
                case 0x36://dd 'sgtin-198
                    crownComboBox1.SelectedIndex = 14;
                    
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }

                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    // With body "3.0614141.812345.ABC", the encoder gets prefix "0614141",
                    // reference "12345", indicator "8" and serial "ABC".
                    System.Collections.BitArray sgtin198 = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, indicator, serialNumber, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(sgtin198);
                    byte[] sgtin198Bytes = RensaRelCommon.BitArray2Bytes(sgtin198);
                    hexStr = RensaRelCommon.BitArray2HexString(sgtin198);
                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = Convert.ToInt32(indicator); crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // cpi_var splits an indicator digit and shows it in crownComboBox6.
                // CPI_varToBinary is called only with the prefix, the shortened reference, the
                // serial and the filter.
                case 0x3D://dd 'cpi_var
                    
                    // Index 34 is read by URI cases that print prefix, reference and serial as
                    // three dotted parts. crownComboBox6 is not used there, so the split digit
                    // does not appear in either URI.
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];

                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray cpi_var = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(cpi_var);
                    byte[] cpiVarBytes = RensaRelCommon.BitArray2Bytes(cpi_var);
                    hexStr = RensaRelCommon.BitArray2HexString(cpi_var);
                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = Convert.ToInt32(indicator); crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // cpi_96 sets index 23 and passes the split indicator to CPI96ToBinary as its own
                // argument.
                case 0x3C://dd 'cpi_96
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];

                    indicator = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray cpi96 = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, indicator, serialNumber, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(cpi96);
                    byte[] cpi96Bytes = RensaRelCommon.BitArray2Bytes(cpi96);
                    hexStr = RensaRelCommon.BitArray2HexString(cpi96);
                    // The URI cases for index 23 print prefix, reference and serial without the
                    // indicator combo, so the digit shows only in crownComboBox6.
                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = Convert.ToInt32(indicator); crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // sgcn-96 sets index 24 and uses the plain four-part layout with no indicator
                // split.
                case 0x3F://dd 'sgcn-96
                    crownComboBox1.SelectedIndex = 24;
                    
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray sgcn96 = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, serialNumber, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(sgcn96);
                    byte[] sgcn96Bytes = RensaRelCommon.BitArray2Bytes(sgcn96);
                    hexStr = RensaRelCommon.BitArray2HexString(sgcn96);

                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // The adi branch sets index 40 and uses ADI_varToBinary. For that index, both URI
                // cases put the filter index before the prefix.
                case 0x3B://dd 'adi
                    crownComboBox1.SelectedIndex = 40;
                                       
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray adi_var = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, serialNumber, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    binaryStr = RensaRelCommon.BitArray2BinaryString(adi_var);
                    byte[] adiVarBytes = RensaRelCommon.BitArray2Bytes(adi_var);
                    hexStr = RensaRelCommon.BitArray2HexString(adi_var);

                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // itip-110 reads the serial from the fifth dotted part (index 4), so its body
                // needs at least five parts. Part 3 is not read.
                case 0x40://dd 'itip_-110
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];

                    serialNumber = tagFormat.Split(':')[4].Split('.')[4];
                    // The string literals "0", "10" and "25" go to the encoder in place of any
                    // values from the body. The URI cases for index 37 likewise insert the fixed
                    // text "1025" between reference and serial.
                    System.Collections.BitArray itip110 = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = RensaRelCommon.BitArray2BinaryString(itip110);
                    byte[] itip110Bytes = RensaRelCommon.BitArray2Bytes(itip110);
                    hexStr = RensaRelCommon.BitArray2HexString(itip110);
                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
                // itip-212 sets index 38 and passes the same three literals to ITIP212ToBinary. It
                // also takes its serial from part 4.
                case 0x41://dd 'itip_-212
                    crownComboBox1.SelectedIndex = 38;
                    
                    crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);

                    companyPrefix = tagFormat.Split(':')[4].Split('.')[1];
                    itemReference = tagFormat.Split(':')[4].Split('.')[2];
                    serialNumber = tagFormat.Split(':')[4].Split('.')[4];
                    System.Collections.BitArray itip212 = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "10", "25", serialNumber, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                    binaryStr = RensaRelCommon.BitArray2BinaryString(itip212);
                    byte[] itip212Bytes = RensaRelCommon.BitArray2Bytes(itip212);
                    hexStr = RensaRelCommon.BitArray2HexString(itip212);
                    crownTextBox4.Text = companyPrefix; crownTextBox5.Text = itemReference; crownTextBox7.Text = serialNumber; crownComboBox6.SelectedIndex = 0; crownTextBox9.Text = hexStr; crownTextBox10.Text = binaryStr;

                    break;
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

            // Both URIs are built from the controls and not from the parsed locals. After an
            // unmatched header they describe whatever the form already held, including text a user
            // typed earlier.
            string idUri = "";
            string tagUri = "";
            // Several indices here are never set by the decode switch above. They apply when
            // crownComboBox1 already held them. Any index without a case, including -1 when
            // nothing is selected, leaves idUri empty.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    idUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 2:
                    idUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 3:
                    // With prefix 0614141, indicator 8, reference 12345 and serial 6789, this
                    // gives urn:epc:id:sgtin-96:0614141.812345.6789. The indicator is joined to
                    // the reference with no dot between them.
                    idUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 14:
                    idUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    

                    break;
                case 4:
                    // No serial appears here. The indicator and reference together form the second
                    // dotted part, and cases 4 and 5 build identical text.
                    idUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    
                    
                    break;
                case 5:
                    idUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    
                    break;
                case 6:
                    idUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 7:
                    idUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "."  + crownTextBox7.Text;

                    break;
                case 15:
                    idUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 8:
                    idUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 9:
                    idUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 16:
                    idUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 10:
                    // giai URIs have two dotted parts only, prefix and reference. crownTextBox7 is
                    // left out.
                    idUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    
                    break;
                case 11:
                    idUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    
                    break;
                case 17:
                    idUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    
                    break;
                case 12:
                    // usdod skips crownTextBox5 and joins prefix and serial.
                    idUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 13:
                    idUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 18:
                    idUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 19:
                    idUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 20:
                    idUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 21:
                    // gsrn and gsrnp ID URIs end after the reference.
                    idUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    
                    break;
                case 22:
                    idUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    
                    break;
                case 23:
                    idUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 24:
                    idUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 25:
                    // The joined prefix and reference pass through BarCodeHelper.EAN13_CRC_TEST,
                    // and the result follows a fixed "0" after /01/. Case 26 builds the same text.
                    string sgtinGtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    idUri = "https://id.gs1.org/01/0" + sgtinGtin + "/21/" + crownTextBox7.Text;

                    break;
                case 26:
                    string dsgtinGtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    idUri = "https://id.gs1.org/01/0" + dsgtinGtin + "/21/" + crownTextBox7.Text;


                    break;
                case 27:
                    // No helper call here. Prefix and reference are appended directly after /00/0,
                    // and the trailing empty string adds nothing.
                    idUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text+"";

                    break;
                case 28:
                    string gln = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper result sits between /414/ and /254/, with the serial as the last
                    // segment.
                    idUri = "https://id.gs1.org/414/" + gln + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    string grai = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper result and the serial are joined with no separator after /8003/0.
                    idUri = "https://id.gs1.org/8003/0" + grai+ crownTextBox7.Text;

                    break;
                case 30:
                    // Cases 30, 31 and 32 append prefix and reference directly with no helper
                    // call. Only the numeric path segment differs.
                    idUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;

                    break;
                case 31:
                    idUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    idUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;

                    break;
                case 33:
                    string gdti = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The helper result is followed directly by the serial, with no separator.
                    idUri = "https://id.gs1.org/253/" + gdti + crownTextBox7.Text;

                    break;
                case 34:
                    idUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 35:
                    // Case 35 puts prefix and reference before /8011/ and the serial after it,
                    // without the helper. Case 36 runs the helper and appends the serial directly.
                    idUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text+ "/8011/"+ crownTextBox7.Text;

                    break;
                case 36:
                    string cpid = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    idUri = "https://id.gs1.org/8010/" + cpid + crownTextBox7.Text;

                    break;
                case 37:
                    // The filter index comes first, then the prefix, then the reference with the
                    // literal 1025 and the serial appended. For example, filter 1, prefix 0614141,
                    // reference 12345 and serial 99 give
                    // urn:epc:id:itip-110:1.0614141.12345102599. Index 38 produces the same text.
                    idUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;

                    break;
                case 38:
                    idUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;

                    break;
                case 39:
                    // This string has no dots. Filter index, prefix, reference and 1025 run
                    // together before /21/ and the serial.
                    string itip = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    idUri = "https://id.gs1.org/8006/" + itip + "/21/" + crownTextBox7.Text;

                    break;
                case 40:
                    // adi-var places the filter index before prefix, reference and serial, each
                    // separated by a dot.
                    idUri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                // Index 0 has an explicit empty case. It leaves idUri as the empty string, as any
                // unlisted index does.
                case 0: break;
            }
            // Tag URIs mostly differ from the ID URIs by a leading filter index from
            // crownComboBox7, written before the prefix. The gid, usdod and https cases carry no
            // filter.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    // This case labels the scheme gid-96, while the ID URI for index 1 uses gid.
                    // The fields are otherwise the same.
                    tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 2:
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 3:
                    // For the sgtin example with filter 3, this yields
                    // urn:epc:tag:sgtin-96:3.0614141.812345.6789.
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 14:
                    tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 4:
                    // sscc tag URIs add the filter before the prefix but still carry no serial.
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;

                    break;
                case 5:
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;

                    break;
                case 6:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 7:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                   
                    break;
                case 15:
                    tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 8:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 9:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 16:
                    tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 10:
                    // giai tag URIs have the filter, the prefix and the reference.
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    
                    break;
                case 11:
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    
                    break;
                case 17:
                    tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    
                    break;
                case 12:
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 13:
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 18:
                    tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 19:
                    tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 20:
                    tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    
                    break;
                case 21:
                    // gsrn and gsrnp tag URIs add the filter index to the two-part ID form.
                    tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    
                    break;
                case 22:
                    tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    
                    break;
                case 23:
                    tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 24:
                    tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 25:
                    // The https cases build the same text as their ID counterparts above, so for
                    // those indices both lines of crownTextBox3 are equal.
                    string sgtinGtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/01/0" + sgtinGtin + "/21/" + crownTextBox7.Text;

                    break;
                case 26:
                    string dsgtinGtin = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/01/0" + dsgtinGtin + "/21/" + crownTextBox7.Text;

                    break;
                case 27:
                    tagUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    
                    break;
                case 28:
                    string gln = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/414/" + gln + "/254/" + crownTextBox7.Text;
                    break;
                case 29:
                    string grai = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/8003/0" + grai + crownTextBox7.Text;

                    break;
                case 30:
                    tagUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;

                    break;
                case 31:
                    tagUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    tagUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;

                    break;
                case 33:
                    string gdti = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/253/" + gdti + crownTextBox7.Text;

                    break;
                case 34:
                    tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                case 35:
                    tagUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;

                    break;
                case 36:
                    string cpid = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/8010/" + cpid + crownTextBox7.Text;

                    break;
                case 37:
                    // The filter index is written twice, once before each of the first two dots.
                    // With filter 1, prefix 0614141, reference 12345 and serial 99, this gives
                    // urn:epc:tag:itip-110:1.1.0614141.12345102599.
                    tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;

                    break;
                case 38:
                    // Index 38 builds exactly the same tag text as index 37, including the
                    // itip-110 label.
                    tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;

                    break;
                case 39:
                    string itip = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    tagUri = "https://id.gs1.org/8006/" + itip + "/21/" + crownTextBox7.Text;

                    break;
                case 40:
                    // The adi-var tag URI has the same layout as its ID URI, with the tag label.
                    tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;

                    break;
                // As in the ID switch, index 0 or an index with no case leaves tagUri empty.
                case 0: break;
            }
            // crownTextBox3 receives the ID URI, a newline and the tag URI. When neither switch
            // matched, it holds only the newline.
            this.crownTextBox3.Text = idUri + Environment.NewLine + tagUri;
        }
    }
}
