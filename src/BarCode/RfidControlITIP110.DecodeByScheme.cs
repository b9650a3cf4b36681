/*
 * Turns a hex EPC read from a tag back into the fields of this form, re-encodes those fields, and
 * shows the results. DeCoding first asks the driver decoder for two URI strings built from the tag
 * bytes. A switch on the scheme then parses the tag-format string, selects the scheme in
 * crownComboBox1 and the filter in crownComboBox7, and writes the parsed parts into the text
 * boxes. Two later switches read crownComboBox1 and those same controls back to build an id URI
 * and a tag URI, so they depend on the first switch having run. The form's controls are the only
 * state these steps share.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ReaLTaiizor.Controls;

namespace BarCode
{
    public partial class RfidControlITIP110 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Fills the form from one tag. epc is a hex string and ePCT names its scheme. Nothing is
        /// returned; every result lands in a control: crownTextBox9 gets hex, crownTextBox10 the
        /// bit string, and crownTextBox3 the two URIs on separate lines. An ePCT with no case below
        /// leaves the controls as they were, and the URI switches then work from whatever
        /// crownComboBox1 and the text boxes already held.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            // The decoder and the encoder below are created on each call and are not kept anywhere
            // once the method returns.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // HexString2Bytes turns the hex text into the byte array that both decode calls read.
            // The Plus cases below still show the original text in crownTextBox9, not these bytes.
            byte[] EPC = HexString2Bytes(epc);

            // r is the tag-format string the scheme cases parse. They take r.Split(':')[4], the
            // fifth colon-separated part, and split it on '.'. For
            // urn:epc:tag:sgtin-96:1.0123456.712345.42 that part is 1.0123456.712345.42, and its
            // first field, 1, is the filter. A string with fewer than five colon parts makes that
            // indexing throw IndexOutOfRangeException.
            string r = rensaRelBinaryDecoding.DeCoding2TagFormat(EPC, ePCT);//解码为标签uri

            // uri is read only for the Plus scheme indices, whose URI lines are shown exactly as
            // the decoder returned them instead of being rebuilt from the text boxes.
            string uri = rensaRelBinaryDecoding.DeCoding(EPC, ePCT);//解码为编码uri

            // Every fixed-length case below feeds its parsed fields back through this encoder. The
            // hex and bit strings shown are therefore rebuilt from the fields, not copied from the
            // input.
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();

            // test collects the bit string for crownTextBox10 and test1 the hex string for
            // crownTextBox9. Both stay empty for the Plus cases, which do not write crownTextBox10
            // at all.
            string test = "";
            string test1 = "";
            // The three locals start as the current text of their boxes. A case that does not
            // parse one of these fields leaves that local at its entry text, and the value is then
            // both passed to the encoder and written back to the box unchanged.
            string crownTextBox4_value = crownTextBox4.Text;
            string crownTextBox5_value = crownTextBox5.Text;
            string crownTextBox7_value = crownTextBox7.Text;
            string SGTINVal;
            // Holds the fourth '.' field in the ITIP cases. Its first two characters go to
            // crownTextBox11 and the next two to crownTextBox12.
            string ITIP110_decoding_company_prefix_index_Str;
            int index = crownComboBox6.SelectedIndex;
            // This is only a default; the SGTIN, SSCC, ITIP-110 and ITIP-212 cases replace it with the
            // indicator digit taken from the decoded URI.
            SGTINVal = index.ToString();//需要编码的值

            // Each fixed-length case follows the same order: select the scheme in crownComboBox1,
            // set the filter from field 0, parse the other fields, encode, then write the fields
            // and encodings to the controls. The filter is cast from crownComboBox7.SelectedIndex
            // after it is set, so the encoder receives the index the combo box now holds.
            switch (ePCT)
            {
                // GDTI-174 reads four '.' fields. The filter goes to crownComboBox7, and fields 1
                // to 3 go to the locals for boxes 4, 5 and 7, each copied whole.
                case BarCodePrint.EPCT.GDTI174:
                    //包含filter

                    crownComboBox1.SelectedIndex = 20;

                    // Convert.ToInt16 throws FormatException if field 0 is not a number.
                    // crownComboBox1 has already changed by then, but no text box has.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);

                    // Fields are taken by position only. A body with fewer than four '.' fields
                    // throws here, after crownComboBox1 and crownComboBox7 have already been
                    // changed.
                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];
                    crownTextBox5_value = r.Split(':')[4].Split('.')[2];
                    crownTextBox7_value = r.Split(':')[4].Split('.')[3];

                    // The filter reaches the encoder as the GDTIFilterValue whose numeric value
                    // equals the combo box index; index 3, for example, casts to
                    // (GDTIFilterValue)3.
                    BitArray bit_win3 = rensaRelBinaryEncoding.GDTI174ToBinary(crownTextBox4_value, crownTextBox5_value, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    // BitArray2BinaryString produces the bit text shown in crownTextBox10, and
                    // BitArray2HexString below produces the hex text for crownTextBox9.
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win3);

                    byte[] epc9999 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win3);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win3);

                    // From here on crownComboBox1 holds 20, so the URI switches below build
                    // gdti-174 text for this scheme.
                    crownComboBox1.SelectedIndex = 20;
                    // Text boxes are written only after encoding returns. An exception from the
                    // encoder leaves them with their previous values while the combo boxes already
                    // show the new scheme and filter.
                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    // GDTI has no indicator digit, so crownComboBox6 is reset to index 0. The gdti
                    // URI builders do not read it.
                    crownComboBox6.SelectedIndex = 0;
                    // crownTextBox9 gets the re-encoded hex. When the encoder and decoder agree,
                    // this matches the input epc.
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // Same field layout as GDTI-174. Only the scheme index, 19, and the encoder call
                // differ.
                case BarCodePrint.EPCT.GDTI113:
                    //包含filter

                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);
                   

                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];
                    crownTextBox5_value = r.Split(':')[4].Split('.')[2];
                    crownTextBox7_value = r.Split(':')[4].Split('.')[3];

                    // GDTI113ToBinary takes the same three strings and the same filter cast as the
                    // 174-bit call.
                    BitArray bit_win4 = rensaRelBinaryEncoding.GDTI113ToBinary(crownTextBox4_value, crownTextBox5_value, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win4);

                    byte[] epc8888 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win4);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win4);

                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // Same layout again, with scheme index 18 and GDTI96ToBinary.
                case BarCodePrint.EPCT.GDTI96:

                    // The later assignment sets 18 again, so the URI switches build gdti-96 text
                    // here.
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);
                    

                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];
                    crownTextBox5_value = r.Split(':')[4].Split('.')[2];
                    crownTextBox7_value = r.Split(':')[4].Split('.')[3];

                    BitArray bit_win5 = rensaRelBinaryEncoding.GDTI96ToBinary(crownTextBox4_value, crownTextBox5_value, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win5);

                    byte[] epc77777 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win5);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win5);

                    // This is the value that drives the URI switches below.
                    crownComboBox1.SelectedIndex = 18;
                        crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // GSRN has only two fields after the filter, so crownTextBox7_value is not parsed.
                // The text crownTextBox7 held on entry is passed to the encoder and written back,
                // while the gsrn URI builders below leave crownTextBox7 out.
                case BarCodePrint.EPCT.GSRN96:
                    //包含filter

                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex =Convert.ToInt16(r.Split(':')[4].Split('.')[0]);

                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];
                    crownTextBox5_value = r.Split(':')[4].Split('.')[2];

                    // The filter is cast to GSRNFilterValue rather than a GDTI type; each scheme
                    // family has its own filter enum.
                    BitArray bit_win6 = rensaRelBinaryEncoding.GSRN96ToBinary(crownTextBox4_value, crownTextBox5_value, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win6);

                    byte[] epc9995 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win6);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win6);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // Parsed like GSRN-96, but under scheme index 22 and with GSRNPToBinary. The URI
                // switches build gsrnp-96 strings from boxes 4 and 5 only.
                case BarCodePrint.EPCT.GSRNP96:
                    //包含filter

                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);

                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];
                    crownTextBox5_value = r.Split(':')[4].Split('.')[2];

                    BitArray bit_win7 = rensaRelBinaryEncoding.GSRNPToBinary(crownTextBox4_value, crownTextBox5_value, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win7);

                    byte[] epc9994 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win7);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win7);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // Field 2 packs the indicator digit in front of the item reference. With a body of
                // 1.0123456.712345.42, SGTINVal becomes 7, crownTextBox5 gets 12345 and
                // crownTextBox7 gets 42. The id URI rebuilt below is then
                // urn:epc:id:sgtin-96:0123456.712345.42.
                case BarCodePrint.EPCT.SGTIN96:
                    //包含filter
                    crownComboBox1.SelectedIndex = 3;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);
                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];
                    
                    // Substring(0, 1) throws ArgumentOutOfRangeException when field 2 is empty.
                    // The length test below therefore only tells a single character apart from a
                    // longer field.
                    SGTINVal = r.Split(':')[4].Split('.')[2].Substring(0, 1);
                    // A field of exactly one character is an indicator with no item reference, and
                    // crownTextBox5 is then cleared.
                    if (r.Split(':')[4].Split('.')[2].Length > 1)
                    {
                        crownTextBox5_value = r.Split(':')[4].Split('.')[2].Substring(1, r.Split(':')[4].Split('.')[2].Length - 1);
                    }
                    else
                    {
                        crownTextBox5_value = "";
                    }
                    crownTextBox7_value = r.Split(':')[4].Split('.')[3];

                    // The indicator is passed separately from the item reference, as it is in the
                    // SSCC, SGTIN-198 and ITIP calls.
                    BitArray bit_win1 = rensaRelBinaryEncoding.SGTIN96ToBinary(crownTextBox4_value, crownTextBox5_value, SGTINVal, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win1);

                    byte[] epc90002 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win1);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win1);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    // Convert.ToInt32 turns the indicator digit into the crownComboBox6 index, so
                    // digit 7 selects index 7. The URI switches read that index back as the digit,
                    // so the item order in crownComboBox6 must match the digit values.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(SGTINVal);
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // SSCC has a filter, a company prefix and one packed field holding the indicator
                // followed by the rest. crownTextBox7_value is not parsed, so its entry text
                // passes through to the encoder and back to crownTextBox7.
                case BarCodePrint.EPCT.SSCC96:
                    //包含filter

                    crownComboBox1.SelectedIndex = 5;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);
                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];
                    // For a body of 0.0123456.1234567890, SGTINVal is 1 and crownTextBox5 gets
                    // 234567890. Case 5 below then rebuilds urn:epc:id:sscc-96:0123456.1234567890.
                    SGTINVal = r.Split(':')[4].Split('.')[2].Substring(0, 1);
                    if (r.Split(':')[4].Split('.')[2].Length > 1)
                    {
                        crownTextBox5_value = r.Split(':')[4].Split('.')[2].Substring(1, r.Split(':')[4].Split('.')[2].Length - 1);
                    }
                    else
                    {
                        crownTextBox5_value = "";
                    }

                    BitArray bit_win2 = rensaRelBinaryEncoding.SSCC96ToBinary(crownTextBox4_value, crownTextBox5_value, SGTINVal, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win2);

                    byte[] epc9998 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win2);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win2);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    // Index 5 in crownComboBox1 and this indicator feed the sscc-96 builders,
                    // which leave crownTextBox7 out.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(SGTINVal);
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // SGLN-195 has three '.' fields after the filter, each copied whole into boxes 4,
                // 5 and 7 without any splitting.
                case BarCodePrint.EPCT.SGLN195:
                    //包含filter

                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);
                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];
                    

                    crownTextBox5_value = r.Split(':')[4].Split('.')[2];
                   
                    crownTextBox7_value = r.Split(':')[4].Split('.')[3];


                    BitArray bit_win8 = rensaRelBinaryEncoding.SGLN195ToBinary(crownTextBox4_value, crownTextBox5_value, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win8);

                    byte[] epc9993 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win8);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win8);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // Same parse as SGLN-195, but under index 7 with the 96-bit encoder. The index 7
                // builder rejoins the three boxes with dots.
                case BarCodePrint.EPCT.SGLN96:
                    //包含filter

                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);
                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];


                    crownTextBox5_value = r.Split(':')[4].Split('.')[2];

                    crownTextBox7_value = r.Split(':')[4].Split('.')[3];

                    BitArray bit_win9 = rensaRelBinaryEncoding.SGLN96ToBinary(crownTextBox4_value, crownTextBox5_value, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win9);

                    byte[] epc9992 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win9);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win9);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // Three whole fields follow the filter again. GRAI uses its own GRAIFilterValue
                // cast, shared with the GRAI-170 case.
                case BarCodePrint.EPCT.GRAI96:
                    //包含filter

                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);
                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];


                    crownTextBox5_value = r.Split(':')[4].Split('.')[2];

                    crownTextBox7_value = r.Split(':')[4].Split('.')[3];


                    BitArray bit_win10 = rensaRelBinaryEncoding.GRAI96ToBinary(crownTextBox4_value, crownTextBox5_value, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win10);

                    byte[] epc9991 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win10);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win10);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // Same parse as GRAI-96 under index 16, whose builders emit grai-170 strings.
                case BarCodePrint.EPCT.GRAI170:
                    //包含filter

                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);
                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];


                    crownTextBox5_value = r.Split(':')[4].Split('.')[2];

                    crownTextBox7_value = r.Split(':')[4].Split('.')[3];


                    BitArray bit_win11 = rensaRelBinaryEncoding.GRAI170ToBinary(crownTextBox4_value, crownTextBox5_value, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win11);

                    byte[] epc999 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win11);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win11);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // GIAI has a filter, a company prefix and one further field. crownTextBox7_value
                // is not parsed, so crownTextBox7's entry text goes to GIAI202ToBinary and is
                // written back, while the giai builders ignore crownTextBox7.
                case BarCodePrint.EPCT.GIAI202:
                    //包含filter

                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);

                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];

                    crownTextBox5_value = r.Split(':')[4].Split('.')[2];

                    BitArray bit_win12 = rensaRelBinaryEncoding.GIAI202ToBinary(crownTextBox4_value, crownTextBox5_value, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win12);

                    byte[] epc707 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win12);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win12);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // Same parse as GIAI-202, under index 11 with GIAI96ToBinary.
                case BarCodePrint.EPCT.GIAI96:
                    //包含filter

                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);
                    
                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];

                    crownTextBox5_value = r.Split(':')[4].Split('.')[2];
                    BitArray bit_win13 = rensaRelBinaryEncoding.GIAI96ToBinary(crownTextBox4_value, crownTextBox5_value, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win13);

                    byte[] epc708 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win13);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win13);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // GID carries no filter, so the fields shift down by one: field 0 is read into
                // crownTextBox4 instead of into the filter combo. GID96ToBinary takes no filter
                // argument.
                case BarCodePrint.EPCT.GID96:

                    crownComboBox1.SelectedIndex = 1;

                    crownTextBox4_value = r.Split(':')[4].Split('.')[0];
                    crownTextBox5_value = r.Split(':')[4].Split('.')[1];
                    // The serial is the third field read from r.
                    crownTextBox7_value = r.Split(':')[4].Split('.')[2];
                    BitArray bit_win14 = rensaRelBinaryEncoding.GID96ToBinary(crownTextBox4_value, crownTextBox5_value, crownTextBox7_value);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win14);

                    byte[] epc709 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win14);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win14);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    // The gid builders below do not read crownComboBox7, so this reset only
                    // changes the filter the form shows.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // Parsed exactly like SGTIN-96, but under index 14, whose builders emit sgtin-198
                // strings. The same empty-field and one-character rules for field 2 apply.
                case BarCodePrint.EPCT.SGTIN198:
                    //包含filter
                    crownComboBox1.SelectedIndex = 14;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);
                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];

                    SGTINVal = r.Split(':')[4].Split('.')[2].Substring(0, 1);
                    if (r.Split(':')[4].Split('.')[2].Length > 1)
                    {
                        crownTextBox5_value = r.Split(':')[4].Split('.')[2].Substring(1, r.Split(':')[4].Split('.')[2].Length - 1);
                    }
                    else
                    {
                        crownTextBox5_value = "";
                    }
                    crownTextBox7_value = r.Split(':')[4].Split('.')[3];

                    BitArray bit_win15 = rensaRelBinaryEncoding.SGTIN198ToBinary(crownTextBox4_value, crownTextBox5_value, SGTINVal, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win15);

                    byte[] epc9990 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win15);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win15);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(SGTINVal);
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // CPI has no indicator digit, so SGTINVal is forced to 0, which resets
                // crownComboBox6. Field 2 goes to crownTextBox5 whole.
                case BarCodePrint.EPCT.CPIVar:
                    //包含filter

                    crownComboBox1.SelectedIndex = 34;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);
                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];

                    SGTINVal = "0";
                    crownTextBox5_value = r.Split(':')[4].Split('.')[2];
                    crownTextBox7_value = r.Split(':')[4].Split('.')[3];

                    // CPI_varToBinary takes no indicator argument, unlike CPI96ToBinary below,
                    // which is passed the fixed 0.
                    BitArray bit_win16 = rensaRelBinaryEncoding.CPI_varToBinary(crownTextBox4_value, crownTextBox5_value, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win16);

                    byte[] epc9989 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win16);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win16);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(SGTINVal);
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // Same parse as the variable-length CPI case, under index 23, which builds cpi-96
                // strings.
                case BarCodePrint.EPCT.CPI96:
                    //包含filter

                    crownComboBox1.SelectedIndex = 23;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);
                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];

                    SGTINVal = "0";
                    crownTextBox5_value = r.Split(':')[4].Split('.')[2];
                    crownTextBox7_value = r.Split(':')[4].Split('.')[3];

                    BitArray bit_win17 = rensaRelBinaryEncoding.CPI96ToBinary(crownTextBox4_value, crownTextBox5_value, SGTINVal, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win17);

                    byte[] epc9988 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win17);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win17);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(SGTINVal);
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // Three whole fields after the filter are read into boxes 4, 5 and 7 and rebuilt
                // by index 24 as sgcn-96 strings.
                case BarCodePrint.EPCT.SGCN96:
                    //包含filter

                    crownComboBox1.SelectedIndex = 24;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);

                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];
                    crownTextBox5_value = r.Split(':')[4].Split('.')[2];
                    crownTextBox7_value = r.Split(':')[4].Split('.')[3];

                    BitArray bit_win18 = rensaRelBinaryEncoding.SGCN96ToBinary(crownTextBox4_value, crownTextBox5_value, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win18);

                    byte[] epc9987 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win18);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win18);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // This case selects index 40, whose builders emit adi-var strings, and encodes
                // with ADI_varToBinary and an ADIFilterValue cast. crownComboBox7 is assigned
                // twice from the same field 0: once through Convert.ToInt16 and once through
                // index_filter1.
                case BarCodePrint.EPCT.SylaVan:
                    //包含filter

                    crownComboBox1.SelectedIndex = 40;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);
                    int index_filter1 = Convert.ToInt32(r.Split(':')[4].Split('.')[0]);

                    crownComboBox7.SelectedIndex = index_filter1;
                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];

                    crownTextBox5_value = r.Split(':')[4].Split('.')[2];

                    crownTextBox7_value = r.Split(':')[4].Split('.')[3];

                    BitArray bit_win19 = rensaRelBinaryEncoding.ADI_varToBinary(crownTextBox4_value, crownTextBox5_value, crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win19);

                    byte[] epc9986 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win19);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win19);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // ITIP bodies have five '.' fields: filter, company prefix, indicator plus item
                // reference, a four-character piece-and-total field, and serial. For
                // 1.0123456.712345.0102.99, SGTINVal is 7, crownTextBox5 gets 12345,
                // crownTextBox11 gets 01, crownTextBox12 gets 02 and crownTextBox7 gets 99.
                case BarCodePrint.EPCT.ITIP110:
                    //包含filter

                    crownComboBox1.SelectedIndex = 37;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);
                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];
                    SGTINVal = r.Split(':')[4].Split('.')[2].Substring(0, 1);


                    // Field 3 must hold at least four characters or the Substring calls below
                    // throw ArgumentOutOfRangeException. Characters past the fourth are dropped
                    // from what is encoded and shown.
                    ITIP110_decoding_company_prefix_index_Str = r.Split(':')[4].Split('.')[3];


                    if (r.Split(':')[4].Split('.')[2].Length > 1)
                    {
                        crownTextBox5_value = r.Split(':')[4].Split('.')[2].Substring(1, r.Split(':')[4].Split('.')[2].Length - 1);
                    }
                    else
                    {
                        crownTextBox5_value = "";
                    }
                    // Here the serial sits in field 4, one place later than in the SGTIN cases,
                    // because field 3 holds the piece and total.
                    crownTextBox7_value = r.Split(':')[4].Split('.')[4];

                    

                    // The first two characters of field 3 go in as the piece and the next two as
                    // the total, the same order in which crownTextBox11 and crownTextBox12 receive
                    // them below.
                    BitArray bit_win20 = rensaRelBinaryEncoding.ITIP110ToBinary(
                                                                             crownTextBox4_value,
                                                                             crownTextBox5_value,
                                                                             SGTINVal,
                                                                             ITIP110_decoding_company_prefix_index_Str.Substring(0,2), 
                                                                             ITIP110_decoding_company_prefix_index_Str.Substring(2, 2),
                                                                             crownTextBox7_value, 
                                                                             (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win20);

                    byte[] epc9873 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win20);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win20);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;

                    // Only the ITIP cases fill these two boxes. The index 37 and 38 builders join
                    // them back into one field, so 01 and 02 become 0102.
                    crownTextBox11.Text = ITIP110_decoding_company_prefix_index_Str.Substring(0, 2);
                    crownTextBox12.Text = ITIP110_decoding_company_prefix_index_Str.Substring(2, 2);

                    crownComboBox6.SelectedIndex = Convert.ToInt32(SGTINVal);

                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // Parsed exactly like ITIP-110, but under index 38 and with ITIP212ToBinary. The
                // same four-character minimum applies to field 3.
                case BarCodePrint.EPCT.ITIP212:
                    //包含filter

                    crownComboBox1.SelectedIndex = 38;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(r.Split(':')[4].Split('.')[0]);
                    crownTextBox4_value = r.Split(':')[4].Split('.')[1];

                    SGTINVal = r.Split(':')[4].Split('.')[2].Substring(0, 1);
                    ITIP110_decoding_company_prefix_index_Str = r.Split(':')[4].Split('.')[3];
                    if (r.Split(':')[4].Split('.')[2].Length > 1)
                    {
                        crownTextBox5_value = r.Split(':')[4].Split('.')[2].Substring(1, r.Split(':')[4].Split('.')[2].Length - 1);
                    }
                    else
                    {
                        crownTextBox5_value = "";
                    }

                    crownTextBox7_value = r.Split(':')[4].Split('.')[4];
                    // As in the ITIP-110 case, the third field is split into the indicator digit
                    // and the item reference, and the fourth holds the piece and total.
                    BitArray bit_win21 = rensaRelBinaryEncoding.ITIP212ToBinary(crownTextBox4_value, crownTextBox5_value, SGTINVal, ITIP110_decoding_company_prefix_index_Str.Substring(0, 2), ITIP110_decoding_company_prefix_index_Str.Substring(2, 2), crownTextBox7_value, (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    test = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit_win21);

                    byte[] epc7023 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit_win21);
                    test1 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit_win21);

                    crownTextBox4.Text = crownTextBox4_value;
                    crownTextBox5.Text = crownTextBox5_value;
                    crownTextBox7.Text = crownTextBox7_value;
                    crownTextBox11.Text = ITIP110_decoding_company_prefix_index_Str.Substring(0, 2);
                    crownTextBox12.Text = ITIP110_decoding_company_prefix_index_Str.Substring(2, 2);
                    crownComboBox6.SelectedIndex = Convert.ToInt32(SGTINVal);
                    crownTextBox9.Text = test1;
                    crownTextBox10.Text = test;
                    break;
                // The Plus schemes skip parsing and re-encoding: only the scheme index is set, and
                // crownTextBox9 gets the input hex text as given. Boxes 4, 5, 7 and 10 and combo
                // boxes 6 and 7 keep their previous values, and the URI switches show r and uri
                // directly.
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
            }

            // CodingTagtype becomes the first line of crownTextBox3 and DeCodingTagtype the
            // second. Both start empty, so an index with no case in either switch, including 0,
            // shows only a line break.
            string CodingTagtype = "";
            string DeCodingTagtype = "";
            // This switch builds the urn:epc:id form from the controls, without the filter.
            // Indices 2, 4, 6, 8, 10, 12 and 13 are never set by the scheme switch above; they are
            // reached only when crownComboBox1 already held them and ePCT matched no case.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    CodingTagtype = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // Indices 2 and 3 build the same sgtin-96 id. The indicator comes from
                    // crownComboBox6's index and is joined to crownTextBox5 with no separator.
                    CodingTagtype = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    CodingTagtype = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    // sgtin-198 uses the same layout as sgtin-96; only the scheme name differs.
                    CodingTagtype = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // The sscc id has only two '.' parts, and crownTextBox7 is not used.
                    CodingTagtype = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    CodingTagtype = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    // sgln ids use all three boxes; indices 6 and 7 produce the same string.
                    CodingTagtype = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    CodingTagtype = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    CodingTagtype = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    CodingTagtype = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    CodingTagtype = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    CodingTagtype = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    // giai ids have two parts, prefix and crownTextBox5, for indices 10, 11 and
                    // 17.
                    CodingTagtype = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    CodingTagtype = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    CodingTagtype = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod builders join crownTextBox4 and crownTextBox7 and leave
                    // crownTextBox5 out.
                    CodingTagtype = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    CodingTagtype = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    // The gdti builders for 18, 19 and 20 differ only in the scheme name, and none
                    // of them reads crownComboBox6.
                    CodingTagtype = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    CodingTagtype = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    CodingTagtype = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // gsrn and gsrnp ids have two parts, so crownTextBox7 does not appear.
                    CodingTagtype = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    CodingTagtype = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    // CPI ids join three boxes with no indicator digit, which matches the CPI
                    // cases forcing crownComboBox6 to 0.
                    CodingTagtype = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    CodingTagtype = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    
                    // For the Plus indices the decoder's strings are used unchanged. The second
                    // switch assigns them again for every Plus index except 33.
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 26:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 27:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 28:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 29:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 30:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 31:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 32:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 33:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 34:
                    // The cpi-var id is rebuilt from boxes 4, 5 and 7, like cpi-96 at index 23.
                    CodingTagtype = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 35:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 36:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 37:

                    // Rebuilds the itip-110 id from the same parts as the tag, without the filter.
                    // With the example from the ITIP-110 case this gives
                    // urn:epc:id:itip-110:0123456.712345.0102.99.
                    CodingTagtype = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox11.Text + crownTextBox12.Text + "." + crownTextBox7.Text;
                    break;
                case 38:

                    // Index 38 builds the same fields as index 37 under the itip-212 scheme.
                    CodingTagtype = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox11.Text + crownTextBox12.Text + "." + crownTextBox7.Text;
                    break;
                case 39:

                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 40:
                    // The adi-var id for the SylaVan scheme is built from boxes 4, 5 and 7.
                    CodingTagtype = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 0:
                    break;

            }
            // This switch builds the urn:epc:tag form, which puts the filter from crownComboBox7's
            // index first. For the Plus indices it assigns both strings again, so its assignments
            // decide what is shown.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    // The gid tag form has no filter and uses the gid-96 name, unlike the plain
                    // gid id form above.
                    DeCodingTagtype = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    DeCodingTagtype = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    // With the SGTIN-96 example, filter 1 and indicator 7 rebuild
                    // urn:epc:tag:sgtin-96:1.0123456.712345.42, the same text as r.
                    DeCodingTagtype = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    DeCodingTagtype = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // The sscc tag form is the filter, the prefix, and then the indicator joined
                    // to crownTextBox5.
                    DeCodingTagtype = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    DeCodingTagtype = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    DeCodingTagtype = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    DeCodingTagtype = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    DeCodingTagtype = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    DeCodingTagtype = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    DeCodingTagtype = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    DeCodingTagtype = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    DeCodingTagtype = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    DeCodingTagtype = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    DeCodingTagtype = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    DeCodingTagtype = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    DeCodingTagtype = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    DeCodingTagtype = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    DeCodingTagtype = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    DeCodingTagtype = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // The gsrn tag form holds the filter, the prefix and crownTextBox5 only.
                    DeCodingTagtype = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    DeCodingTagtype = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    DeCodingTagtype = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    DeCodingTagtype = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // Index 25 assigns the pair in the reverse order of the other Plus indices, so
                    // crownTextBox3 shows r on the first line and uri on the second.
                    CodingTagtype = r;
                    DeCodingTagtype = uri;
                    break;
                case 26:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 27:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 28:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 29:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 30:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 31:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 32:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                // There is no case 33 in this switch, so GDTIPlus keeps the uri and r pair from
                // the first switch.
                case 34:
                    DeCodingTagtype = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 36:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 37:

                    // With the ITIP-110 example this gives
                    // urn:epc:tag:itip-110:1.0123456.712345.0102.99.
                    DeCodingTagtype = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox11.Text + crownTextBox12.Text + "." + crownTextBox7.Text;
                    break;
                case 38:
                    // Index 38 builds its tag URI from crownComboBox6 and the piece and total
                    // boxes, which the ITIP-212 case fills from the decoded tag.
                    DeCodingTagtype = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox11.Text + crownTextBox12.Text + "." + crownTextBox7.Text;
                    break;
                case 39:
                    CodingTagtype = uri;
                    DeCodingTagtype = r;
                    break;
                case 40:
                    // The adi-var tag form puts the filter first, like the other filtered schemes.
                    DeCodingTagtype = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 0 builds nothing, leaving both strings as they were.
                case 0:
                    break;
            }
            // The assignment replaces crownTextBox3's whole contents, so results from an earlier
            // call are not kept.
            crownTextBox3.Text = CodingTagtype + Environment.NewLine + DeCodingTagtype;
        }
    }
}
