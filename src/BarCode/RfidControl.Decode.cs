/*
 * Takes an EPC given as hex text and decodes it to a colon-and-dot tag string. It loads the
 * decoded fields into the form's selector, filter, digit and text boxes, then re-encodes them to
 * show binary and hex, and finally writes two URI lines to crownTextBox3. The form controls are
 * the only shared state. The header switch writes them, and the two URI switches later read them
 * back, so the header switch must run first. When a header has no working case, nothing is
 * overwritten, and the URIs are built from whatever the controls already held.
 */
using System;
using System.Windows.Forms;

namespace BarCode
{
    /// <summary>
    /// RFID打印界面控制器
    /// <para>2025/05/21</para>
    /// </summary>
    public partial class RfidControl : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Decodes one EPC and shows it on the form; it returns nothing and leaves all results in
        /// the controls. There is no try/catch here, so a malformed hex string, a decoded string
        /// with too few fields, or a non-numeric field throws straight out to the caller. When that
        /// happens, the controls written before the failing step keep their new values.
        /// </summary>
        private void DeCoding(string epc)
        {
            // A new decoder is made on every call and is used only for DeCoding2TagFormat. The
            // encoder created below does the reverse step.
            drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();

            // The byte array feeds both the decoder and the header test below. An empty array
            // makes data[0] throw IndexOutOfRangeException before any control changes.
            byte[] data = HexString2Bytes(epc);

            //解析数据格式
            string tagFormatContent = rensaRelBinaryDecoding.DeCoding2TagFormat(data);

           

            // Each case uses this encoder to rebuild the bits from the parsed text fields. Because
            // of that, the binary and hex shown come from re-encoding, not from the bytes that
            // were read.
            drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();

            // binaryStr and hexStr are written to crownTextBox9 and crownTextBox10 only inside the
            // scheme cases. For an unmatched header or a no-op case, those boxes keep their
            // previous text.
            string binaryStr = "";
            string hexStr = "";
            // The three ID values start as the current text of crownTextBox4, 5 and 7. Cases that
            // do not parse a field keep that text, pass it to the encoder and write it back
            // unchanged.
            string ID1_Value = crownTextBox4.Text;
            string ID2_Value = crownTextBox5.Text;
            string ID3_Value = crownTextBox7.Text;
            // tempNumber starts as the current digit selection, for example "3" when index 3 is
            // chosen. Only the cases that split a leading digit off the second field replace it.
            string tempNumber = crownComboBox6.SelectedIndex.ToString();
            // The first byte of the EPC picks the scheme. A header not listed in the switch
            // matches no case and does nothing.
            byte tempHeader = data[0];
            switch (tempHeader)
            {
                // Decoded fields are read from the fifth colon-separated part, split on dots. For
                // a part such as "2.0614141.12345.678", field 0 ("2") becomes the filter index and
                // fields 1 to 3 become the three IDs. Fewer than five colon parts, or fewer than
                // four dots fields, throws IndexOutOfRangeException.
                case 0x3E: //GDTI-174
                    {
                       
                        // The scheme selector is set before the fields are parsed and again after
                        // encoding. The second switch reads this index to choose the URI layout,
                        // so 20 selects the GDTI-174 URI forms.
                        crownComboBox1.SelectedIndex = 20;
                        // Convert.ToInt16 throws FormatException on a non-numeric filter field.
                        // The parsed number is used directly as a list index, so it must fall
                        // within the filter combo's items.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];
                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[3];

                        // Casting an int to an enum does not check that the value is defined, so
                        // any index the combo accepts reaches the encoder as a filter value.
                        BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue mGDTIFilterValue = (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)(crownComboBox7.SelectedIndex);

                        // The three parsed GDTI fields and the filter are encoded again. The
                        // resulting BitArray is the single source for the binary and hex text
                        // below.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.GDTI174ToBinary(ID1_Value, ID2_Value, ID3_Value, mGDTIFilterValue);

                        // Two renderings of the same bits are made: a 0/1 string for
                        // crownTextBox10 and a hex string for crownTextBox9.
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownComboBox1.SelectedIndex = 20;
                        // The parsed fields are copied back into the text boxes. The URI builders
                        // after the switch read the boxes, not these locals.
                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        // GDTI has no split leading digit, so the digit selector is reset to 0 and
                        // the URI builders for index 20 do not read it.
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // The GDTI-113 header uses the same four-field layout as GDTI-174. Only the
                // selector index (19) and the encoder call differ.
                case 0x3A: //GDTI-113
                    {

                        crownComboBox1.SelectedIndex = 19;
                        // Field 0 of the dotted part is the filter. As in every filtered case, it
                        // must parse as a number and fit the filter combo's range.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];
                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[3];

                        BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue mGDTIFilterValue = (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)(crownComboBox7.SelectedIndex);

                        // The GDTI-113 encoder takes the same three strings and filter as the
                        // GDTI-174 one, so the ID text boxes hold the same three fields.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.GDTI113ToBinary(ID1_Value, ID2_Value, ID3_Value, mGDTIFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        // The second assignment leaves index 19 in place for the URI switches
                        // below.
                        crownComboBox1.SelectedIndex = 19;
                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // GDTI-96 is handled like the other GDTI headers, with selector index 18. Fields 1
                // to 3 feed GDTI96ToBinary.
                case 0x2C: //GDTI-96
                    {
                        crownComboBox1.SelectedIndex = 18;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];
                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[3];

                        BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue mGDTIFilterValue = (BarCode.drivers.RensaRelRFIDrivers.GDTIFilterValue)(crownComboBox7.SelectedIndex);

                        // The result from GDTI96ToBinary goes through the same binary and hex
                        // conversions as in the other cases.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.GDTI96ToBinary(ID1_Value, ID2_Value, ID3_Value, mGDTIFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownComboBox1.SelectedIndex = 18;
                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        // The digit selector is cleared because no digit was split off for this
                        // scheme.
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // Only two ID fields are parsed for GSRN. ID3_Value keeps the text crownTextBox7
                // had on entry, is passed to the encoder, and is written back unchanged.
                case 0x2D: //GSRN
                    {
                        crownComboBox1.SelectedIndex = 21;
                        // The filter text goes into crownComboBox7 and is then read back through
                        // SelectedIndex for the enum cast. The combo's index is therefore the
                        // filter value that gets encoded.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];

                        BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue mGSRNFilterValue = (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)(crownComboBox7.SelectedIndex);

                        // This is the same encoder call as the 0x2E case. For these two headers,
                        // what changes on the form is the selector index, 21 or 22, and with it
                        // the URI prefix chosen below.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.GSRNPToBinary(ID1_Value, ID2_Value, ID3_Value, mGSRNFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        // GSRN URIs below use only crownTextBox4 and crownTextBox5. The
                        // crownTextBox7 value written here does not appear in them.
                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // GSRNP follows the GSRN case: two parsed fields, selector index 22, and the third
                // ID taken from crownTextBox7's previous text.
                case 0x2E: //GSRNP
                    {
                        crownComboBox1.SelectedIndex = 22;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];

                        BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue mGSRNFilterValue = (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)(crownComboBox7.SelectedIndex);

                        // The GSRN filter enum is used here as well, so the filter combo index fed
                        // to the encoder has the same meaning for both GSRN headers.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.GSRNPToBinary(ID1_Value, ID2_Value, ID3_Value, mGSRNFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        // The digit selector is reset because GSRNP has no leading-digit split.
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // For SGTIN-96, the second dotted field's first character is split off into
                // tempNumber. Example: field "812345" gives tempNumber "8" and ID2_Value "12345".
                // The URI builders later put the digit back in front.
                case 0x30: //SGTIN-96
                    {
                        crownComboBox1.SelectedIndex = 3;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];
                        // Substring(0, 1) throws ArgumentOutOfRangeException when the second field
                        // is empty, so the decoded string must have at least one character there.
                        tempNumber = ID2_Value.Substring(0, 1);

                        // A one-character field leaves nothing after the split. The else branch
                        // makes ID2_Value empty rather than calling Substring with a zero-length
                        // tail.
                        if (ID2_Value.Length > 1)
                        {
                            ID2_Value = ID2_Value.Substring(1, (ID2_Value.Length - 1));
                        }
                        else
                        {
                            ID2_Value = "";
                        }

                        // The serial is read after the split, from dotted field 3.
                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[3];

                        BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue mSGTINFilterValue = (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)(crownComboBox7.SelectedIndex);

                        // The split digit goes to SGTIN96ToBinary as its own argument, between the
                        // item part and the serial.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.SGTIN96ToBinary(ID1_Value, ID2_Value, tempNumber, ID3_Value, mSGTINFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        // The digit selects the same-numbered item in crownComboBox6. A non-digit
                        // throws FormatException, and a digit beyond the combo's items is rejected
                        // by the combo. Example: "8" selects index 8.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(tempNumber);

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // SSCC-96 splits the second field's first digit the same way SGTIN does, and uses
                // selector index 5.
                case 0x31: //SSCC-96
                    {
                        crownComboBox1.SelectedIndex = 5;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];
                        // For example, field "0000001" gives tempNumber "0" and ID2_Value
                        // "000001".
                        tempNumber = ID2_Value.Substring(0, 1);
                        if (ID2_Value.Length > 1)
                        {
                            ID2_Value = ID2_Value.Substring(1, (ID2_Value.Length - 1));
                        }
                        else
                        {
                            ID2_Value = "";
                        }

                       
                        // No third field is parsed for SSCC, so ID3_Value is still crownTextBox7's
                        // text from entry when it is passed to SSCC96ToBinary.
                        BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue mSSCCFilterValue = (BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue)(crownComboBox7.SelectedIndex);

                        System.Collections.BitArray temp = rensaRelBinaryEncoding.SSCC96ToBinary(ID1_Value, ID2_Value, tempNumber, ID3_Value, mSSCCFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        // This restores the split digit to the digit selector. The SSCC URIs
                        // prefix it to crownTextBox5 again with no dot.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(tempNumber);

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // SGLN-195 reads filter plus three fields with no digit split. Selector index 15
                // picks the sgln-195 URI forms.
                case 0x39: //SGLN-195
                    {
                        crownComboBox1.SelectedIndex = 15;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];
                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[3];

                        BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue mSGLNFilterValue = (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)(crownComboBox7.SelectedIndex);

                        // The 195-bit SGLN encoder receives the same field order as the 96-bit one
                        // in the next case.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.SGLN195ToBinary(ID1_Value, ID2_Value, ID3_Value, mSGLNFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        // The digit selector is reset since SGLN has no split digit.
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // SGLN-96 uses selector index 7. The URI switches treat 6 and 7 the same, so
                // either index yields the same SGLN-96 text.
                case 0x32: //SGLN-96
                    {
                        crownComboBox1.SelectedIndex = 7;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];
                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[3];

                        BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue mSGLNFilterValue = (BarCode.drivers.RensaRelRFIDrivers.SGLNFilterValue)(crownComboBox7.SelectedIndex);

                        // Fields 1 to 3 and the filter go to SGLN96ToBinary in dotted order.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.SGLN96ToBinary(ID1_Value, ID2_Value, ID3_Value, mSGLNFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // GRAI-96 sets selector index 9, which the URI switches treat the same as 8.
                case 0x33: //GRAI-96
                    {
                        crownComboBox1.SelectedIndex = 9;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];
                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[3];

                        BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue mGRAIFilterValue = (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)(crownComboBox7.SelectedIndex);

                        // The three GRAI fields are passed in the order they appear in the dotted
                        // part.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.GRAI96ToBinary(ID1_Value, ID2_Value, ID3_Value, mGRAIFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // GRAI-170 uses the same field layout as GRAI-96, with selector index 16 and the
                // 170-bit encoder.
                case 0x37: //GRAI-170
                    {
                        crownComboBox1.SelectedIndex = 16;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];
                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[3];

                        BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue mGRAIFilterValue = (BarCode.drivers.RensaRelRFIDrivers.GRAIFilterValue)(crownComboBox7.SelectedIndex);

                        // The filter combo index, cast to the GRAI filter enum, goes in as the
                        // last argument.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.GRAI170ToBinary(ID1_Value, ID2_Value, ID3_Value, mGRAIFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // GIAI-202 parses only a filter and two fields. ID3_Value keeps crownTextBox7's
                // text and is passed to the encoder unchanged.
                case 0x38: //GIAI-202
                    {
                        crownComboBox1.SelectedIndex = 17;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];

                        BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue mGIAIFilterValue = (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)(crownComboBox7.SelectedIndex);

                        // The GIAI URIs below use crownTextBox4 and crownTextBox5 only, so the
                        // third value affects the bits but not the URI text.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.GIAI202ToBinary(ID1_Value, ID2_Value, ID3_Value, mGIAIFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // GIAI-96 mirrors the GIAI-202 case, with selector index 11 and the 96-bit
                // encoder.
                case 0x34: //GIAI-96
                    {
                        crownComboBox1.SelectedIndex = 11;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];

                        BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue mGIAIFilterValue = (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)(crownComboBox7.SelectedIndex);

                        // ID3_Value here is still crownTextBox7's text from entry, because no
                        // third field was parsed.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.GIAI96ToBinary(ID1_Value, ID2_Value, ID3_Value, mGIAIFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // GID-96 carries no filter. Its three IDs are dotted fields 0 to 2, not 1 to 3 as
                // in the filtered cases.
                case 0x35: //GID-96
                    {
                        crownComboBox1.SelectedIndex = 1;

                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[0];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[2];

                        // No filter argument is passed. The third field is the serial and is
                        // encoded with the other two.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.GID96ToBinary(ID1_Value, ID2_Value, ID3_Value);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        // The filter combo is forced to 0 here because no filter was decoded for
                        // this header.
                        crownComboBox7.SelectedIndex = 0;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // The split and encode steps match the 0x30 case, including the SGTIN96ToBinary
                // call. What differs is selector index 14, which picks the sgtin-198 URI prefixes
                // below.
                case 0x36: //SGTIN-198
                    {
                        crownComboBox1.SelectedIndex = 14;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];
                        // For example, field "812345" gives tempNumber "8" and ID2_Value "12345",
                        // as in the 0x30 case.
                        tempNumber = ID2_Value.Substring(0, 1);
                        if (ID2_Value.Length > 1)
                        {
                            ID2_Value = ID2_Value.Substring(1, (ID2_Value.Length - 1));
                        }
                        else
                        {
                            ID2_Value = "";
                        }


                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[3];
                        
                        BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue mSGTINFilterValue = (BarCode.drivers.RensaRelRFIDrivers.SGTINFilterValue)(crownComboBox7.SelectedIndex);

                        // The split digit is passed separately, the same way as in the SGTIN-96
                        // case.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.SGTIN96ToBinary(ID1_Value, ID2_Value, tempNumber, ID3_Value, mSGTINFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;

                        // A non-digit tempNumber makes Convert.ToInt32 throw FormatException here,
                        // after the text boxes have already been updated.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(tempNumber);

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // CPI-VAR uses selector index 34. It reads a filter and three dotted fields.
                case 0x3D: //CPI-VAR
                    {
                        crownComboBox1.SelectedIndex = 34;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];

                        // The first character of the second field becomes tempNumber and is used
                        // to set crownComboBox6. It is put back in front of ID2_Value before
                        // CPI_varToBinary is called, so the whole field is encoded.
                        tempNumber = ID2_Value.Substring(0, 1);
                        if (ID2_Value.Length > 1)
                        {
                            ID2_Value = ID2_Value.Substring(1, (ID2_Value.Length - 1));
                        }
                        else
                        {
                            ID2_Value = "";
                        }

                        // Example: tempNumber "8" and remainder "12345" rebuild "812345".
                        // crownTextBox5 therefore shows the full field, while crownComboBox6 also
                        // shows 8.
                        ID2_Value = tempNumber + ID2_Value;
                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[3];

                        BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue mCPIFilterValue = (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue)(crownComboBox7.SelectedIndex);

                        // CPI_varToBinary takes no separate digit argument. It gets the rejoined
                        // second field, the serial and the filter.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.CPI_varToBinary(ID1_Value, ID2_Value, ID3_Value, mCPIFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(tempNumber);

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;

                    }
                    break;
                // CPI-96 splits the leading digit like SGTIN and SSCC do, and keeps it separate.
                // crownTextBox5 shows only the remainder.
                case 0x3C: //CPI-96
                    {
                        crownComboBox1.SelectedIndex = 23;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];
                        // An empty second field makes this Substring throw before any CPI-96
                        // control is set beyond the selector and filter.
                        tempNumber = ID2_Value.Substring(0, 1);
                        if (ID2_Value.Length > 1)
                        {
                            ID2_Value = ID2_Value.Substring(1, (ID2_Value.Length - 1));
                        }
                        else
                        {
                            ID2_Value = "";
                        }


                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[3];
                        
                        BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue mCPIFilterValue =  (BarCode.drivers.RensaRelRFIDrivers.CPIFilterValue ) (crownComboBox7.SelectedIndex);

                        // The split digit is passed as its own argument between the second field
                        // and the serial.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.CPI96ToBinary(ID1_Value, ID2_Value, tempNumber, ID3_Value, mCPIFilterValue);
                            
                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);
                        
                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);
                        
                        hexStr= drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        // The digit goes to crownComboBox6. The CPI-96 URIs below do not read
                        // crownComboBox6.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(tempNumber);

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;

                    }
                    break;
                // SGCN-96 reads a filter and three fields with no split, and uses selector index
                // 24.
                case 0x3F: //SGCN-96
                    {

                        crownComboBox1.SelectedIndex = 24;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];
                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[3];

                        BarCode.drivers.RensaRelRFIDrivers.SGCNFilterValue mSGCNFilterValue = (BarCode.drivers.RensaRelRFIDrivers.SGCNFilterValue)(crownComboBox7.SelectedIndex);

                        // The three SGCN fields go to the encoder in dotted order, with the filter
                        // enum last.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.SGCN96ToBinary(ID1_Value, ID2_Value, ID3_Value, mSGCNFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // ADI-VAR uses selector index 40. Field 0 is parsed twice, once as Int16 and once
                // as Int32, and both results go to the same filter combo.
                case 0x3B: //ADI-VAR
                    {
                        crownComboBox1.SelectedIndex = 40;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        // The same text as the line above is parsed again. A non-numeric value
                        // throws FormatException on the first parse, before this line runs.
                        int tempFilter = Convert.ToInt32(tagFormatContent.Split(':')[4].Split('.')[0]);
                        crownComboBox7.SelectedIndex = tempFilter;

                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];
                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[3];

                        // The filter index read back from the combo is cast to the ADI filter
                        // enum.
                        BarCode.drivers.RensaRelRFIDrivers.ADIFilterValue mADIFilterValue = (BarCode.drivers.RensaRelRFIDrivers.ADIFilterValue)(crownComboBox7.SelectedIndex);

                        System.Collections.BitArray temp = rensaRelBinaryEncoding.ADI_varToBinary(ID1_Value, ID2_Value, ID3_Value, mADIFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // ITIP-110 reads dotted fields 1, 2 and 4 as the IDs and never reads field 3.
                // Selector index 37 picks the itip-110 URI forms.
                case 0x40: //ITIP-110
                    {
                        crownComboBox1.SelectedIndex = 37;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];
                        // The serial comes from dotted field 4, so the ITIP decoded part must have
                        // at least five dotted fields.
                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[4];
                        BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue mITIPFilterValue = (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)(crownComboBox7.SelectedIndex);

                        // Three fixed strings, "0", "10" and "25", are passed between the second
                        // field and the serial for every ITIP-110 header, whatever the decoded
                        // field 3 held.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.ITIP110ToBinary(ID1_Value, ID2_Value, "0", "10", "25", ID3_Value, mITIPFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // ITIP-212 matches ITIP-110 in field use, with selector index 38 and the 212-bit
                // encoder.
                case 0x41: //ITIP-212
                    {
                        crownComboBox1.SelectedIndex = 38;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormatContent.Split(':')[4].Split('.')[0]);
                        ID1_Value = tagFormatContent.Split(':')[4].Split('.')[1];
                        ID2_Value = tagFormatContent.Split(':')[4].Split('.')[2];
                        ID3_Value = tagFormatContent.Split(':')[4].Split('.')[4];
                        BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue mITIPFilterValue = (BarCode.drivers.RensaRelRFIDrivers.ITIPFilterValue)(crownComboBox7.SelectedIndex);

                        // The same fixed strings "0", "10" and "25" are passed here, so both ITIP
                        // encoders receive identical middle values.
                        System.Collections.BitArray temp = rensaRelBinaryEncoding.ITIP212ToBinary(ID1_Value, ID2_Value, "0", "10", "25", ID3_Value, mITIPFilterValue);

                        binaryStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(temp);

                        byte[] bytestr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(temp);

                        hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(temp);

                        crownTextBox4.Text = ID1_Value;
                        crownTextBox5.Text = ID2_Value;
                        crownTextBox7.Text = ID3_Value;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                    }
                    break;
                // USDOD-64 and the 0xF0 to 0xFE headers exit without changing any control. The URI
                // switches below then work on whatever the form already showed.
                case 0x2F: //USDOD-64
                    {
                        break;
                    }
                // The 0xF0 to 0xFE cases below all break at once, so none of them change any
                // control.
                case 0xF0: //CUSTOM TAGS
                    {
                        break;
                    }
                case 0xF1: //CUSTOM TAGS
                    {
                        break;
                    }
                case 0xF2: //CUSTOM TAGS
                    {
                        break;
                    }
                case 0xF3: //CUSTOM TAGS
                    {
                        break;
                    }
                case 0xF4: //CUSTOM TAGS
                    {
                        break;
                    }
                case 0xF5: //CUSTOM TAGS
                    {
                        break;
                    }
                case 0xF6: //CUSTOM TAGS
                    {
                        break;
                    }
                case 0xF7: //CUSTOM TAGS
                    {
                        break;
                    }
                case 0xF8: //CUSTOM TAGS
                    {
                        break;
                    }
                case 0xF9: //CUSTOM TAGS
                    {
                        break;
                    }
                case 0xFA: //CUSTOM TAGS
                    {
                        break;
                    }
                case 0xFB: //CUSTOM TAGS
                    {
                        break;
                    }
                case 0xFC: //CUSTOM TAGS
                    {
                        break;
                    }
                case 0xFD: //CUSTOM TAGS
                    {
                        break;
                    }
                case 0xFE: //CUSTOM TAGS
                    {
                        break;
                    }
                    
            }

            // Both URI strings start empty. They stay empty when the selector index matches no
            // case below.
            string barcodeEPCRESTURI = "";
            string barcodeEPCURI = "";
            // The selector index is either the one just set by the header switch or, for headers
            // that did nothing, the user's earlier choice.
            int nSelected = crownComboBox1.SelectedIndex;
            switch (nSelected)
            {
                // The id URIs join the text boxes with dots and contain no filter value. GID-96
                // uses all three boxes.
                case 1: //Custom for GID-96
                    barcodeEPCRESTURI = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2: //Custom for SGTIN-96
                    // The digit selector's index is glued in front of crownTextBox5 with no dot,
                    // which rebuilds the field split off during decoding. Example: index 8 and
                    // "12345" give "812345".
                    barcodeEPCRESTURI = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + (crownComboBox6.SelectedIndex.ToString()) + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 3 builds the same id URI as index 2.
                case 3: //Custom for SGTIN-96
                    barcodeEPCRESTURI = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + (crownComboBox6.SelectedIndex.ToString()) + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14: //Custom for SGTIN-198
                    // SGTIN-198 uses the same layout as SGTIN-96 with a different prefix.
                    barcodeEPCRESTURI = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + (crownComboBox6.SelectedIndex.ToString()) + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4: //Custom for SSCC-96
                    // The SSCC id URI has only two dotted parts. crownTextBox7 is not used, and
                    // the digit is again rejoined to crownTextBox5.
                    barcodeEPCRESTURI = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + (crownComboBox6.SelectedIndex.ToString()) + crownTextBox5.Text;
                    break;
                case 5: //Custom for SSCC-96
                    barcodeEPCRESTURI = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + (crownComboBox6.SelectedIndex.ToString()) + crownTextBox5.Text;
                    break;
                case 6: //Custom for SGLN-96
                    // SGLN indices 6 and 7 give identical text.
                    barcodeEPCRESTURI = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7: //Custom for SGLN-96
                    barcodeEPCRESTURI = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15: //Custom for SGLN-195
                    barcodeEPCRESTURI = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8: //Custom for GRAI-96
                    // Indices 8 and 9 give identical GRAI-96 text.
                    barcodeEPCRESTURI = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9: //Custom for GRAI-96
                    barcodeEPCRESTURI = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16: //Custom for GRAI-170
                    barcodeEPCRESTURI = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10: //Custom for GIAI-96
                    // GIAI id URIs use just crownTextBox4 and crownTextBox5. Indices 10 and 11
                    // match.
                    barcodeEPCRESTURI = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11: //Custom for GIAI-96
                    barcodeEPCRESTURI = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17: //Custom for GIAI-202
                    barcodeEPCRESTURI = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12: //Custom USDOD-64
                    // The USDOD URIs use crownTextBox4 and crownTextBox7 and skip crownTextBox5.
                    barcodeEPCRESTURI = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13: //Custom USDOD-64
                    barcodeEPCRESTURI = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18: //Custom for GDTI-96
                    // The GDTI id URIs for indices 18, 19 and 20 differ only in prefix.
                    barcodeEPCRESTURI = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19: //Custom for GDTI-113
                    barcodeEPCRESTURI = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20: //Custom for GDTI-174
                    barcodeEPCRESTURI = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21: //Custom for GSRN-96
                    // GSRN and GSRNP id URIs have two parts, so crownTextBox7 is left out.
                    barcodeEPCRESTURI = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22: //Custom for GSRNP-96
                    barcodeEPCRESTURI = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23: //Custom for CPI-96
                    // This CPI-96 id URI does not read crownComboBox6. After a 0x3C decode,
                    // crownTextBox5 holds only the remainder of the split field.
                    barcodeEPCRESTURI = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24: //Custom for SGCN-96
                    barcodeEPCRESTURI = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25: //Custom for GS1 Digital Link URI
                    // Digital Link form: a literal "0", then the helper's result on crownTextBox4
                    // and crownTextBox5 joined with no separator, then "/21/" and crownTextBox7.
                    // Indices 25 and 26 give the same text.
                    barcodeEPCRESTURI = "https://id.gs1.org/01/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST((crownTextBox4.Text + crownTextBox5.Text)) + "/21/" + crownTextBox7.Text;
                    break;
                case 26: //Custom for GS1 Digital Link URI
                    barcodeEPCRESTURI = "https://id.gs1.org/01/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST((crownTextBox4.Text + crownTextBox5.Text)) + "/21/" + crownTextBox7.Text;
                    break;
                case 27: //Custom for GS1 Digital Link URI
                    // Index 27 joins the two boxes after "0" and does not call the helper.
                    barcodeEPCRESTURI = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28: //Custom for GS1 Digital Link URI
                    // The helper result follows "/414/", and crownTextBox7 follows "/254/".
                    barcodeEPCRESTURI = "https://id.gs1.org/414/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST((crownTextBox4.Text + crownTextBox5.Text)) + "/254/" + crownTextBox7.Text;
                    break;
                case 29: //Custom for GS1 Digital Link URI
                    // Here crownTextBox7 is appended straight after the helper result, with no
                    // path separator.
                    barcodeEPCRESTURI = "https://id.gs1.org/8003/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST((crownTextBox4.Text + crownTextBox5.Text)) + crownTextBox7.Text;
                    break;
                case 30:
                    // Indices 30, 31 and 32 concatenate crownTextBox4 and crownTextBox5 under
                    // different numeric path segments, without the helper.
                    barcodeEPCRESTURI = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    barcodeEPCRESTURI = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    barcodeEPCRESTURI = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    // Index 33 appends crownTextBox7 directly after the helper result.
                    barcodeEPCRESTURI = "https://id.gs1.org/253/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST((crownTextBox4.Text + crownTextBox5.Text)) + crownTextBox7.Text;
                    break;
                case 34:
                    // CPI-VAR id URI. After a 0x3D decode, crownTextBox5 holds the whole rejoined
                    // second field.
                    barcodeEPCRESTURI = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    // The two boxes form the first segment, and crownTextBox7 follows "/8011/".
                    barcodeEPCRESTURI = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    // Index 36 passes the joined boxes through the helper and appends
                    // crownTextBox7 with no separator.
                    barcodeEPCRESTURI = "https://id.gs1.org/8010/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST((crownTextBox4.Text + crownTextBox5.Text)) + crownTextBox7.Text;
                    break;
                case 37: //ITIP-110
                    // "1025" is put between crownTextBox5 and crownTextBox7 with no separator, so
                    // the serial follows those four digits directly.
                    barcodeEPCRESTURI = "urn:epc:id:itip-110:" + crownTextBox4.Text  + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38: //ITIP-212
                    barcodeEPCRESTURI = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025"  + crownTextBox7.Text;
                    break;
                case 39: //ITIP GS1 Digital Link
                    // The filter index leads the value, followed by crownTextBox4, crownTextBox5
                    // and "1025". Example: filter 0, "0614141", "12345" gives "0061414112345" plus
                    // "1025".
                    string ITIPValue = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    barcodeEPCRESTURI = "https://id.gs1.org/8006/" + ITIPValue + "/21/" + crownTextBox7.Text;
                    break;
                case 40: //Custom for ADI-VAR
                    // ADI-VAR id URI with three dotted parts and no filter.
                    barcodeEPCRESTURI = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "."  + crownTextBox7.Text;
                    break;
                // Indices outside the listed cases, such as 0, leave this URI empty.
                default:
                    break;
            }

            


           

            // No code between the two switches changes the selector, so this reads the same index
            // as before.
            nSelected = crownComboBox1.SelectedIndex;
            switch (nSelected)
            {
                // The tag URIs put the filter index as the first dotted field for the filtered
                // schemes. GID-96 has no filter, so it starts with crownTextBox4.
                case 1: //GID-96
                    barcodeEPCURI = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2: //SGTIN-96
                    // Example: filter 3, "0614141", digit 8, "12345", "6789" give the dotted tail
                    // 3.0614141.812345.6789.
                    barcodeEPCURI = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + (crownComboBox6.SelectedIndex.ToString()) + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3: //SGTIN-96
                    // Index 3 produces the same tag URI as index 2.
                    barcodeEPCURI = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + (crownComboBox6.SelectedIndex.ToString()) + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14: //SGTIN-198
                    barcodeEPCURI = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + (crownComboBox6.SelectedIndex.ToString()) + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4: //SSCC-96
                    // SSCC tag URIs end after the rejoined digit and crownTextBox5, with no serial
                    // part.
                    barcodeEPCURI = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + (crownComboBox6.SelectedIndex.ToString()) + crownTextBox5.Text;
                    break;
                case 5: //SSCC-96
                    barcodeEPCURI = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + (crownComboBox6.SelectedIndex.ToString()) + crownTextBox5.Text;
                    break;
                case 6: //SGLN-96
                    // SGLN, GRAI and GDTI tag URIs all follow filter, then crownTextBox4,
                    // crownTextBox5 and crownTextBox7.
                    barcodeEPCURI = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7: //SGLN-96
                    barcodeEPCURI = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15: //SGLN-195
                    barcodeEPCURI = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8: //GRAI-96
                    barcodeEPCURI = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9: //GRAI-96
                    barcodeEPCURI = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16: //GRAI-170
                    barcodeEPCURI = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10: //GIAI-96
                    // GIAI tag URIs have the filter and two boxes only.
                    barcodeEPCURI = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11: //GIAI-96
                    barcodeEPCURI = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    barcodeEPCURI = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12: //USDOD-64-96
                    // The USDOD tag URI has no filter field and again skips crownTextBox5.
                    barcodeEPCURI = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13: //USDOD-64-96
                    barcodeEPCURI = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18: //GDTI-96
                    barcodeEPCURI = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19: //GDTI-113
                    barcodeEPCURI = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20: //GDTI-174
                    barcodeEPCURI = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21: //GSRN-96
                    // GSRN and GSRNP tag URIs carry the filter and two boxes.
                    barcodeEPCURI = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22: //GSRNP-96
                    barcodeEPCURI = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23: //CPI-96
                    // The CPI-96 tag URI inserts the filter but still leaves out the digit
                    // selector.
                    barcodeEPCURI = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24: //SGCN-96
                    barcodeEPCURI = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +crownTextBox5.Text + "."  + crownTextBox7.Text;
                    break;
                case 25: //GS1 Digital Link URI
                    // For the Digital Link indices 25 to 33, 35, 36 and 39, this switch builds the
                    // same text as the first one, so crownTextBox3 shows the same URI on both
                    // lines.
                    barcodeEPCURI = "https://id.gs1.org/01/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST((crownTextBox4.Text + crownTextBox5.Text)) + "/21/" + crownTextBox7.Text;
                    break;
                case 26: //GS1 Digital Link URI
                    barcodeEPCURI = "https://id.gs1.org/01/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST((crownTextBox4.Text + crownTextBox5.Text)) + "/21/" + crownTextBox7.Text;
                    break;
                case 27: //GS1 Digital Link URI
                    barcodeEPCURI = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28: //GS1 Digital Link URI
                    barcodeEPCURI = "https://id.gs1.org/414/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST((crownTextBox4.Text + crownTextBox5.Text)) + "/254/" + crownTextBox7.Text;
                    break;
                case 29: //GS1 Digital Link URI
                    barcodeEPCURI = "https://id.gs1.org/8003/0" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST((crownTextBox4.Text + crownTextBox5.Text)) + crownTextBox7.Text;
                    break;
                case 30:
                    barcodeEPCURI = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    barcodeEPCURI = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    barcodeEPCURI = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33:
                    barcodeEPCURI = "https://id.gs1.org/253/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST((crownTextBox4.Text + crownTextBox5.Text)) + crownTextBox7.Text;
                    break;
                case 34: //CPI-VAR
                    // The CPI-VAR tag URI is the id form with the filter index inserted after the
                    // prefix.
                    barcodeEPCURI = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    barcodeEPCURI = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36:
                    barcodeEPCURI = "https://id.gs1.org/8010/" + BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST((crownTextBox4.Text + crownTextBox5.Text)) + crownTextBox7.Text;
                    break;
                case 37: //ITIP-110
                    // The filter index is written once, before the company prefix.
                    barcodeEPCURI = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38: //ITIP-212
                    // ITIP-212 tag URI: filter, crownTextBox4, then crownTextBox5 joined to "1025"
                    // and the serial with no dots between them.
                    barcodeEPCURI = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39: //ITIP GS1 Digital Link URI
                    // This value is built the same way as in the first switch, so the Digital Link
                    // line is repeated.
                    string ITIPValue = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    barcodeEPCURI = "https://id.gs1.org/8006/" + ITIPValue + "/21/" + crownTextBox7.Text;
                    break;
                case 40: //ADI-VAR
                    // The ADI-VAR tag URI puts the filter before the three dotted boxes.
                    barcodeEPCURI = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "."  + crownTextBox7.Text;
                    break;
                default:
                    break;
            }

            // The two URIs are joined with a platform newline. When neither switch matched,
            // crownTextBox3 shows only a blank line.
            crownTextBox3.Text = barcodeEPCRESTURI + System.Environment.NewLine + barcodeEPCURI;
        }
    }
}
