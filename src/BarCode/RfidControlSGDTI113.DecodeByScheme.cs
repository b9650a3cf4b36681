/*
 * Decodes one EPC hex string under a given scheme and loads the result into this form's controls.
 * The bytes are decoded into two strings. For the structured schemes, the dotted fields of the
 * tag-format string fill the company, item and serial boxes and the filter and indicator lists,
 * and are then re-encoded so the hex and binary boxes show that encoding. For the "Plus" schemes
 * only the scheme list and the hex box change. Two later switches read the scheme list back and
 * build both URI lines from the boxes, so they must run after the first switch.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlSGDTI113 : LostForm
    {
        /// <summary>
        /// Takes epc as the hex text to decode and ePCT as the scheme to decode it under, and
        /// returns nothing: every result lands in controls. Nothing in the method catches an
        /// exception. A bad split index, a failed number conversion or a rejected list assignment
        /// ends it part way, and the controls already written keep their new values.
        /// </summary>
        private void DeCoding(string epc, EPCT ePCT)
        {
            // A new decoder is created on each call and used only for the two decode calls that
            // follow.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // The same byte array feeds both decodings, so the tag-format string and epcUri always
            // describe the same input.
            byte[] epcBytes = HexString2Bytes(epc);
            // tagFormat is the tag-format form of the code; the structured schemes below parse every
            // field out of it.
            string tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes, ePCT);
            // epcUri is the second decoded form. Only the "Plus" schemes use it, shown as-is in the
            // URI box.
            string epcUri = rensaRelBinaryDecoding.DeCoding(epcBytes, ePCT);
            // The encoder turns the parsed fields back into bits. Only the structured cases call
            // it; the Plus cases and an unmatched scheme never touch it.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // binaryStr and hexStr stay empty outside the structured cases. Those other paths
            // never write them to a box, so the binary box keeps its earlier text there.
            string binaryStr = "";
            string hexStr = "";
            // These three locals start as the current box contents. Each case overwrites only the
            // fields it parses, and all three are written back to the boxes. A field a scheme does
            // not parse therefore carries over from whatever was on screen before the call.
            string company = crownTextBox4.Text;
            string item = crownTextBox5.Text;
            string serNo = crownTextBox7.Text;
            // This is the current indicator choice, used as the default for indicator. The schemes
            // that carry an indicator digit replace it with the digit parsed from the tag.
            int comboIndex = crownComboBox6.SelectedIndex;
            string indicator = comboIndex.ToString();
            // Each structured case runs the same steps in the same order: select the scheme's list
            // position, set the filter list from the first dotted field, parse the remaining
            // fields, encode, then fill the boxes. The filter list is set before encoding because
            // the encoder reads the filter back from crownComboBox7.SelectedIndex, not from the
            // parsed text.
            switch (ePCT)
            {
                case EPCT.GDTI174:
                    {
                        // Position 20 is the entry the two URI switches below map to gdti-174.
                        // Every list position chosen here has to agree with those switches, or the
                        // URI lines will be built for the wrong scheme.
                        crownComboBox1.SelectedIndex = 20;
                        // The fifth colon piece of tagFormat is split on dots, and the first
                        // dotted field is the filter. For a fifth piece of "2.0123456.789.55" this
                        // gives filter 2, company "0123456", item "789" and serial "55". Too few
                        // pieces throws IndexOutOfRangeException, and a non-numeric filter makes
                        // Convert.ToInt16 throw FormatException.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        // Each field splits tagFormat again from the start. The fields stay text,
                        // so leading zeros such as those in "0123456" reach the boxes and the
                        // encoder unchanged.
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        serNo = tagFormat.Split(':')[4].Split('.')[3];
                        // Casting the list position to the filter enum yields the enum value with
                        // the same number. The filter list's order must therefore follow that
                        // enum's numbering for the encoder to receive the filter that was parsed.
                        BitArray binary4 = rensaRelBinaryEncoding.GDTI174ToBinary(company, item, serNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        // The binary and hex strings both come from the same BitArray, so the two
                        // boxes always show one encoding.
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary4);
                        RensaRelCommon.BitArray2Bytes(binary4);
                        hexStr = RensaRelCommon.BitArray2HexString(binary4);
                        // The boxes are written only after encoding. The URI switches below read
                        // these parsed values, not text the user typed before the call.
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        // GDTI carries no indicator digit, so the indicator list goes back to its
                        // first entry.
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.GDTI113:
                    {
                        // This case matches the gdti-174 one in layout. Only list position 19,
                        // which maps to gdti-113 below, and the encoder differ.
                        crownComboBox1.SelectedIndex = 19;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        serNo = tagFormat.Split(':')[4].Split('.')[3];
                        BitArray binary3 = rensaRelBinaryEncoding.GDTI113ToBinary(company, item, serNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary3);
                        RensaRelCommon.BitArray2Bytes(binary3);
                        hexStr = RensaRelCommon.BitArray2HexString(binary3);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.GDTI96:
                    {
                        // Position 18 is gdti-96 in the URI switches. The four dotted fields are
                        // read exactly as in the other GDTI cases.
                        crownComboBox1.SelectedIndex = 18;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        serNo = tagFormat.Split(':')[4].Split('.')[3];
                        BitArray binary2 = rensaRelBinaryEncoding.GDTI96ToBinary(company, item, serNo, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary2);
                        RensaRelCommon.BitArray2Bytes(binary2);
                        hexStr = RensaRelCommon.BitArray2HexString(binary2);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.GSRN96:
                    {
                        // Position 21 maps to gsrn-96 below. Those URI lines carry only the
                        // company box and the item box, matching the two fields parsed here after
                        // the filter.
                        crownComboBox1.SelectedIndex = 21;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        // Only two fields are parsed after the filter here. serNo keeps the box's
                        // prior value and is passed to the encoder and written back to
                        // crownTextBox7.
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        BitArray binary5 = rensaRelBinaryEncoding.GSRN96ToBinary(company, item, serNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary5);
                        RensaRelCommon.BitArray2Bytes(binary5);
                        hexStr = RensaRelCommon.BitArray2HexString(binary5);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.GSRNP96:
                    {
                        // Position 22 maps to gsrnp-96 in the URI switches.
                        crownComboBox1.SelectedIndex = 22;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        // As in the GSRN96 case, serNo is still the text read from crownTextBox7
                        // on entry. This case differs only in its list position and in calling
                        // GSRNPToBinary.
                        BitArray binary8 = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary8);
                        RensaRelCommon.BitArray2Bytes(binary8);
                        hexStr = RensaRelCommon.BitArray2HexString(binary8);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.SGTIN96:
                    {
                        // Position 3 is one of two list entries (2 and 3) that build identical
                        // sgtin-96 URI lines below.
                        crownComboBox1.SelectedIndex = 3;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        // The first character of the second field is taken as the indicator digit
                        // and the rest as the item. "712345" gives indicator "7" and item "12345",
                        // while a one-character field such as "7" leaves item empty. An empty
                        // field makes Substring(0, 1) throw ArgumentOutOfRangeException.
                        indicator = item.Substring(0, 1);
                        if (item.Length > 1)
                        {
                            item = item.Substring(1, item.Length - 1);
                        }
                        else
                        {
                            item = "";
                        }
                        serNo = tagFormat.Split(':')[4].Split('.')[3];
                        // SGTIN passes the indicator as its own argument, so the encoder gets the
                        // item without its leading digit.
                        BitArray binary13 = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary13);
                        RensaRelCommon.BitArray2Bytes(binary13);
                        hexStr = RensaRelCommon.BitArray2HexString(binary13);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        // The indicator digit becomes the indicator list position, so "7" selects
                        // entry 7. A non-digit throws FormatException. The list needs at least one
                        // more entry than the largest digit that can appear.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.SSCC96:
                    {
                        // Position 5 is one of two entries (4 and 5) mapped to sscc-96 below.
                        // Those lines end with the indicator and item and print no serial.
                        crownComboBox1.SelectedIndex = 5;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        // The indicator is split off exactly as in the SGTIN cases. The same
                        // empty-field exception applies.
                        indicator = item.Substring(0, 1);
                        if (item.Length > 1)
                        {
                            item = item.Substring(1, item.Length - 1);
                        }
                        else
                        {
                            item = "";
                        }
                        // SSCC has no fourth piece parsed, so serNo keeps the prior box value.
                        BitArray binary11 = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, indicator, serNo, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary11);
                        RensaRelCommon.BitArray2Bytes(binary11);
                        hexStr = RensaRelCommon.BitArray2HexString(binary11);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        // Unlike the GDTI, GRAI and GIAI cases, the indicator list is set from the
                        // parsed digit here instead of being reset to 0.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.SGLN195:
                    {
                        // Position 15 maps to sgln-195 in the URI switches. Its fields are read
                        // like the sgln-96 case's.
                        crownComboBox1.SelectedIndex = 15;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        serNo = tagFormat.Split(':')[4].Split('.')[3];
                        // SGLN195ToBinary and SGLN96ToBinary take the same arguments. The encoder
                        // is chosen by ePCT, not by the list position.
                        BitArray binary7 = rensaRelBinaryEncoding.SGLN195ToBinary(company, item, serNo, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary7);
                        RensaRelCommon.BitArray2Bytes(binary7);
                        hexStr = RensaRelCommon.BitArray2HexString(binary7);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.SGLN96:
                    {
                        // Position 7 is one of two entries (6 and 7) that build identical sgln-96
                        // URI lines below.
                        crownComboBox1.SelectedIndex = 7;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        serNo = tagFormat.Split(':')[4].Split('.')[3];
                        BitArray binary6 = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, serNo, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary6);
                        RensaRelCommon.BitArray2Bytes(binary6);
                        hexStr = RensaRelCommon.BitArray2HexString(binary6);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.GRAI96:
                    {
                        // Position 9 is one of two entries (8 and 9) mapped to grai-96 below.
                        crownComboBox1.SelectedIndex = 9;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        serNo = tagFormat.Split(':')[4].Split('.')[3];
                        BitArray binary18 = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, serNo, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary18);
                        RensaRelCommon.BitArray2Bytes(binary18);
                        hexStr = RensaRelCommon.BitArray2HexString(binary18);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.GRAI170:
                    {
                        // Position 16 maps to grai-170. Its fields are read exactly like the
                        // grai-96 case's.
                        crownComboBox1.SelectedIndex = 16;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        serNo = tagFormat.Split(':')[4].Split('.')[3];
                        BitArray binary16 = rensaRelBinaryEncoding.GRAI170ToBinary(company, item, serNo, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary16);
                        RensaRelCommon.BitArray2Bytes(binary16);
                        hexStr = RensaRelCommon.BitArray2HexString(binary16);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.GIAI202:
                    {
                        // Position 17 maps to giai-202 below, whose URI lines contain only the
                        // company box and the item box.
                        crownComboBox1.SelectedIndex = 17;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        // GIAI parses only company prefix and asset reference after the filter.
                        // serNo keeps the box's prior value.
                        BitArray binary15 = rensaRelBinaryEncoding.GIAI202ToBinary(company, item, serNo, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary15);
                        RensaRelCommon.BitArray2Bytes(binary15);
                        hexStr = RensaRelCommon.BitArray2HexString(binary15);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.GIAI96:
                    {
                        // Position 11 is one of two entries (10 and 11) mapped to giai-96 below.
                        crownComboBox1.SelectedIndex = 11;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        // As in the giai-202 case, serNo is the text crownTextBox7 held on entry.
                        // Only two fields follow the filter.
                        BitArray binary14 = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, serNo, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary14);
                        RensaRelCommon.BitArray2Bytes(binary14);
                        hexStr = RensaRelCommon.BitArray2HexString(binary14);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.GID96:
                    {
                        // Position 1 maps to gid in the identity line and to gid-96 in the tag
                        // line.
                        crownComboBox1.SelectedIndex = 1;
                        // GID has no filter field, so its fields start at dotted index 0. For
                        // "100.200.300", company is "100", item "200" and serial "300".
                        company = tagFormat.Split(':')[4].Split('.')[0];
                        item = tagFormat.Split(':')[4].Split('.')[1];
                        serNo = tagFormat.Split(':')[4].Split('.')[2];
                        // No filter argument is passed, so crownComboBox7 plays no part in this
                        // encoding.
                        BitArray binary12 = rensaRelBinaryEncoding.GID96ToBinary(company, item, serNo);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary12);
                        RensaRelCommon.BitArray2Bytes(binary12);
                        hexStr = RensaRelCommon.BitArray2HexString(binary12);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        // The filter list is reset to 0 after encoding. Neither GID96ToBinary nor
                        // the gid URI lines use it, so its value only matters for what the list
                        // shows.
                        crownComboBox7.SelectedIndex = 0;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.SGTIN198:
                    {
                        // Position 14 maps to sgtin-198 below, with the same field order as
                        // sgtin-96.
                        crownComboBox1.SelectedIndex = 14;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        indicator = item.Substring(0, 1);
                        if (item.Length > 1)
                        {
                            item = item.Substring(1, item.Length - 1);
                        }
                        else
                        {
                            item = "";
                        }
                        serNo = tagFormat.Split(':')[4].Split('.')[3];
                        // The split and the arguments match the SGTIN96 case; only the encoder
                        // differs.
                        BitArray binary17 = rensaRelBinaryEncoding.SGTIN198ToBinary(company, item, indicator, serNo, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary17);
                        RensaRelCommon.BitArray2Bytes(binary17);
                        hexStr = RensaRelCommon.BitArray2HexString(binary17);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.CPIVar:
                    {
                        // Position 34 is the variable-length CPI entry. Unlike the other
                        // Plus-style CPI entry at 35, its URI lines are built from the boxes.
                        crownComboBox1.SelectedIndex = 34;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        // CPI has no indicator digit in its fields. indicator is fixed at "0",
                        // which selects the first indicator entry, and CPI_varToBinary is not
                        // given it.
                        indicator = "0";
                        serNo = tagFormat.Split(':')[4].Split('.')[3];
                        BitArray binary9 = rensaRelBinaryEncoding.CPI_varToBinary(company, item, serNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary9);
                        RensaRelCommon.BitArray2Bytes(binary9);
                        hexStr = RensaRelCommon.BitArray2HexString(binary9);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.CPI96:
                    {
                        // Position 23 maps to cpi-96 in the URI switches.
                        crownComboBox1.SelectedIndex = 23;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        indicator = "0";
                        serNo = tagFormat.Split(':')[4].Split('.')[3];
                        // Unlike the variable-length CPI case, CPI96ToBinary does take an
                        // indicator argument, and here it is always "0".
                        BitArray binary10 = rensaRelBinaryEncoding.CPI96ToBinary(company, item, indicator, serNo, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary10);
                        RensaRelCommon.BitArray2Bytes(binary10);
                        hexStr = RensaRelCommon.BitArray2HexString(binary10);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.SGCN96:
                    {
                        // Position 24 maps to sgcn-96, and its four dotted fields are read like
                        // the GDTI ones.
                        crownComboBox1.SelectedIndex = 24;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        serNo = tagFormat.Split(':')[4].Split('.')[3];
                        BitArray binary19 = rensaRelBinaryEncoding.SGCN96ToBinary(company, item, serNo, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary19);
                        RensaRelCommon.BitArray2Bytes(binary19);
                        hexStr = RensaRelCommon.BitArray2HexString(binary19);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.SylaVan:
                    {
                        // Position 40 maps to adi-var in the URI switches, and this case encodes
                        // with ADI_varToBinary.
                        crownComboBox1.SelectedIndex = 40;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        // The filter field is parsed again as Int32 and assigned a second time.
                        // Either way the list ends at the first dotted field's value, and that is
                        // what the encoder reads.
                        int selectedIndex = Convert.ToInt32(tagFormat.Split(':')[4].Split('.')[0]);
                        crownComboBox7.SelectedIndex = selectedIndex;
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        serNo = tagFormat.Split(':')[4].Split('.')[3];
                        BitArray binary = rensaRelBinaryEncoding.ADI_varToBinary(company, item, serNo, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary);
                        RensaRelCommon.BitArray2Bytes(binary);
                        hexStr = RensaRelCommon.BitArray2HexString(binary);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.ITIP110:
                    {
                        // Position 37 maps to itip-110 below.
                        crownComboBox1.SelectedIndex = 37;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        // The serial is taken from dotted index 4, and index 3 is not read. For
                        // "1.111.222.333.444", company is "111", item "222" and serial "444".
                        serNo = tagFormat.Split(':')[4].Split('.')[4];
                        // The strings "0", "10" and "25" are literals, not parsed values, so every
                        // ITIP110 encoding made here uses them.
                        BitArray binary21 = rensaRelBinaryEncoding.ITIP110ToBinary(company, item, "0", "10", "25", serNo, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary21);
                        RensaRelCommon.BitArray2Bytes(binary21);
                        hexStr = RensaRelCommon.BitArray2HexString(binary21);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                case EPCT.ITIP212:
                    {
                        // Position 38 maps to itip-212 and reads its fields like the itip-110
                        // case.
                        crownComboBox1.SelectedIndex = 38;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                        company = tagFormat.Split(':')[4].Split('.')[1];
                        item = tagFormat.Split(':')[4].Split('.')[2];
                        serNo = tagFormat.Split(':')[4].Split('.')[4];
                        // The same three literal strings are passed as in the itip-110 case.
                        BitArray binary20 = rensaRelBinaryEncoding.ITIP212ToBinary(company, item, "0", "10", "25", serNo, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binaryStr = RensaRelCommon.BitArray2BinaryString(binary20);
                        RensaRelCommon.BitArray2Bytes(binary20);
                        hexStr = RensaRelCommon.BitArray2HexString(binary20);
                        crownTextBox4.Text = company;
                        crownTextBox5.Text = item;
                        crownTextBox7.Text = serNo;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexStr;
                        crownTextBox10.Text = binaryStr;
                        break;
                    }
                // Each Plus case changes only the scheme list and the hex box, which gets the epc
                // argument as passed, not a re-encoding. The company, item and serial boxes, the
                // filter and indicator lists and the binary box keep their earlier contents. The
                // URI lines for these positions come from the decoded strings, not the boxes.
                case EPCT.CPIPlus:
                    crownComboBox1.SelectedIndex = 35;
                    crownTextBox9.Text = epc;
                    break;
                // Position 29 is one of the Plus entries that both URI switches fill from epcUri
                // and tagFormat.
                case EPCT.GRAIPlus:
                    crownComboBox1.SelectedIndex = 29;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SGLNPlus:
                    crownComboBox1.SelectedIndex = 28;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.ITIPPlus:
                    crownComboBox1.SelectedIndex = 39;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GSRNPlus:
                    crownComboBox1.SelectedIndex = 31;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GSRNPPlus:
                    crownComboBox1.SelectedIndex = 32;
                    crownTextBox9.Text = epc;
                    break;
                // Position 33 has a case only in the identity switch below. Its lines are set
                // there and left alone by the tag switch.
                case EPCT.GDTIPlus:
                    crownComboBox1.SelectedIndex = 33;
                    crownTextBox9.Text = epc;
                    break;
                // Position 25 is the one Plus entry whose two lines are swapped in the tag switch
                // below.
                case EPCT.SGTINPlus:
                    crownComboBox1.SelectedIndex = 25;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SGCNPlus:
                    crownComboBox1.SelectedIndex = 36;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SSCCPlus:
                    crownComboBox1.SelectedIndex = 27;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GIAIPlus:
                    crownComboBox1.SelectedIndex = 30;
                    crownTextBox9.Text = epc;
                    break;
                // Position 26, like 25, sits just after the structured SGCN entry at 24 in the
                // list.
                case EPCT.DSGTINPlus:
                    crownComboBox1.SelectedIndex = 26;
                    crownTextBox9.Text = epc;
                    break;
            }
            // idUri is the identity URI, without the filter. tagUri is the tag URI, with the
            // filter. Both start empty, so a list position matched by neither switch shows just a
            // line break.
            string idUri = "";
            string tagUri = "";
            // The scheme list is read back instead of switching on ePCT. When ePCT matched no case
            // above, the lines are built for whatever position the list already showed, from
            // whatever the boxes held.
            comboIndex = crownComboBox1.SelectedIndex;
            // Positions 2, 4, 6, 8, 10, 12 and 13 are never chosen by the first switch. They are
            // reached only when ePCT matched none of its cases and the list was already at one of
            // them.
            switch (comboIndex)
            {
                case 1:
                    // The identity line joins the three boxes with dots and no filter. With 100,
                    // 200 and 300 in the boxes it reads urn:epc:id:gid:100.200.300.
                    idUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // The indicator list position is an int, so concatenation prints it as a digit
                    // directly before the item text. Company 0123456, indicator 7, item 12345 and
                    // serial 55 give urn:epc:id:sgtin-96:0123456.712345.55.
                    idUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    idUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    // The sgtin-198 identity line uses the same layout as the sgtin-96 ones.
                    idUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // No serial is printed: the company, a dot, then the indicator digit run
                    // straight into the item text, e.g. 0123456.712345.
                    idUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:
                    idUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 6:
                    // SGLN identity lines join company, item box and serial box with dots.
                    // Positions 6, 7 and 15 differ only in the scheme name.
                    idUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    idUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    idUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    // GRAI identity lines have the same three-part shape as SGLN.
                    idUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    idUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    idUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    // GIAI identity lines print just the company and the item box, matching the
                    // two fields those cases parse.
                    idUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    idUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    idUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // usdod lines use the company and serial boxes and skip the item box entirely.
                    idUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    idUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    // The GDTI identity lines for positions 18, 19 and 20 differ only in the
                    // scheme name.
                    idUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    idUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    idUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // The gsrn-96 and gsrnp-96 identity lines print only the company and item
                    // boxes.
                    idUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    idUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    // The indicator list is not printed for CPI, though the first switch set it to
                    // 0.
                    idUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    // sgcn-96 uses the three-part layout, and the serial here came from dotted
                    // index 3.
                    idUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // For "Plus" positions the identity line is epcUri and the tag line is tagFormat.
                    // Some of these positions are set again in the next switch.
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 26:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 27:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 28:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 29:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 30:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 31:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 32:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 33:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 34:
                    // Position 34 builds its identity line from the boxes like the fixed-length
                    // schemes, so no tag URI is set here and the next switch supplies it.
                    idUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 36:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 38:
                    // Company prefix, then the item field with "1025" and the serial appended.
                    idUri = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 37:
                    // Built the same way as position 38, with only the scheme name differing.
                    idUri = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 40:
                    // The adi-var identity line uses the three boxes in the same order the SylaVan
                    // case filled them.
                    idUri = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
            }
            // Nothing runs between the two switches, so this reads the same position as the
            // previous pass.
            comboIndex = crownComboBox1.SelectedIndex;
            // This pass sets tagUri for the box-built positions and leaves idUri from the previous
            // pass. For most decoded-string positions it assigns both lines again.
            switch (comboIndex)
            {
                case 1:
                    // The gid tag line, like the identity line, contains no filter.
                    tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // The filter list position comes first, then the same text as the identity
                    // line. Filter 3 with the earlier example gives
                    // urn:epc:tag:sgtin-96:3.0123456.712345.55.
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // sscc tag lines put the filter first, then company, then indicator and item
                    // run together, and no serial.
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 6:
                    // SGLN tag lines are the identity layout with the filter digit and a dot in
                    // front.
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    // GRAI tag lines follow the SGLN pattern: filter, company, item box, serial
                    // box.
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    // GIAI tag lines carry the filter, company and item box only.
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod tag line prints no filter, and like its identity line it skips the
                    // item box.
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    // The GDTI tag lines have the filter plus the three boxes, and the three
                    // positions differ only in the scheme name.
                    tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // GSRN tag lines stop after the item box, so the serial box carried over from
                    // the previous decode never reaches them.
                    tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    // The cpi-96 tag line prints the filter but not the indicator.
                    tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // This position is the only "Plus" one where the tag-format string goes to the
                    // first line and epcUri to the second, reversing what the previous switch set.
                    idUri = tagFormat;
                    tagUri = epcUri;
                    break;
                case 26:
                    // Positions 26 to 32, 35, 36 and 39 get the same pair as in the previous pass,
                    // so their result is unchanged. Position 33 has no case here and keeps the
                    // previous pass's values.
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 27:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 28:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 29:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 30:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 31:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 32:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 34:
                    // The tag line for position 34 is built from the boxes with the filter digit
                    // first, completing the identity line set in the previous pass.
                    tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 36:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 37:
                    // The filter index is printed once, then the company prefix, the item with
                    // "1025", and the serial.
                    tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    // The itip-212 tag line inserts the same "1025" text as the identity line,
                    // after the filter and company.
                    tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    idUri = epcUri;
                    tagUri = tagFormat;
                    break;
                case 40:
                    // The adi-var tag line prints the filter list position that the SylaVan case
                    // set from the first dotted field.
                    tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
            }
            // The box gets the identity line, Environment.NewLine, then the tag line. Its text is
            // replaced rather than appended to, so nothing from an earlier decode remains here.
            crownTextBox3.Text = idUri + Environment.NewLine + tagUri;
        }
    }
}
