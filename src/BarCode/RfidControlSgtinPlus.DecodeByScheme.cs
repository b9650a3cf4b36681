/*
 * Decodes a hex EPC from a tag and fills the form with its fields, a re-encoded hex and bit view,
 * and URI text. DeCoding turns the hex into bytes and asks RensaRelBinaryDecoding for a tag-format
 * string and a pure string. For fixed-layout schemes it splits the tag-format string into fields,
 * re-encodes them with RensaRelBinaryEncoding, and writes fields, hex and bits into text boxes.
 * For the Plus schemes it only selects the scheme and shows the raw hex. Two later switches key on
 * crownComboBox1's index and read the controls, not the locals, so every field write must happen
 * before them.
 */
using System;
using System.Collections;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlSgtinPlus : LostForm
    {//EPC解码
        /// <summary>
        /// Takes the EPC as hex text together with its scheme. Each fixed-layout case runs the same
        /// steps: select the scheme in crownComboBox1, put the parsed filter into crownComboBox7,
        /// split out the fields, re-encode them, then write fields, hex and bit string to the form.
        /// A malformed tag-format string throws inside the case. Split(':')[4] and the Split('.')
        /// indexes are not range-checked, and Convert.ToInt16 throws on a non-numeric filter part.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {//具体解码
            // One decoder instance serves both calls below, and both read the same byte array.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // The hex text becomes the byte array the decoder reads. The original epc string is
            // kept, because the Plus cases show it in crownTextBox9 without any conversion.
            byte[] myBytes = HexString2Bytes(epc);
            // This tag-format string is the source of every field parsed below. Its fifth
            // colon-separated part holds the dot-separated fields. For
            // "urn:epc:tag:sgtin-96:3.0614141.812345.6789", Split(':')[4] is
            // "3.0614141.812345.6789", and its part [0], "3", is the filter.
            string LableEPC2tagformat = rensaRelBinaryDecoding.DeCoding2TagFormat(myBytes, ePCT);
            // The pure string is never split. It goes straight into the middle line of
            // crownTextBox3, and for the Plus indices it is also copied into pureUri or tagUri.
            string LableEPC2purels = rensaRelBinaryDecoding.DeCoding(myBytes, ePCT);
            //显示到界面
            RensaRelBinaryEncoding encoding = new RensaRelBinaryEncoding();
            // bitStr and hex are filled only by the fixed-layout cases, which re-encode. The Plus
            // cases never touch them, and they are only written to the form inside the cases that
            // set them.
            string bitStr = "";
            string hex = "";
            // These locals start from the current text boxes, so a case that never reassigns one
            // keeps what the user last typed. The GSRN, GSRNP and GIAI cases rely on this for
            // txtbox7, and the SSCC96 case does too.
            string txtbox4 = crownTextBox4.Text;
            string txtbox5 = crownTextBox5.Text;
            string txtbox7 = crownTextBox7.Text;
            string formIndicator;
            // indicator holds one digit as text. It is assigned only in the SGTIN96, SSCC96,
            // SGTIN198, CPIVar and CPI96 cases, and it is read only inside those same cases, after
            // its assignment.
            string indicator;
            // formIndicator is computed but never read. The indicator digit actually used comes from
            // indicator inside the individual cases.
            var filtervalue = crownComboBox6.SelectedIndex;
            formIndicator = filtervalue.ToString();
            // Each case sets crownComboBox1 to the scheme's index, and the URI switches later key
            // on that index rather than on ePCT. An ePCT with no case here leaves every control
            // unchanged. The URIs are then built from whatever index and text the form already
            // holds.
            switch (ePCT)
            {
                case BarCodePrint.EPCT.GDTI174:
                    // Index 20 is set here and again further down. Both URI switches read crownComboBox1 only
                    // after this switch finishes.
                    this.crownComboBox1.SelectedIndex = 20;
                    // The filter digit becomes crownComboBox7's index. The encoder call then reads
                    // it back from the combo and casts it to the filter enum, so the parsed value
                    // must be a valid index in that list. Example: part [0] "3" gives
                    // Convert.ToInt16 = 3, which selects index 3.
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    // GDTI takes three fields after the filter. For example,
                    // "1.0614141.12345.006847" gives txtbox4 "0614141", txtbox5 "12345" and
                    // txtbox7 "006847".
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    txtbox7 =
                        LableEPC2tagformat.Split(':')[4].Split('.')[3];

                    // The fields are re-encoded instead of reusing the input bytes. The hex and
                    // bit text therefore show what the encoder produces from the parsed fields,
                    // alongside the decoder's own strings in crownTextBox3.
                    BitArray BitArrayGDTI174 = encoding.GDTI174ToBinary(txtbox4, txtbox5, txtbox7,
                        (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    // The bit string goes to crownTextBox10, and the hex form computed two lines
                    // later goes to crownTextBox9.
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArrayGDTI174);
                    byte[] aa = RensaRelCommon.BitArray2Bytes(BitArrayGDTI174);
                    hex = RensaRelCommon.BitArray2HexString(BitArrayGDTI174);

                    this.crownComboBox1.SelectedIndex = 20;
                    // The text boxes are written after encoding and before the URI switches, which
                    // read crownTextBox4, crownTextBox5 and crownTextBox7 directly rather than
                    // these locals.
                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;
                    // GDTI has no indicator digit, so crownComboBox6 is reset to index 0. None of
                    // the GDTI URI cases read it.
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Same steps as the GDTI174 case, with index 19 and the 113-bit encoder. The index
                // is again set both before and after encoding.
                case BarCodePrint.EPCT.GDTI113:
                    this.crownComboBox1.SelectedIndex = 19;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    txtbox7 = LableEPC2tagformat.Split(':')[4].Split('.')[3];

                    // The encoder gets the same three fields in the same order as in the GDTI174
                    // case, with the filter cast to GDTIFilterValue from crownComboBox7.
                    BitArray BitArrayGDTI113 = encoding.GDTI113ToBinary(txtbox4, txtbox5, txtbox7,
                        (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArrayGDTI113);
                    byte[] aa1 = RensaRelCommon.BitArray2Bytes(BitArrayGDTI113);
                    hex = RensaRelCommon.BitArray2HexString(BitArrayGDTI113);

                    this.crownComboBox1.SelectedIndex = 19;
                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 18 with the 96-bit GDTI encoder. The field positions [1], [2] and [3]
                // match the other GDTI cases.
                case BarCodePrint.EPCT.GDTI96:
                    this.crownComboBox1.SelectedIndex = 18;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    txtbox7 = LableEPC2tagformat.Split(':')[4].Split('.')[3];

                    BitArray BitArrayGDTI96 = encoding.GDTI96ToBinary(txtbox4, txtbox5, txtbox7,
                        (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArrayGDTI96);
                    byte[] aa3 = RensaRelCommon.BitArray2Bytes(BitArrayGDTI96);
                    hex = RensaRelCommon.BitArray2HexString(BitArrayGDTI96);

                    this.crownComboBox1.SelectedIndex = 18;
                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // GSRN has only two fields after the filter. For example, "3.0614141.1234567890"
                // gives txtbox4 "0614141" and txtbox5 "1234567890". No part [3] is read.
                case BarCodePrint.EPCT.GSRN96:
                    this.crownComboBox1.SelectedIndex = 21;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];

                    // txtbox7 is whatever crownTextBox7 held before the call. It reaches the
                    // encoder and is written back unchanged. The gsrn-96 URI cases (index 21)
                    // leave crownTextBox7 out, so it does not appear in either URI.
                    BitArray BitArrayGSRN96 = encoding.GSRN96ToBinary(txtbox4, txtbox5, txtbox7,
                        (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArrayGSRN96);
                    byte[] aa5 = RensaRelCommon.BitArray2Bytes(BitArrayGSRN96);
                    hex = RensaRelCommon.BitArray2HexString(BitArrayGSRN96);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 22, with the same two-field layout as GSRN96. txtbox7 again comes from the
                // existing text box.
                case BarCodePrint.EPCT.GSRNP96:
                    this.crownComboBox1.SelectedIndex = 22;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];

                    // The GSRNP encoder takes the same GSRNFilterValue cast as GSRN96, so both
                    // schemes read crownComboBox7 through one enum type.
                    BitArray BitArrayGSRNP96 = encoding.GSRNPToBinary(txtbox4, txtbox5, txtbox7,
                        (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArrayGSRNP96);
                    byte[] aa6 = RensaRelCommon.BitArray2Bytes(BitArrayGSRNP96);
                    hex = RensaRelCommon.BitArray2HexString(BitArrayGSRNP96);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 3 is SGTIN-96's selection. Both URI switches build sgtin-96 text for index
                // 2 and index 3 alike.
                case BarCodePrint.EPCT.SGTIN96:
                    this.crownComboBox1.SelectedIndex = 3;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    // In SGTIN the first digit of the second field is the indicator digit. It is
                    // split off into indicator and shown in crownComboBox6, and the rest becomes
                    // the item reference. Example: "0614141.812345.6789" gives indicator "8", item
                    // "12345" and serial "6789". Substring(0, 1) throws on an empty field.
                    indicator = txtbox5.Substring(0, 1);
                    // A one-character field leaves an empty item reference. For example, a field
                    // of "8" gives indicator "8" and txtbox5 "".
                    if (txtbox5.Length > 1)
                    {
                        txtbox5 = txtbox5.Substring(1, txtbox5.Length - 1);
                    }
                    else
                    {
                        txtbox5 = "";
                    }

                    // The serial is the fourth dot part. It is read only after the indicator
                    // split, so the split never touches it.
                    txtbox7 = LableEPC2tagformat.Split(':')[4].Split('.')[3];

                    // SGTIN encoders take the indicator separately from the item reference, which
                    // matches the split above. The indicator is passed between the item reference
                    // and the serial.
                    BitArray BitArraySGTIN96 = encoding.SGTIN96ToBinary(txtbox4, txtbox5, indicator, txtbox7,
                        (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArraySGTIN96);
                    byte[] aa2 = RensaRelCommon.BitArray2Bytes(BitArraySGTIN96);
                    hex = RensaRelCommon.BitArray2HexString(BitArraySGTIN96);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    // Convert.ToInt32 turns the digit into the combo index, so "8" selects index
                    // 8. The SGTIN URI cases later print this index directly in front of
                    // crownTextBox5, which rebuilds "812345" from 8 and "12345".
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);

                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 5 is SSCC-96's selection. The same indicator split as SGTIN applies to the
                // second field. For example, "3.0614141.1234567890" gives indicator "1" and
                // txtbox5 "234567890".
                case BarCodePrint.EPCT.SSCC96:
                    this.crownComboBox1.SelectedIndex = 5;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    indicator = txtbox5.Substring(0, 1);
                    if (txtbox5.Length > 1)
                    {
                        txtbox5 = txtbox5.Substring(1, txtbox5.Length - 1);
                    }
                    else
                    {
                        txtbox5 = "";
                    }
                    // SSCC has no serial part, so txtbox7 is whatever crownTextBox7 held before
                    // the call. The sscc-96 URI cases leave crownTextBox7 out.
                    BitArray BitArraySSCC96 = encoding.SSCC96ToBinary(txtbox4, txtbox5, indicator, txtbox7,
                        (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArraySSCC96);
                    byte[] aa4 = RensaRelCommon.BitArray2Bytes(BitArraySSCC96);
                    hex = RensaRelCommon.BitArray2HexString(BitArraySSCC96);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    // The indicator's digit value selects crownComboBox6, and both SSCC URI cases
                    // print that index in front of crownTextBox5.
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 15 is SGLN-195's selection, with three fields after the filter. For
                // example, "3.0614141.12345.400" gives "0614141", "12345" and "400".
                case BarCodePrint.EPCT.SGLN195:
                    this.crownComboBox1.SelectedIndex = 15;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    txtbox7 = LableEPC2tagformat.Split(':')[4].Split('.')[3];

                    // The SGLN encoders take no indicator, so crownComboBox6 is later forced to 0.
                    BitArray BitArraySGLN195 = encoding.SGLN195ToBinary(txtbox4, txtbox5, txtbox7,
                        (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArraySGLN195);
                    byte[] aa8 = RensaRelCommon.BitArray2Bytes(BitArraySGLN195);
                    hex = RensaRelCommon.BitArray2HexString(BitArraySGLN195);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 7 uses the 96-bit SGLN encoder. The parsing is identical to the SGLN195
                // case.
                case BarCodePrint.EPCT.SGLN96:
                    this.crownComboBox1.SelectedIndex = 7;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    txtbox7 = LableEPC2tagformat.Split(':')[4].Split('.')[3];

                    BitArray BitArraySGLN96 = encoding.SGLN96ToBinary(txtbox4, txtbox5, txtbox7,
                        (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArraySGLN96);
                    byte[] aa7 = RensaRelCommon.BitArray2Bytes(BitArraySGLN96);
                    hex = RensaRelCommon.BitArray2HexString(BitArraySGLN96);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 9 is GRAI-96's selection. Parts [1], [2] and [3] fill the three text boxes
                // in order.
                case BarCodePrint.EPCT.GRAI96:
                    this.crownComboBox1.SelectedIndex = 9;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    txtbox7 = LableEPC2tagformat.Split(':')[4].Split('.')[3];

                    BitArray BitArrayGRAI96 = encoding.GRAI96ToBinary(txtbox4, txtbox5, txtbox7,
                        (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArrayGRAI96);
                    byte[] aa9 = RensaRelCommon.BitArray2Bytes(BitArrayGRAI96);
                    hex = RensaRelCommon.BitArray2HexString(BitArrayGRAI96);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 16 uses the 170-bit GRAI encoder. Both GRAI encoders take the same
                // GRAIFilterValue cast.
                case BarCodePrint.EPCT.GRAI170:
                    this.crownComboBox1.SelectedIndex = 16;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    txtbox7 = LableEPC2tagformat.Split(':')[4].Split('.')[3];

                    BitArray BitArrayGRAI170 = encoding.GRAI170ToBinary(txtbox4, txtbox5, txtbox7,
                        (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArrayGRAI170);
                    byte[] aa10 = RensaRelCommon.BitArray2Bytes(BitArrayGRAI170);
                    hex = RensaRelCommon.BitArray2HexString(BitArrayGRAI170);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 17 is GIAI-202's selection. Like GSRN, only parts [1] and [2] are read, so
                // txtbox7 comes from the existing text box.
                case BarCodePrint.EPCT.GIAI202:
                    this.crownComboBox1.SelectedIndex = 17;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];

                    // The giai URI cases use only crownTextBox4 and crownTextBox5, so the
                    // carried-over txtbox7 shows up in neither URI.
                    BitArray BitArrayGIAI202 = encoding.GIAI202ToBinary(txtbox4, txtbox5, txtbox7,
                        (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArrayGIAI202);
                    byte[] aa11 = RensaRelCommon.BitArray2Bytes(BitArrayGIAI202);
                    hex = RensaRelCommon.BitArray2HexString(BitArrayGIAI202);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 11 uses the 96-bit GIAI encoder, with the same two-field parsing as
                // GIAI202.
                case BarCodePrint.EPCT.GIAI96:
                    this.crownComboBox1.SelectedIndex = 11;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];

                    BitArray BitArrayGIAI96 = encoding.GIAI96ToBinary(txtbox4, txtbox5, txtbox7,
                        (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArrayGIAI96);
                    byte[] aa12 = RensaRelCommon.BitArray2Bytes(BitArrayGIAI96);
                    hex = RensaRelCommon.BitArray2HexString(BitArrayGIAI96);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // GID has no filter, so its fields start at part [0]. For example,
                // "95100000.12345.400" gives "95100000", "12345" and "400".
                case BarCodePrint.EPCT.GID96:
                    this.crownComboBox1.SelectedIndex = 1;

                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[0];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox7 = LableEPC2tagformat.Split(':')[4].Split('.')[2];

                    // This encoder is the only one here that takes no filter argument.
                    // crownComboBox7 is reset to 0 afterwards, and the gid URI cases never read
                    // it.
                    BitArray BitArrayGID96 = encoding.GID96ToBinary(txtbox4, txtbox5, txtbox7);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArrayGID96);
                    byte[] aa13 = RensaRelCommon.BitArray2Bytes(BitArrayGID96);
                    hex = RensaRelCommon.BitArray2HexString(BitArrayGID96);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox7.SelectedIndex = 0;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 14 is SGTIN-198's selection. It uses the same indicator split and serial
                // position as SGTIN96, with the 198-bit encoder.
                case BarCodePrint.EPCT.SGTIN198:
                    this.crownComboBox1.SelectedIndex = 14;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    indicator = txtbox5.Substring(0, 1);
                    if (txtbox5.Length > 1)
                    {
                        txtbox5 = txtbox5.Substring(1, txtbox5.Length - 1);
                    }
                    else
                    {
                        txtbox5 = "";
                    }
                    txtbox7 = LableEPC2tagformat.Split(':')[4].Split('.')[3];

                    BitArray BitArraySGTIN198 = encoding.SGTIN198ToBinary(txtbox4, txtbox5, indicator, txtbox7,
                        (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArraySGTIN198);
                    byte[] aa14 = RensaRelCommon.BitArray2Bytes(BitArraySGTIN198);
                    hex = RensaRelCommon.BitArray2HexString(BitArraySGTIN198);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    // As in SGTIN96, the indicator digit becomes crownComboBox6's index, which the
                    // sgtin-198 URI cases place before the item reference.
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);

                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 34 is CPI-var's selection. There is no indicator split: indicator is fixed
                // to "0", so crownComboBox6 ends at index 0 through the same Convert call used by
                // the SGTIN cases.
                case BarCodePrint.EPCT.CPIVar:
                    this.crownComboBox1.SelectedIndex = 34;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    indicator = "0";
                    txtbox7 = LableEPC2tagformat.Split(':')[4].Split('.')[3];

                    // The variable-length CPI encoder takes no indicator argument, unlike CPI96.
                    BitArray BitArrayCPIVar = encoding.CPI_varToBinary(txtbox4, txtbox5, txtbox7,
                        (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArrayCPIVar);
                    byte[] aa15 = RensaRelCommon.BitArray2Bytes(BitArrayCPIVar);
                    hex = RensaRelCommon.BitArray2HexString(BitArrayCPIVar);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 23 uses the 96-bit CPI encoder, which receives the fixed "0" as its
                // indicator argument.
                case BarCodePrint.EPCT.CPI96:
                    this.crownComboBox1.SelectedIndex = 23;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    indicator = "0";
                    txtbox7 = LableEPC2tagformat.Split(':')[4].Split('.')[3];

                    BitArray BitArrayCPI96 = encoding.CPI96ToBinary(txtbox4, txtbox5, indicator, txtbox7,
                        (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArrayCPI96);
                    byte[] aa16 = RensaRelCommon.BitArray2Bytes(BitArrayCPI96);
                    hex = RensaRelCommon.BitArray2HexString(BitArrayCPI96);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 24 is SGCN-96's selection, with fields [1], [2] and [3] and no indicator.
                case BarCodePrint.EPCT.SGCN96:
                    this.crownComboBox1.SelectedIndex = 24;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    txtbox7 = LableEPC2tagformat.Split(':')[4].Split('.')[3];

                    BitArray BitArraySGCN96 = encoding.SGCN96ToBinary(txtbox4, txtbox5, txtbox7,
                        (SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArraySGCN96);
                    byte[] aa17 = RensaRelCommon.BitArray2Bytes(BitArraySGCN96);
                    hex = RensaRelCommon.BitArray2HexString(BitArraySGCN96);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 40 selects the adi-var URI text in both switches.
                case BarCodePrint.EPCT.SylaVan:
                    this.crownComboBox1.SelectedIndex = 40;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);

                    // The filter part is parsed a second time as Int32 and assigned to
                    // crownComboBox7 again. The value is the same one set by the line above.
                    int filterindex = Convert.ToInt32(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    this.crownComboBox7.SelectedIndex = filterindex;

                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    txtbox7 = LableEPC2tagformat.Split(':')[4].Split('.')[3];

                    // This scheme is encoded with ADI_varToBinary and ADIFilterValue, and its URIs
                    // use the adi-var prefix.
                    BitArray BitArraySylaVan = encoding.ADI_varToBinary(txtbox4, txtbox5, txtbox7,
                        (ADIFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArraySylaVan);
                    byte[] aa19 = RensaRelCommon.BitArray2Bytes(BitArraySylaVan);
                    hex = RensaRelCommon.BitArray2HexString(BitArraySylaVan);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Index 37 is ITIP-110's selection. The serial is taken from part [4], so part [3]
                // is skipped and never shown.
                case BarCodePrint.EPCT.ITIP110:
                    this.crownComboBox1.SelectedIndex = 37;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    txtbox7 = LableEPC2tagformat.Split(':')[4].Split('.')[4];
                    // Three literal strings are passed between the second field and the serial.
                    // They are not read from the tag, so re-encoding always uses these values.
                    BitArray BitArrayITIP110 = encoding.ITIP110ToBinary(txtbox4, txtbox5, "0", "10", "25", txtbox7,
                        (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArrayITIP110);
                    byte[] aa20 = RensaRelCommon.BitArray2Bytes(BitArrayITIP110);
                    hex = RensaRelCommon.BitArray2HexString(BitArrayITIP110);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                case BarCodePrint.EPCT.ITIP212:
                    // Index 38 is ITIP212's selection, and the URI switches format it with the
                    // itip-212 prefix.
                    this.crownComboBox1.SelectedIndex = 38;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(LableEPC2tagformat.Split(':')[4].Split('.')[0]);
                    txtbox4 = LableEPC2tagformat.Split(':')[4].Split('.')[1];
                    txtbox5 = LableEPC2tagformat.Split(':')[4].Split('.')[2];
                    // As in ITIP110, part [3] is skipped and part [4] becomes txtbox7.
                    txtbox7 = LableEPC2tagformat.Split(':')[4].Split('.')[4];
                    BitArray BitArrayITIP212 = encoding.ITIP212ToBinary(txtbox4, txtbox5, "0", "10", "25", txtbox7,
                        (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                    bitStr = RensaRelCommon.BitArray2BinaryString(BitArrayITIP212);
                    byte[] aa21 = RensaRelCommon.BitArray2Bytes(BitArrayITIP212);
                    hex = RensaRelCommon.BitArray2HexString(BitArrayITIP212);

                    this.crownTextBox4.Text = txtbox4;
                    this.crownTextBox5.Text = txtbox5;
                    this.crownTextBox7.Text = txtbox7;

                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = hex;
                    this.crownTextBox10.Text = bitStr;
                    break;
                // Plus schemes are neither parsed nor re-encoded. Only the scheme index and the
                // raw hex are set. crownTextBox4, crownTextBox5, crownTextBox7, crownTextBox10 and
                // both crownComboBox6 and crownComboBox7 keep their previous content, and the URI
                // switches use the decoder strings instead.
                case BarCodePrint.EPCT.CPIPlus:
                    this.crownComboBox1.SelectedIndex = 35;
                    this.crownTextBox9.Text = epc;
                    break;
                // Index 29. Its URI cases copy both decoder strings.
                case BarCodePrint.EPCT.GRAIPlus:
                    this.crownComboBox1.SelectedIndex = 29;
                    this.crownTextBox9.Text = epc;
                    break;
                // Index 28. Same handling as the other Plus schemes.
                case BarCodePrint.EPCT.SGLNPlus:
                    this.crownComboBox1.SelectedIndex = 28;
                    this.crownTextBox9.Text = epc;
                    break;
                // Index 39. Both URI switches copy the decoder strings for it.
                case BarCodePrint.EPCT.ITIPPlus:
                    this.crownComboBox1.SelectedIndex = 39;
                    this.crownTextBox9.Text = epc;
                    break;
                // Index 31.
                case BarCodePrint.EPCT.GSRNPlus:
                    this.crownComboBox1.SelectedIndex = 31;
                    this.crownTextBox9.Text = epc;
                    break;
                // Index 32.
                case BarCodePrint.EPCT.GSRNPPlus:
                    this.crownComboBox1.SelectedIndex = 32;
                    this.crownTextBox9.Text = epc;
                    break;
                // Index 33. Only the first URI switch has a case for it.
                case BarCodePrint.EPCT.GDTIPlus:
                    this.crownComboBox1.SelectedIndex = 33;
                    this.crownTextBox9.Text = epc;
                    break;
                // SGTINPlus clears crownCheckBox2 and SGTINPlusPlus sets it. Every other case
                // leaves that box as it was.
                case BarCodePrint.EPCT.SGTINPlus:
                    this.crownComboBox1.SelectedIndex = 25;
                    this.crownTextBox9.Text = epc;

                    this.crownCheckBox2.Checked = false;
                    break;
                // Index 36.
                case BarCodePrint.EPCT.SGCNPlus:
                    this.crownComboBox1.SelectedIndex = 36;
                    this.crownTextBox9.Text = epc;
                    break;
                // Index 27.
                case BarCodePrint.EPCT.SSCCPlus:
                    this.crownComboBox1.SelectedIndex = 27;
                    this.crownTextBox9.Text = epc;
                    break;
                // Index 30.
                case BarCodePrint.EPCT.GIAIPlus:
                    this.crownComboBox1.SelectedIndex = 30;
                    this.crownTextBox9.Text = epc;
                    break;
                // Index 26.
                case BarCodePrint.EPCT.DSGTINPlus:
                    this.crownComboBox1.SelectedIndex = 26;
                    this.crownTextBox9.Text = epc;
                    break;
                // Index 41 has no case in either URI switch, so its pureUri and tagUri stay empty.
                case BarCodePrint.EPCT.SGTINPlusPlus:
                    this.crownComboBox1.SelectedIndex = 41;
                    this.crownTextBox9.Text = epc;

                    this.crownCheckBox2.Checked = true;
                    break;
            }
            // pureUri is the identity-URI line and tagUri is the tag-URI line. Both are built from the
            // form controls, not from the decoder output, so they reflect the values after
            // re-encoding.
            string pureUri = ""; //URL
            // Both strings start empty, so any index that neither switch handles shows empty first
            // and last lines in crownTextBox3.
            string tagUri = ""; //标签格式
            int typeindex;
            // The index is read back from the combo. It is the value a scheme case just set, or
            // the user's current choice when no case matched.
            typeindex = this.crownComboBox1.SelectedIndex;
            // Fixed-layout indices build pureUri from the text boxes. Plus indices copy the
            // decoder strings, and for those this switch also sets tagUri.
            switch (typeindex)
            {
                case 1:
                    // The gid identity URI has three dot-joined parts and no filter.
                    pureUri = "urn:epc:id:gid:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 2:
                    // Index 2 builds the same text as index 3. The indicator combo's index is
                    // concatenated as a number string directly before the item reference, so 8 and
                    // "12345" give "812345".
                    pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + '.' +
                           crownComboBox6.SelectedIndex + crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 3:
                    pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + '.' +
                           crownComboBox6.SelectedIndex + crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 14:
                    pureUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + '.' +
                           crownComboBox6.SelectedIndex + crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 4:
                    // The sscc identity URI has no serial part: the indicator index and
                    // crownTextBox5 are joined as one field.
                    pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + '.' +
                           crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:
                    pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + '.' +
                           crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 6:
                    pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 7:
                    pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 15:
                    pureUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 8:
                    pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 9:
                    pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 16:
                    pureUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 10:
                    // The giai identity URI uses two fields and omits crownTextBox7.
                    pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text;
                    break;
                case 11:
                    pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text;
                    break;
                case 17:
                    pureUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod URIs join crownTextBox4 and crownTextBox7 and skip crownTextBox5.
                    // No DeCoding case sets index 12 or 13, so these texts come from whatever the
                    // user entered.
                    pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 13:
                    pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 18:
                    pureUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 19:
                    pureUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 20:
                    pureUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 21:
                    // gsrn-96 and gsrnp-96 use two fields, so the carried-over crownTextBox7 is
                    // not shown.
                    pureUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text;
                    break;
                case 22:
                    pureUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text;
                    break;
                case 23:
                    pureUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 24:
                    pureUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 25:
                    // For Plus indices, pureUri gets the decoder's pure string and tagUri the
                    // tag-format string. The second switch may overwrite both.
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 26:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 27:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 28:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 29:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 30:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 31:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 32:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 33:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 34:
                    // This case sets only pureUri. tagUri for index 34 is built in the second
                    // switch.
                    pureUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 35:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 36:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 38:
                    // In the identity URI, 1025 is appended as a literal between crownTextBox5 and
                    // crownTextBox7, in place of the fixed piece and total values used when
                    // encoding. Index 38 is labelled itip-212 and index 37 itip-110.
                    pureUri = "urn:epc:id:itip-212:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + 1025 + crownTextBox7.Text;
                    break;
                case 37:
                    pureUri = "urn:epc:id:itip-110:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + 1025 + crownTextBox7.Text;
                    break;
                case 39:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 40:
                    // adi-var joins three fields with dots and no filter.
                    pureUri = "urn:epc:id:adi-var:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' + crownTextBox7.Text;
                    break;
                // Index 41, index 0, or an index outside the listed cases leaves both strings as
                // they were.
                default:
                    break;
            }

            // Nothing between the two switches changes crownComboBox1, so both switches see the
            // same index.
            typeindex = this.crownComboBox1.SelectedIndex;
            switch (typeindex)
            {
                case 1:
                    // The gid tag URI, like the identity URI, carries no filter, and it uses the
                    // gid-96 prefix.
                    tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 2:
                    // Tag URIs put crownComboBox7's index first as the filter. For example, filter
                    // 3, indicator 8 and the fields above give
                    // "urn:epc:tag:sgtin-96:3.0614141.812345.6789".
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownComboBox6.SelectedIndex + crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 3:
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownComboBox6.SelectedIndex + crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 14:
                    tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownComboBox6.SelectedIndex + crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 4:
                    // The sscc tag URI adds the filter but still has no serial part.
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 6:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 7:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 15:
                    tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 8:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 9:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 16:
                    tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 10:
                    // The giai tag URIs put the filter before two fields, with no crownTextBox7.
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text;
                    break;
                case 11:
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text;
                    break;
                case 17:
                    tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod tag URI has no filter part, unlike the other fixed-layout tag
                    // URIs.
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 13:
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 18:
                    tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 19:
                    tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 20:
                    tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 21:
                    // The gsrn tag URIs have the filter and two fields.
                    tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text;
                    break;
                case 22:
                    tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text;
                    break;
                case 23:
                    tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 24:
                    tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 25:
                    // For index 25 the second switch swaps the two strings, so pureUri holds the tag
                    // format and tagUri holds the pure identity, the opposite of the first switch.
                    // Indices 33, 40 and 41 are absent here, so 33 and 41 keep what the first
                    // switch set, or an empty string.
                    pureUri = LableEPC2tagformat;
                    tagUri = LableEPC2purels;
                    break;
                // Indices 26 to 32, 35, 36 and 39 assign the same pair as the first switch, so
                // their final strings do not change here.
                case 26:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 27:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 28:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 29:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 30:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 31:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 32:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                // Only tagUri is set, so index 34 keeps the identity URI built by the first
                // switch.
                case 34:
                    tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' +
                           crownTextBox7.Text;
                    break;
                case 35:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 36:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                case 37:
                    // The filter index is written once. Index 37 gives an itip-110 and index 38
                    // an itip-212 tag URI.
                    tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + 1025 + crownTextBox7.Text;
                    break;
                case 38:
                    tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + '.' + crownTextBox4.Text + '.' +
                           crownTextBox5.Text + 1025 + crownTextBox7.Text;
                    break;
                case 39:
                    pureUri = LableEPC2purels;
                    tagUri = LableEPC2tagformat;
                    break;
                // The adi-var tag URI puts the filter before three dot-joined fields.
                case 40:
                    tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + '.' +
                           crownTextBox4.Text + '.' +
                           crownTextBox5.Text + '.' + crownTextBox7.Text;
                    break;
                // An unmatched index keeps whatever the first switch produced. For index 41 both
                // strings are still empty.
                default:
                    break;
            }

            // Writes three lines: pureUri, the decoder's pure string, then tagUri. For index 25
            // this reads tag format, pure string, pure string. For a fixed-layout scheme, the
            // middle line lets the decoder's text be compared with URIs rebuilt from the
            // re-encoded fields.
            crownTextBox3.Text = pureUri + Environment.NewLine + LableEPC2purels + Environment.NewLine + tagUri;
        }
    }
}
