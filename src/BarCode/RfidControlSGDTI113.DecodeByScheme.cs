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
        /// Decodes a tag's hex code for the given scheme, re-encodes its fields, and fills the form
        /// with the scheme choice, filter, field boxes, hex, binary and the two URI lines. The hex
        /// must be whole bytes for HexString2Bytes. Every field read below comes from the
        /// tag-format string. It is split on ':' and the fifth piece, index 4, is split on '.'. For
        /// example "urn:epc:tag:sgtin-96:3.0614141.812345.6789" gives the pieces "3", "0614141",
        /// "812345" and "6789". If a piece is missing the Split indexing throws
        /// IndexOutOfRangeException. A non-numeric filter makes Convert throw FormatException.
        /// Neither is caught here, so the form may be left half filled.
        /// </summary>
        private void DeCoding(string epc, EPCT ePCT)
        {
            RensaRelBinaryDecoding deCoding = new RensaRelBinaryDecoding();
            byte[] array = HexString2Bytes(epc);
            // text is the tag-format form of the code; the structured schemes below parse every
            // field out of it.
            string text = deCoding.DeCoding2TagFormat(array, ePCT);
            // text2 is the second decoded form. Only the "Plus" schemes use it, shown as-is in the
            // URI box.
            string text2 = deCoding.DeCoding(array, ePCT);
            RensaRelBinaryEncoding encoding = new RensaRelBinaryEncoding();
            string text3 = "";
            string text4 = "";
            // These three start from what the boxes already hold. A scheme that does not parse one
            // of them re-encodes and writes back the box's current value unchanged.
            string text5 = crownTextBox4.Text;
            string text6 = crownTextBox5.Text;
            string text7 = crownTextBox7.Text;
            // This is the current indicator choice, used as the default for text10. The schemes
            // that carry an indicator digit replace it with the digit parsed from the tag.
            int num = crownComboBox6.SelectedIndex;
            string text10 = num.ToString();
            // The first switch sets crownComboBox1 to the form's list position for the scheme. The
            // second and third switches key off that position, not ePCT, so they must run after
            // this one. An ePCT with no case here leaves crownComboBox1 as it was, and the URI
            // switches then follow whatever scheme was already selected.
            switch (ePCT)
            {
                case EPCT.GDTI174:
                    {
                        // These list positions must match the item order in crownComboBox1 and the
                        // case numbers in both URI switches below. Reordering the list means
                        // updating all three.
                        crownComboBox1.SelectedIndex = 20;
                        // The first dotted piece is the filter value. It becomes the combo index,
                        // so it must be within the combo's item count or SelectedIndex throws
                        // ArgumentOutOfRangeException. The encoder below then reads it back from
                        // the combo and casts it to the scheme's filter enum.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        text7 = text.Split(':')[4].Split('.')[3];
                        // The encoder is fed the parsed fields rather than the original bytes, so
                        // the hex and binary boxes show a re-encoding of the fields.
                        BitArray binary4 = encoding.GDTI174ToBinary(text5, text6, text7, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary4);
                        RensaRelCommon.BitArray2Bytes(binary4);
                        text4 = RensaRelCommon.BitArray2HexString(binary4);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        // Schemes without an indicator digit reset the indicator combo to its
                        // first item, so a digit from an earlier tag does not leak into the URIs
                        // built below.
                        crownComboBox6.SelectedIndex = 0;
                        // crownTextBox9 gets hex and crownTextBox10 gets the binary string, both
                        // from the same BitArray.
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.GDTI113:
                    {
                        crownComboBox1.SelectedIndex = 19;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        text7 = text.Split(':')[4].Split('.')[3];
                        BitArray binary3 = encoding.GDTI113ToBinary(text5, text6, text7, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary3);
                        RensaRelCommon.BitArray2Bytes(binary3);
                        text4 = RensaRelCommon.BitArray2HexString(binary3);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.GDTI96:
                    {
                        crownComboBox1.SelectedIndex = 18;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        text7 = text.Split(':')[4].Split('.')[3];
                        BitArray binary2 = encoding.GDTI96ToBinary(text5, text6, text7, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary2);
                        RensaRelCommon.BitArray2Bytes(binary2);
                        text4 = RensaRelCommon.BitArray2HexString(binary2);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.GSRN96:
                    {
                        crownComboBox1.SelectedIndex = 21;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        // Only two fields are parsed after the filter here. text7 keeps the box's
                        // prior value and is passed to the encoder and written back to
                        // crownTextBox7.
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        BitArray binary5 = encoding.GSRN96ToBinary(text5, text6, text7, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary5);
                        RensaRelCommon.BitArray2Bytes(binary5);
                        text4 = RensaRelCommon.BitArray2HexString(binary5);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.GSRNP96:
                    {
                        crownComboBox1.SelectedIndex = 22;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        BitArray binary8 = encoding.GSRNPToBinary(text5, text6, text7, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary8);
                        RensaRelCommon.BitArray2Bytes(binary8);
                        text4 = RensaRelCommon.BitArray2HexString(binary8);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.SGTIN96:
                    {
                        crownComboBox1.SelectedIndex = 3;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        // The first character of the third piece is the indicator digit. The rest
                        // is the item reference. For example "812345" gives indicator "8" and item
                        // "12345". The piece must be at least one character or Substring(0, 1)
                        // throws.
                        text10 = text6.Substring(0, 1);
                        if (text6.Length > 1)
                        {
                            // Drops the indicator digit. Length - 1 keeps every remaining
                            // character.
                            text6 = text6.Substring(1, text6.Length - 1);
                        }
                        else
                        {
                            // A one-character piece was only the indicator digit, so the item
                            // reference is empty.
                            text6 = "";
                        }
                        text7 = text.Split(':')[4].Split('.')[3];
                        // The indicator travels as its own argument, separate from the item
                        // reference.
                        BitArray binary13 = encoding.SGTIN96ToBinary(text5, text6, text10, text7, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary13);
                        RensaRelCommon.BitArray2Bytes(binary13);
                        text4 = RensaRelCommon.BitArray2HexString(binary13);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        // The indicator digit becomes the combo index, so a digit 0-9 needs at
                        // least that many items in crownComboBox6. A non-digit makes
                        // Convert.ToInt32 throw FormatException.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(text10);
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.SSCC96:
                    {
                        crownComboBox1.SelectedIndex = 5;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        // Same split as SGTIN: the leading digit of the third piece goes to the
                        // indicator combo and the rest is the serial reference.
                        text10 = text6.Substring(0, 1);
                        if (text6.Length > 1)
                        {
                            text6 = text6.Substring(1, text6.Length - 1);
                        }
                        else
                        {
                            text6 = "";
                        }
                        // SSCC has no fourth piece parsed, so text7 keeps the prior box value.
                        BitArray binary11 = encoding.SSCC96ToBinary(text5, text6, text10, text7, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary11);
                        RensaRelCommon.BitArray2Bytes(binary11);
                        text4 = RensaRelCommon.BitArray2HexString(binary11);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(text10);
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.SGLN195:
                    {
                        crownComboBox1.SelectedIndex = 15;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        text7 = text.Split(':')[4].Split('.')[3];
                        BitArray binary7 = encoding.SGLN195ToBinary(text5, text6, text7, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary7);
                        RensaRelCommon.BitArray2Bytes(binary7);
                        text4 = RensaRelCommon.BitArray2HexString(binary7);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.SGLN96:
                    {
                        crownComboBox1.SelectedIndex = 7;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        text7 = text.Split(':')[4].Split('.')[3];
                        BitArray binary6 = encoding.SGLN96ToBinary(text5, text6, text7, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary6);
                        RensaRelCommon.BitArray2Bytes(binary6);
                        text4 = RensaRelCommon.BitArray2HexString(binary6);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.GRAI96:
                    {
                        crownComboBox1.SelectedIndex = 9;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        text7 = text.Split(':')[4].Split('.')[3];
                        BitArray binary18 = encoding.GRAI96ToBinary(text5, text6, text7, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary18);
                        RensaRelCommon.BitArray2Bytes(binary18);
                        text4 = RensaRelCommon.BitArray2HexString(binary18);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.GRAI170:
                    {
                        crownComboBox1.SelectedIndex = 16;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        text7 = text.Split(':')[4].Split('.')[3];
                        BitArray binary16 = encoding.GRAI170ToBinary(text5, text6, text7, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary16);
                        RensaRelCommon.BitArray2Bytes(binary16);
                        text4 = RensaRelCommon.BitArray2HexString(binary16);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.GIAI202:
                    {
                        crownComboBox1.SelectedIndex = 17;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        // GIAI parses only company prefix and asset reference after the filter.
                        // text7 keeps the box's prior value.
                        BitArray binary15 = encoding.GIAI202ToBinary(text5, text6, text7, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary15);
                        RensaRelCommon.BitArray2Bytes(binary15);
                        text4 = RensaRelCommon.BitArray2HexString(binary15);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.GIAI96:
                    {
                        crownComboBox1.SelectedIndex = 11;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        BitArray binary14 = encoding.GIAI96ToBinary(text5, text6, text7, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary14);
                        RensaRelCommon.BitArray2Bytes(binary14);
                        text4 = RensaRelCommon.BitArray2HexString(binary14);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.GID96:
                    {
                        // GID has no filter value, so its fields start at index 0, not 1. The
                        // filter combo is reset to 0 instead of being read from the tag.
                        crownComboBox1.SelectedIndex = 1;
                        text5 = text.Split(':')[4].Split('.')[0];
                        text6 = text.Split(':')[4].Split('.')[1];
                        text7 = text.Split(':')[4].Split('.')[2];
                        // No filter argument is passed for this scheme.
                        BitArray binary12 = encoding.GID96ToBinary(text5, text6, text7);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary12);
                        RensaRelCommon.BitArray2Bytes(binary12);
                        text4 = RensaRelCommon.BitArray2HexString(binary12);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        // GID has no filter, so the combo is put back to its first item and later
                        // URIs that print the filter show 0.
                        crownComboBox7.SelectedIndex = 0;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.SGTIN198:
                    {
                        crownComboBox1.SelectedIndex = 14;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        text10 = text6.Substring(0, 1);
                        if (text6.Length > 1)
                        {
                            text6 = text6.Substring(1, text6.Length - 1);
                        }
                        else
                        {
                            text6 = "";
                        }
                        text7 = text.Split(':')[4].Split('.')[3];
                        BitArray binary17 = encoding.SGTIN198ToBinary(text5, text6, text10, text7, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary17);
                        RensaRelCommon.BitArray2Bytes(binary17);
                        text4 = RensaRelCommon.BitArray2HexString(binary17);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(text10);
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.CPIVar:
                    {
                        crownComboBox1.SelectedIndex = 34;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        text10 = "0";
                        text7 = text.Split(':')[4].Split('.')[3];
                        BitArray binary9 = encoding.CPI_varToBinary(text5, text6, text7, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary9);
                        RensaRelCommon.BitArray2Bytes(binary9);
                        text4 = RensaRelCommon.BitArray2HexString(binary9);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(text10);
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.CPI96:
                    {
                        crownComboBox1.SelectedIndex = 23;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        text10 = "0";
                        text7 = text.Split(':')[4].Split('.')[3];
                        BitArray binary10 = encoding.CPI96ToBinary(text5, text6, text10, text7, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary10);
                        RensaRelCommon.BitArray2Bytes(binary10);
                        text4 = RensaRelCommon.BitArray2HexString(binary10);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(text10);
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.SGCN96:
                    {
                        crownComboBox1.SelectedIndex = 24;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        text7 = text.Split(':')[4].Split('.')[3];
                        BitArray binary19 = encoding.SGCN96ToBinary(text5, text6, text7, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary19);
                        RensaRelCommon.BitArray2Bytes(binary19);
                        text4 = RensaRelCommon.BitArray2HexString(binary19);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.SylaVan:
                    {
                        crownComboBox1.SelectedIndex = 40;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        // The same first piece is parsed again as Int32 and written to the combo a
                        // second time. The final combo value is the same number either way.
                        int selectedIndex = Convert.ToInt32(text.Split(':')[4].Split('.')[0]);
                        crownComboBox7.SelectedIndex = selectedIndex;
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        text7 = text.Split(':')[4].Split('.')[3];
                        BitArray binary = encoding.ADI_varToBinary(text5, text6, text7, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary);
                        RensaRelCommon.BitArray2Bytes(binary);
                        text4 = RensaRelCommon.BitArray2HexString(binary);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.ITIP110:
                    {
                        crownComboBox1.SelectedIndex = 37;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        // ITIP takes its serial from the fifth dotted piece, index 4. The fourth
                        // piece, index 3, is not read.
                        text7 = text.Split(':')[4].Split('.')[4];
                        // The three middle values are passed as fixed literals instead of being
                        // taken from the decoded tag. The URIs built below likewise print "1025"
                        // in their place.
                        BitArray binary21 = encoding.ITIP110ToBinary(text5, text6, "0", "10", "25", text7, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary21);
                        RensaRelCommon.BitArray2Bytes(binary21);
                        text4 = RensaRelCommon.BitArray2HexString(binary21);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.ITIP212:
                    {
                        crownComboBox1.SelectedIndex = 38;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                        text5 = text.Split(':')[4].Split('.')[1];
                        text6 = text.Split(':')[4].Split('.')[2];
                        text7 = text.Split(':')[4].Split('.')[4];
                        BitArray binary20 = encoding.ITIP212ToBinary(text5, text6, "0", "10", "25", text7, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        text3 = RensaRelCommon.BitArray2BinaryString(binary20);
                        RensaRelCommon.BitArray2Bytes(binary20);
                        text4 = RensaRelCommon.BitArray2HexString(binary20);
                        crownTextBox4.Text = text5;
                        crownTextBox5.Text = text6;
                        crownTextBox7.Text = text7;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = text4;
                        crownTextBox10.Text = text3;
                        break;
                    }
                case EPCT.CPIPlus:
                    // "Plus" schemes are not split into fields. Only the scheme choice and the raw
                    // hex are shown. The field boxes, combos and binary box keep their earlier
                    // contents. The URI switches below show the decoder's own strings for these.
                    crownComboBox1.SelectedIndex = 35;
                    crownTextBox9.Text = epc;
                    break;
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
                case EPCT.GDTIPlus:
                    crownComboBox1.SelectedIndex = 33;
                    crownTextBox9.Text = epc;
                    break;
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
                case EPCT.DSGTINPlus:
                    crownComboBox1.SelectedIndex = 26;
                    crownTextBox9.Text = epc;
                    break;
            }
            // text8 is the identity URI, without the filter. text9 is the tag URI, with the
            // filter. Both start empty, so a list position matched by neither switch shows just a
            // line break.
            string text8 = "";
            string text9 = "";
            // The URIs are rebuilt from what is now in the boxes and combos, not from the parsed
            // strings. A box left with a prior value therefore appears in them.
            num = crownComboBox1.SelectedIndex;
            switch (num)
            {
                case 1:
                    text8 = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // No separator between the indicator digit and the item reference. This
                    // rejoins what the decode split apart, e.g. indicator 8 and "12345" give
                    // "812345".
                    text8 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    text8 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    text8 = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    text8 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:
                    text8 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 6:
                    text8 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    text8 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    text8 = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    text8 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    text8 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    text8 = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    text8 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    text8 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    text8 = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    text8 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    text8 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    text8 = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    text8 = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    text8 = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    text8 = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    text8 = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    text8 = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    text8 = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // For "Plus" positions the identity line is text2 and the tag line is text.
                    // Some of these positions are set again in the next switch.
                    text8 = text2;
                    text9 = text;
                    break;
                case 26:
                    text8 = text2;
                    text9 = text;
                    break;
                case 27:
                    text8 = text2;
                    text9 = text;
                    break;
                case 28:
                    text8 = text2;
                    text9 = text;
                    break;
                case 29:
                    text8 = text2;
                    text9 = text;
                    break;
                case 30:
                    text8 = text2;
                    text9 = text;
                    break;
                case 31:
                    text8 = text2;
                    text9 = text;
                    break;
                case 32:
                    text8 = text2;
                    text9 = text;
                    break;
                case 33:
                    text8 = text2;
                    text9 = text;
                    break;
                case 34:
                    text8 = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    text8 = text2;
                    text9 = text;
                    break;
                case 36:
                    text8 = text2;
                    text9 = text;
                    break;
                case 38:
                    // Company prefix, then the item field with "1025" and the serial appended.
                    text8 = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 37:
                    text8 = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    text8 = text2;
                    text9 = text;
                    break;
                case 40:
                    text8 = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
            }
            // Position is read again from the combo. The value is the same as in the previous
            // switch, since nothing between changes it.
            num = crownComboBox1.SelectedIndex;
            switch (num)
            {
                case 1:
                    text9 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // Tag URIs put the filter value, crownComboBox7's index, in front of the
                    // fields the identity URI carries.
                    text9 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    text9 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    text9 = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    text9 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 5:
                    text9 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex + crownTextBox5.Text;
                    break;
                case 6:
                    text9 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    text9 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    text9 = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    text9 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    text9 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    text9 = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    text9 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    text9 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    text9 = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // This form carries no filter value.
                    text9 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    text9 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    text9 = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    text9 = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    text9 = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    text9 = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    text9 = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    text9 = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    text9 = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // This position is the only "Plus" one where the tag-format string goes to the
                    // first line and text2 to the second, reversing what the previous switch set.
                    text8 = text;
                    text9 = text2;
                    break;
                case 26:
                    text8 = text2;
                    text9 = text;
                    break;
                case 27:
                    text8 = text2;
                    text9 = text;
                    break;
                case 28:
                    text8 = text2;
                    text9 = text;
                    break;
                case 29:
                    text8 = text2;
                    text9 = text;
                    break;
                case 30:
                    text8 = text2;
                    text9 = text;
                    break;
                case 31:
                    text8 = text2;
                    text9 = text;
                    break;
                case 32:
                    text8 = text2;
                    text9 = text;
                    break;
                case 34:
                    text9 = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    text8 = text2;
                    text9 = text;
                    break;
                case 36:
                    text8 = text2;
                    text9 = text;
                    break;
                case 37:
                    // The filter index is printed once, then the company prefix, the item with
                    // "1025", and the serial.
                    text9 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    text9 = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    text8 = text2;
                    text9 = text;
                    break;
                case 40:
                    text9 = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
            }
            // Identity URI on the first line and tag URI on the second. Either may be empty.
            crownTextBox3.Text = text8 + Environment.NewLine + text9;
        }
    }
}
