/*
 * Decodes a hexadecimal EPC read from a tag and shows the result on the form. DeCoding turns the
 * hex text into bytes and asks RensaRelBinaryDecoding for two strings: a tag-format URI and an
 * element string. For most schemes it splits the tag-format URI into its dotted fields and feeds
 * them back through RensaRelBinaryEncoding to get hex and binary text. It writes those fields, the
 * scheme index and the filter into the form's controls. Two later switches read those controls
 * back to build an identity URI and a tag URI, so the first switch must finish before either of
 * them runs.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using System;
using System.Collections;
using System.Media;
using System.Net.Http;
using System.Security.Policy;
using System.Web;
using System.Windows.Forms;
using ZXing;

namespace BarCode
{
    public partial class RfidControlSgtin96 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// 二进制 解码 编码
        /// </summary>
        /// <param name="epc">16进制的字符串</param>
        /// <param name="ePCT">当前电子标签的类型</param>
        private void DeCoding(string epc, EPCT ePCT)
        {
            // The decoder is created fresh on each call, and both of its methods below read the
            // same byte array.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // The decoder works on bytes, not text, so the hex string is converted once here and
            // the result is shared by both decoding calls.
            byte[] byte_result = HexString2Bytes(epc);
            // Every structured case below splits tag_format on ':' and reads element [4], then
            // splits that on '.' to get the fields. The string must therefore have at least five
            // colon-separated parts, or Split(':')[4] throws IndexOutOfRangeException.
            string tag_format = rensaRelBinaryDecoding.DeCoding2TagFormat(byte_result, ePCT);
            // element_string is read only by the URI switches, and only for the "Plus" scheme
            // indices, where it is shown as it is instead of being rebuilt from the text boxes.
            string element_string = rensaRelBinaryDecoding.DeCoding(byte_result, ePCT);
            // The encoder rebuilds a bit array from the parsed fields. The hex and binary text
            // shown for structured schemes therefore comes from re-encoding those fields, not from
            // the epc argument.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // bin_str and hex_str stay empty for the "Plus" cases. Those cases write the raw epc
            // into crownTextBox9 and leave crownTextBox10 as it was.
            string bin_str = "";
            string hex_str = "";
            // These start out as the current text box contents. When a case does not parse one of
            // them from tag_format, that text box value is what gets passed to the encoder and
            // written back to the form.
            string comp      = this.crownTextBox4.Text;
            string itemCode  = this.crownTextBox5.Text;
            string serialOrEntityNum = this.crownTextBox7.Text;
            string newHeader, new1;
            int intfiler = this.crownComboBox6.SelectedIndex;
            newHeader = intfiler.ToString();
            // Each case sets crownComboBox1 to a scheme index. The URI switches further down key
            // on that index, not on ePCT, so the index chosen here decides which URI text is
            // built.
            switch (ePCT)
            {
                // GDTI-174 selects scheme index 20. Its tag field holds four dotted parts, read in
                // this order: filter, company, item, serial.
                case EPCT.GDTI174:
                    {
                        crownComboBox1.SelectedIndex = 20;
                        // For a tag field such as "1.0614141.12345.006", element [0] is "1", which
                        // becomes filter index 1. Convert.ToInt16 throws FormatException if that
                        // part is not numeric, and crownComboBox7 must contain an item at the
                        // resulting index.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[3];
                        // The filter enum is cast from the combo index just set, so
                        // crownComboBox7's items must appear in the same numeric order as
                        // GDTIFilterValue.
                        BitArray bitArray = rensaRelBinaryEncoding.GDTI174ToBinary(comp, itemCode, serialOrEntityNum, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        // One bit array is rendered two ways: as a binary digit string here and as
                        // a hex string below. Both therefore describe the same encoded value.
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownComboBox1.SelectedIndex = 20;       //二进制的类型是20
                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        // GDTI has no leading digit split off the item, so crownComboBox6 is reset
                        // to 0. The URI switches do not use it for index 20.
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // GDTI-113 selects scheme index 19. It follows the same field layout as GDTI-174
                // but calls the 113-bit encoder.
                case EPCT.GDTI113:
                    {
                        crownComboBox1.SelectedIndex = 19;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[3];
                        // Only the encoder method differs from the GDTI-174 branch. The four
                        // parsed parts and the filter cast are handled identically.
                        BitArray bitArray = rensaRelBinaryEncoding.GDTI113ToBinary(comp, itemCode, serialOrEntityNum, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownComboBox1.SelectedIndex = 19;
                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // GDTI-96 selects scheme index 18, which the URI switches map to "gdti-96". It
                // reads four dotted fields like the other GDTI branches.
                case EPCT.GDTI96:
                    {
                        crownComboBox1.SelectedIndex = 18;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[3];
                        BitArray bitArray = rensaRelBinaryEncoding.GDTI96ToBinary(comp, itemCode, serialOrEntityNum, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownComboBox1.SelectedIndex = 18;
                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // GSRN-96 selects scheme index 21. Only the filter, company and item parts are
                // read from the tag field.
                case EPCT.GSRN96:
                    {
                        crownComboBox1.SelectedIndex = 21;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        // serialOrEntityNum is not parsed in this branch, so it still holds
                        // crownTextBox7's text from the top of the method. That text goes to the
                        // encoder and is written back unchanged.
                        BitArray bitArray = rensaRelBinaryEncoding.GSRN96ToBinary(comp, itemCode, serialOrEntityNum, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // GSRNP-96 selects scheme index 22. It reads the same three parts as GSRN-96 but
                // calls GSRNPToBinary, and it also passes crownTextBox7's existing text as the
                // serial.
                case EPCT.GSRNP96:
                    {
                        crownComboBox1.SelectedIndex = 22;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        BitArray bitArray = rensaRelBinaryEncoding.GSRNPToBinary(comp, itemCode, serialOrEntityNum, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // SGTIN-96 selects scheme index 3. The item part carries a leading digit that is
                // split off into new1 and shown through crownComboBox6.
                case EPCT.SGTIN96:
                    {
                        crownComboBox1.SelectedIndex = 3;
                        // Example: if tag_format ends in "3.0614141.812345.6789", this line sets
                        // the filter to 3. The next lines then read comp "0614141", itemCode
                        // "812345" and serial "6789".
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        new1 = itemCode.Substring(0, 1);     //固定大小的指示位
                        // Continuing the example, new1 becomes "8" and itemCode becomes "12345". A
                        // one-character item leaves itemCode empty. An empty item would already
                        // have thrown ArgumentOutOfRangeException at the Substring(0, 1) above.
                        if (itemCode.Length > 1)
                            itemCode = itemCode.Substring(1, itemCode.Length - 1);     //产品代码
                        else
                            itemCode = "";
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[3];
                        // The leading digit and the remaining item are passed to the encoder
                        // separately, in the order company, item, digit, serial, followed by the
                        // filter.
                        BitArray bitArray = rensaRelBinaryEncoding.SGTIN96ToBinary(comp, itemCode, new1, serialOrEntityNum, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        // Convert.ToInt32 turns the leading digit back into a combo index: "8"
                        // selects item 8. The URI switches rebuild the full item by putting this
                        // index in front of crownTextBox5's text, which gives "812345" again.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(new1);
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // SSCC-96 selects scheme index 5 and splits the leading digit off the item, as the
                // SGTIN branch does, but reads only three dotted parts.
                case EPCT.SSCC96:
                    {
                        crownComboBox1.SelectedIndex = 5;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        new1 = itemCode.Substring(0, 1);     //固定大小的指示位
                        if (itemCode.Length > 1)
                            itemCode = itemCode.Substring(1, itemCode.Length - 1);     //产品代码
                        else
                            itemCode = "";
                        // No serial part is parsed for SSCC, so crownTextBox7's current text is
                        // passed here. The SSCC URIs below do not include crownTextBox7.
                        BitArray bitArray = rensaRelBinaryEncoding.SSCC96ToBinary(comp, itemCode, new1, serialOrEntityNum, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        // For an item part "1234567890", new1 is "1", so crownComboBox6 moves to
                        // index 1 and crownTextBox5 shows "234567890".
                        crownComboBox6.SelectedIndex = Convert.ToInt32(new1);
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // SGLN-195 selects scheme index 15. It reads four dotted parts: filter, company,
                // location part and extension, in the same slots as the other four-part schemes.
                case EPCT.SGLN195:
                    {
                        crownComboBox1.SelectedIndex = 15;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[3];
                        BitArray bitArray = rensaRelBinaryEncoding.SGLN195ToBinary(comp, itemCode, serialOrEntityNum, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // SGLN-96 selects scheme index 7. The layout matches SGLN-195, but the 96-bit
                // encoder is used.
                case EPCT.SGLN96:
                    {
                        crownComboBox1.SelectedIndex = 7;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[3];
                        BitArray bitArray = rensaRelBinaryEncoding.SGLN96ToBinary(comp, itemCode, serialOrEntityNum, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // GRAI-96 selects scheme index 9. Filter, company, item and serial are read from
                // positions [0] to [3].
                case EPCT.GRAI96:
                    {
                        crownComboBox1.SelectedIndex = 9;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[3];
                        BitArray bitArray = rensaRelBinaryEncoding.GRAI96ToBinary(comp, itemCode, serialOrEntityNum, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // GRAI-170 selects scheme index 16. Only the encoder call differs from the GRAI-96
                // branch.
                case EPCT.GRAI170:
                    {
                        crownComboBox1.SelectedIndex = 16;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[3];
                        BitArray bitArray = rensaRelBinaryEncoding.GRAI170ToBinary(comp, itemCode, serialOrEntityNum, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // GIAI-202 selects scheme index 17. Only filter, company and item are parsed, and
                // crownTextBox7's text stands in for the serial argument.
                case EPCT.GIAI202:
                    {
                        crownComboBox1.SelectedIndex = 17;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        BitArray bitArray = rensaRelBinaryEncoding.GIAI202ToBinary(comp, itemCode, serialOrEntityNum, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // GIAI-96 selects scheme index 11. It parses the same three parts as GIAI-202 but
                // calls the 96-bit encoder.
                case EPCT.GIAI96:
                    {
                        crownComboBox1.SelectedIndex = 11;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        BitArray bitArray = rensaRelBinaryEncoding.GIAI96ToBinary(comp, itemCode, serialOrEntityNum, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // GID-96 has no filter. Its dotted fields therefore start at position [0] with the
                // company, unlike every other structured case here, where [0] is the filter.
                case EPCT.GID96:
                    {
                        crownComboBox1.SelectedIndex = 1;
                        comp = tag_format.Split(':')[4].Split('.')[0];
                        itemCode = tag_format.Split(':')[4].Split('.')[1];
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[2];
                        // The GID encoder takes no filter argument. crownComboBox7 is set to 0
                        // further down, and the GID URIs do not read it.
                        BitArray bitArray = rensaRelBinaryEncoding.GID96ToBinary(comp, itemCode, serialOrEntityNum);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox7.SelectedIndex = 0;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // SGTIN-198 selects scheme index 14. It splits the leading item digit exactly as
                // SGTIN-96 does, but calls the 198-bit encoder.
                case EPCT.SGTIN198:
                    {
                        crownComboBox1.SelectedIndex = 14;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        new1 = itemCode.Substring(0, 1);     //固定大小的指示位
                        if (itemCode.Length > 1)
                            itemCode = itemCode.Substring(1, itemCode.Length - 1);     //产品代码
                        else
                            itemCode = "";
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[3];
                        BitArray bitArray = rensaRelBinaryEncoding.SGTIN198ToBinary(comp, itemCode, new1, serialOrEntityNum, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(new1);
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // CPI-var selects scheme index 34. new1 is fixed to "0", so crownComboBox6 moves
                // to index 0 and the item part is kept whole.
                case EPCT.CPIVar:
                    {
                        crownComboBox1.SelectedIndex = 34;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        new1 = "0";
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[3];
                        // CPI_varToBinary does not take new1. The "0" above affects only the combo
                        // shown on the form.
                        BitArray bitArray = rensaRelBinaryEncoding.CPI_varToBinary(comp, itemCode, serialOrEntityNum, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(new1);
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // CPI-96 selects scheme index 23. Like CPI-var it fixes new1 to "0", but here that
                // value is also passed to the encoder.
                case EPCT.CPI96:
                    {
                        crownComboBox1.SelectedIndex = 23;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        new1 = "0";
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[3];
                        BitArray bitArray = rensaRelBinaryEncoding.CPI96ToBinary(comp, itemCode, new1, serialOrEntityNum, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(new1);
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // SGCN-96 selects scheme index 24. It reads four dotted parts and encodes them
                // with the SGCN filter enum.
                case EPCT.SGCN96:
                    {
                        crownComboBox1.SelectedIndex = 24;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[3];
                        BitArray bitArray = rensaRelBinaryEncoding.SGCN96ToBinary(comp, itemCode, serialOrEntityNum, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // This branch selects scheme index 40 and encodes with ADI_varToBinary. The URI
                // switches map index 40 to "adi-var".
                case EPCT.SylaVan:
                    {
                        crownComboBox1.SelectedIndex = 40;
                        crownComboBox7.SelectedIndex = (Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]));
                        // The filter part is parsed a second time as an int and assigned to
                        // crownComboBox7 again. The index that stays selected is this parsed
                        // value, and that is what the encoder's filter cast reads.
                        int filter = Convert.ToInt32(tag_format.Split(':')[4].Split('.')[0]);
                        crownComboBox7.SelectedIndex = filter;
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[3];
                        BitArray bitArray = rensaRelBinaryEncoding.ADI_varToBinary(comp, itemCode, serialOrEntityNum, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // ITIP-110 selects scheme index 37. Company and item come from positions [1] and
                // [2], the serial comes from position [4], and position [3] is not read.
                case EPCT.ITIP110:
                    {
                        crownComboBox1.SelectedIndex = 37;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[4];   //itipc
                        // The strings "0", "10" and "25" are fixed arguments here. The URI
                        // switches append their own literal "1025" instead of these values, so
                        // changing them does not change the URI text.
                        BitArray bitArray = rensaRelBinaryEncoding.ITIP110ToBinary(comp, itemCode, "0", "10", "25", serialOrEntityNum, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }
                // ITIP-212 selects scheme index 38. It uses the same field positions and fixed
                // arguments as ITIP-110, with the 212-bit encoder.
                case EPCT.ITIP212:
                    {
                        crownComboBox1.SelectedIndex = 38;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(tag_format.Split(':')[4].Split('.')[0]);
                        comp = tag_format.Split(':')[4].Split('.')[1];
                        itemCode = tag_format.Split(':')[4].Split('.')[2];
                        serialOrEntityNum = tag_format.Split(':')[4].Split('.')[4];
                        BitArray bitArray = rensaRelBinaryEncoding.ITIP212ToBinary(comp, itemCode, "0", "10", "25", serialOrEntityNum, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        bin_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                        byte[] outbytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        hex_str = RensaRelCommon.BitArray2HexString(bitArray);

                        crownTextBox4.Text = comp;
                        crownTextBox5.Text = itemCode;
                        crownTextBox7.Text = serialOrEntityNum;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hex_str;
                        crownTextBox10.Text = bin_str;
                        break;
                    }

                // Each "Plus" case only selects its scheme index and copies the raw epc into
                // crownTextBox9. The field boxes, crownComboBox6, crownComboBox7 and
                // crownTextBox10 keep their earlier contents.
                case EPCT.CPIPlus:
                    {
                        crownComboBox1.SelectedIndex = 35;
                        crownTextBox9.Text = epc;
                        break;
                    }
                // GRAI+ selects index 29. Its URI text later comes straight from the decoder's
                // strings, not from the text boxes.
                case EPCT.GRAIPlus:
                    {
                        crownComboBox1.SelectedIndex = 29;
                        crownTextBox9.Text = epc;
                        break;
                    }
                // SGLN+ selects index 28. It is handled the same way as the other "Plus" cases.
                case EPCT.SGLNPlus:
                    {
                        crownComboBox1.SelectedIndex = 28;
                        crownTextBox9.Text = epc;
                        break;
                    }
                // ITIP+ selects index 39. Both URI switches assign the decoder's strings for this
                // index.
                case EPCT.ITIPPlus:
                    {
                        crownComboBox1.SelectedIndex = 39;
                        crownTextBox9.Text = epc;
                        break;
                    }
                // GSRN+ selects index 31 and shows the raw hex only.
                case EPCT.GSRNPlus:
                    {
                        crownComboBox1.SelectedIndex = 31;
                        crownTextBox9.Text = epc;
                        break;
                    }
                // GSRNP+ selects index 32 and shows the raw hex only.
                case EPCT.GSRNPPlus:
                    {
                        crownComboBox1.SelectedIndex = 32;
                        crownTextBox9.Text = epc;
                        break;
                    }
                // GDTI+ selects index 33. Only the first URI switch below has a case for 33, so
                // the strings it assigns are the ones displayed.
                case EPCT.GDTIPlus:
                    {
                        crownComboBox1.SelectedIndex = 33;
                        crownTextBox9.Text = epc;
                        break;
                    }
                // SGTIN+ selects index 25. The second URI switch swaps the two decoder strings for
                // this index, so its display order differs from the other "Plus" schemes.
                case EPCT.SGTINPlus:
                    {
                        crownComboBox1.SelectedIndex = 25;
                        crownTextBox9.Text = epc;
                        break;
                    }
                // SGCN+ selects index 36 and shows the raw hex only.
                case EPCT.SGCNPlus:
                    {
                        crownComboBox1.SelectedIndex = 36;
                        crownTextBox9.Text = epc;
                        break;
                    }
                // SSCC+ selects index 27 and shows the raw hex only.
                case EPCT.SSCCPlus:
                    {
                        crownComboBox1.SelectedIndex = 27;
                        crownTextBox9.Text = epc;
                        break;
                    }
                // GIAI+ selects index 30 and shows the raw hex only.
                case EPCT.GIAIPlus:
                    {
                        crownComboBox1.SelectedIndex = 30;
                        crownTextBox9.Text = epc;
                        break;
                    }
                // DSGTIN+ selects index 26 and shows the raw hex only.
                case EPCT.DSGTINPlus:
                    {
                        crownComboBox1.SelectedIndex = 26;
                        crownTextBox9.Text = epc;
                        break;
                    }

            }
            //根据结果更新文本框的url
            string uri_str = "";
            // new_uri_str is filled by the second switch for structured schemes. For "Plus"
            // indices, both switches assign it from the decoder's strings.
            string new_uri_str = "";
            // The index is read back from the combo rather than derived from ePCT. If ePCT matched
            // no case above, whatever index was already selected decides the URI, using the text
            // boxes' current contents.
            int fil = crownComboBox1.SelectedIndex;
            switch (fil)
            {
             
                // The GID identity URI joins company, item and serial with dots and includes no
                // filter.
                case 1:
                    {
                        uri_str = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 2:
                    {
                        // Indices 2 and 3 build the same text. Continuing the SGTIN example, the
                        // result is "urn:epc:id:sgtin-96:0614141." + "8" + "12345" + ".6789",
                        // which gives back the item "812345".
                        uri_str = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 3:
                    {
                        uri_str = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 14:
                    {
                        // This follows the SGTIN-96 pattern with the scheme name "sgtin-198". The
                        // leading digit again comes from crownComboBox6.
                        uri_str = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 4:
                    {
                        // The SSCC identity URI has no serial part. For company "0614141", digit 1
                        // and rest "234567890", it ends in "0614141.1234567890".
                        uri_str = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    }
                case 5:
                    {
                        uri_str = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    }
                case 6:
                    {
                        // The SGLN identity URI has three dotted parts. Indices 6 and 7 build the
                        // same text.
                        uri_str = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 7:
                    {
                        uri_str = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 15:
                    {
                        // SGLN-195 uses the same three-part layout as SGLN-96 under its own scheme
                        // name.
                        uri_str = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 8:
                    {
                        // The GRAI identity URI has three dotted parts. Indices 8 and 9 build the
                        // same text.
                        uri_str = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 9:
                    {
                        uri_str = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 16:
                    {
                        // GRAI-170 uses the same three-part layout under the "grai-170" name.
                        uri_str = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 10:
                    {
                        // The GIAI identity URI has only company and item. crownTextBox7 is not
                        // part of it.
                        uri_str = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 11:
                    {
                        uri_str = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 17:
                    {
                        // GIAI-202 builds the same two-part text under its own scheme name.
                        uri_str = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 12:
                    {
                        // The usdod URI takes crownTextBox4 and crownTextBox7 and skips
                        // crownTextBox5. Indices 12 and 13 build the same text.
                        uri_str = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 13:
                    {
                        uri_str = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 18:
                    {
                        // The GDTI identity URIs for indices 18, 19 and 20 differ only in the
                        // scheme name.
                        uri_str = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 19:
                    {
                        uri_str = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 20:
                    {
                        uri_str = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 21:
                    {
                        // The GSRN identity URI has two parts, company and item. The serial box is
                        // not included.
                        uri_str = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 22:
                    {
                        // GSRNP uses the same two-part layout as GSRN.
                        uri_str = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 23:
                    {
                        // The CPI-96 identity URI joins the three field boxes with dots.
                        uri_str = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 24:
                    {
                        // The SGCN identity URI joins the three field boxes with dots.
                        uri_str = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 25:
                    {
                        // For "Plus" indices, the decoder's element string fills the first line
                        // and its tag-format string fills the second. The text boxes are not used.
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                 
                case 26:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 27:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 28:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 29:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 30:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 31:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 32:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 33:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }

                case 34:
                    {
                        // CPI-var builds three dotted parts from the text boxes. For this index
                        // the item box holds the whole item, because new1 was fixed to "0".
                        uri_str = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 35:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 36:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 38:
                    {
                        // "1025" is joined directly after the item text with no dot. For item "123" and serial "45" the tail reads
                        // "1231025" + "45" = "123102545".
                        uri_str = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    }
                case 37:
                    {
                        uri_str = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    }
                case 39:
                    {
                        // ITIP+ takes the decoder's strings, like the other "Plus" indices.
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 40:
                    {
                        // Index 40 produces an "adi-var" identity URI from the three field boxes.
                        uri_str = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                // Index 0 assigns nothing, so both strings stay empty unless the second switch
                // sets them.
                case 0:     //  这个是不识别的编码
                    {

                        break;
                    }
            }
            //根据结果更新文本框的tag_uri
            fil = crownComboBox1.SelectedIndex;
            switch (fil)
            {
                case 1:
                    {
                        // The GID tag URI carries no filter. It differs from the identity URI only
                        // in the "tag" path and the "gid-96" scheme name.
                        new_uri_str = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 2:
                    {
                        // The tag form puts the filter index first. For the SGTIN example the
                        // result is "urn:epc:tag:sgtin-96:3.0614141.812345.6789".
                        new_uri_str = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 3:
                    {
                        new_uri_str = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 14:
                    {
                        // SGTIN-198 builds the same layout with its own scheme name: filter,
                        // company, then digit plus item, then serial.
                        new_uri_str = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 4:
                    {
                        // The SSCC tag URI prefixes the filter and, like the identity form, omits
                        // the serial.
                        new_uri_str = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    }
                case 5:
                    {
                        new_uri_str = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    }
                case 6:
                    {
                        // The SGLN tag URI has four dotted parts: filter, company, crownTextBox5
                        // and crownTextBox7.
                        new_uri_str = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 7:
                    {
                        new_uri_str = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 15:
                    {
                        new_uri_str = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 8:
                    {
                        // The GRAI tag URI has the filter followed by the three field boxes.
                        // Indices 8 and 9 build the same text.
                        new_uri_str = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 9:
                    {
                        new_uri_str = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 16:
                    {
                        new_uri_str = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 10:
                    {
                        // The GIAI tag URI has the filter, company and item, with no serial part.
                        new_uri_str = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 11:
                    {
                        new_uri_str = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 17:
                    {
                        new_uri_str = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 12:
                    {
                        // The usdod tag URI has no filter, matching its identity form apart from
                        // the "tag" path.
                        new_uri_str = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 13:
                    {
                        new_uri_str = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 18:
                    {
                        // The GDTI tag URIs put the filter index before the three field boxes.
                        new_uri_str = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 19:
                    {
                        new_uri_str = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 20:
                    {
                        new_uri_str = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 21:
                    {
                        // The GSRN tag URI has the filter, company and item.
                        new_uri_str = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 22:
                    {
                        new_uri_str = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 23:
                    {
                        // The CPI-96 tag URI has the filter followed by the three field boxes.
                        new_uri_str = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 24:
                    {
                        // The SGCN tag URI has the filter followed by the three field boxes.
                        new_uri_str = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 25:
                    {
                        // For index 25 the two decoder strings are assigned the other way round
                        // from the first switch. SGTIN+ therefore shows the tag-format string on
                        // the first line and the element string on the second.
                        uri_str = tag_format;
                        new_uri_str = element_string;
                        break;
                    }
                 
                case 26:
                    {
                        // Indices 26 to 32, 35, 36 and 39 repeat the first switch's assignments
                        // here. Index 33 has no case in this switch, so GDTI+ keeps what the first
                        // switch set.
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 27:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 28:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 29:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 30:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 31:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 32:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 34:
                    {
                        // The CPI-var tag URI puts the filter index before the three field boxes.
                        new_uri_str = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 35:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 36:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 37:
                    {
                        // The filter index is written once before the company, and "1025" is
                        // joined after the item as in the identity form.
                        new_uri_str = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    }
                case 38:
                    {
                        // ITIP-212 follows the ITIP-110 pattern, with "1025" joined directly after
                        // the item text.
                        new_uri_str = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    }
                    
                
                case 39:
                    {
                        uri_str = element_string;
                        new_uri_str = tag_format;
                        break;
                    }
                case 40:
                    {
                        // The adi-var tag URI has the filter index followed by the three field
                        // boxes.
                        new_uri_str = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                // For index 0 nothing is assigned, so crownTextBox3 ends up showing only a line
                // break.
                case 0:     //  这个是不识别的编码
                    {

                        break;
                    }
            }

            // The identity URI, or first decoder string, goes on the first line and the tag URI,
            // or second string, on the second. Any empty string leaves its line blank.
            crownTextBox3.Text = uri_str + System.Environment.NewLine + new_uri_str;
        }
    }
}
