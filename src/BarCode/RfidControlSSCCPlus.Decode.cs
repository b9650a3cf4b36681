using System;
using BarCode.drivers;
using System.Management;
using System.Media;
using BraraTra;
using BraraTra.melteRia;
using BarCode.drivers.RensaRelRFIDrivers;
using System.Collections;

namespace BarCode
{
    public partial class RfidControlSSCCPlus : ReaLTaiizor.Forms.LostForm
    {

        /// <summary>
        /// Decodes a hex EPC, re-encodes it from its decoded fields, and fills the form. It sets
        /// the format list, filter list and digit list, the three field boxes, and the hex and
        /// binary boxes, then writes the two URIs to crownTextBox3. Every value passes through
        /// controls, so the URI step reads what the header switch wrote into them, not the local
        /// variables.
        /// </summary>
        private void DeCoding(string epc)
        {
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
           
            // If the conversion yields an empty array, reading TestEPC[0] below throws
            // IndexOutOfRangeException before any control changes.
            byte[] TestEPC = HexString2Bytes(epc);

            // Every handled case splits purerFID on ':' and then splits the part at index 4 on
            // '.'. If the decoded string has fewer than five colon parts, or fewer dot fields than
            // a case reads, the indexing throws IndexOutOfRangeException.
            string purerFID = rensaRelBinaryDecoding.DeCoding2TagFormat(TestEPC);
            RensaRelBinaryEncoding encoding = new RensaRelBinaryEncoding();


            string bin = "";
            string arr = "";
            // t1 to t3 start from the current field boxes. The cases for headers 0x31, 0x2D, 0x2E,
            // 0x34, 0x38 and 0x35 never reassign t3. For those tags the old crownTextBox7 text
            // goes to the encoder and is written back unchanged.
            string t1 = crownTextBox4.Text;
            string t2 = crownTextBox5.Text;
            string t3 = crownTextBox7.Text;

            string strExtension;
            byte head;

            String Digit;
            int comboBoById_SelectedIndex = crownComboBox6.SelectedIndex;
            strExtension = comboBoById_SelectedIndex.ToString();
            // The first byte is the header, and it alone picks the case. A header with no case, or
            // with an empty case, leaves every control as it was. The URI step then rebuilds from
            // the previous selection and text, not from this tag.
            head = TestEPC[0];

            // Each case sets crownComboBox1 to an index, and the two URI switches below key on
            // that index. A header mapped to an index neither switch lists produces empty URIs, so
            // both mappings must change together.
            switch (head)
            {
                case 0x3E:

                    crownComboBox1.SelectedIndex = 20;
                    // The first dot field is the filter value. It goes into crownComboBox7 before
                    // the encoder call because the call reads it back from SelectedIndex and casts
                    // it to the filter enum. Convert.ToInt16 throws FormatException on a
                    // non-numeric field, and the number must also be a valid index of that list.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    t3 = purerFID.Split(':')[4].Split('.')[3];
                    BitArray GDTI174bits = encoding.GDTI174ToBinary(t1, t2, t3, (GDTIFilterValue)(crownComboBox7.SelectedIndex));
                    bin = "";
                    arr = "";
                    // bin and arr hold the bits this encoder produces from the decoded fields, not
                    // the scanned bytes. What shows in crownTextBox9 and crownTextBox10 therefore
                    // reflects the round trip.
                    bin = RensaRelCommon.BitArray2BinaryString(GDTI174bits);
                    byte[] GDTI174Encode2bytes = RensaRelCommon.BitArray2Bytes(GDTI174bits);
                    arr = RensaRelCommon.BitArray2HexString(GDTI174bits);

                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    // Schemes without a split-off digit reset crownComboBox6 to 0, so the list
                    // does not keep a digit left over from an earlier tag.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x3A:

                    crownComboBox1.SelectedIndex = 19;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    t3 = purerFID.Split(':')[4].Split('.')[3];
                    BitArray GDTI113bits = encoding.GDTI113ToBinary(t1, t2, t3, (GDTIFilterValue)(crownComboBox7.SelectedIndex));
                    bin = "";
                    arr = "";
                    bin = RensaRelCommon.BitArray2BinaryString(GDTI113bits);
                    byte[] GDTI113Encode2bytes = RensaRelCommon.BitArray2Bytes(GDTI113bits);
                    arr = RensaRelCommon.BitArray2HexString(GDTI113bits);

                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x2C:
                    crownComboBox1.SelectedIndex = 18;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    t3 = purerFID.Split(':')[4].Split('.')[3];
                    BitArray GDTI96bits = encoding.GDTI96ToBinary(t1, t2, t3, (GDTIFilterValue)(crownComboBox7.SelectedIndex));
                    bin = "";
                    arr = "";
                    bin = RensaRelCommon.BitArray2BinaryString(GDTI96bits);
                    byte[] GDTI96Encode2bytes = RensaRelCommon.BitArray2Bytes(GDTI96bits);
                    arr = RensaRelCommon.BitArray2HexString(GDTI96bits);

                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x2D:
                    crownComboBox1.SelectedIndex = 21;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    // The GSRN cases read only two fields after the filter, and t3 keeps the prior
                    // crownTextBox7 text.
                    BitArray GSRNPbits = encoding.GSRNPToBinary(t1, t2, t3, (GSRNFilterValue)(crownComboBox7.SelectedIndex));
                    bin = "";
                    arr = "";
                    bin = RensaRelCommon.BitArray2BinaryString(GSRNPbits);
                    byte[] GSRNPEncode2bytes = RensaRelCommon.BitArray2Bytes(GSRNPbits);
                    arr = RensaRelCommon.BitArray2HexString(GSRNPbits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x2E:
                    crownComboBox1.SelectedIndex = 22;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    BitArray GSRNbits = encoding.GSRNPToBinary(t1, t2, t3, (GSRNFilterValue)(crownComboBox7.SelectedIndex));
                    bin = "";
                    arr = "";
                    bin = RensaRelCommon.BitArray2BinaryString(GSRNbits);
                    byte[] GSRNEncode2bytes = RensaRelCommon.BitArray2Bytes(GSRNbits);
                    arr = RensaRelCommon.BitArray2HexString(GSRNbits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x30:
                    crownComboBox1.SelectedIndex = 3;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);

                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    // The first character of the second field is split off as Digit, and the rest
                    // stays in t2. For example, "112345" gives Digit "1" and t2 "12345". A
                    // one-character field leaves t2 empty. An empty field makes Substring(0, 1)
                    // throw ArgumentOutOfRangeException.
                    Digit = t2.Substring(0, 1);
                    if (t2.Length > 1)
                        t2 = t2.Substring(1, t2.Length - 1);
                    else
                        t2 = "";
                    t3 = purerFID.Split(':')[4].Split('.')[3];

                    // Digit goes to the encoder as its own argument. The URI step later puts
                    // crownComboBox6's index back in front of crownTextBox5, so "1" plus "12345"
                    // rebuilds "112345".
                    BitArray SGTIN96bits = encoding.SGTIN96ToBinary(t1, t2, Digit, t3, (SGTINFilterValue)(crownComboBox7.SelectedIndex));
                    bin = RensaRelCommon.BitArray2BinaryString(SGTIN96bits);
                    byte[] SGTIN96Encode2bytes = RensaRelCommon.BitArray2Bytes(SGTIN96bits);
                    arr = RensaRelCommon.BitArray2HexString(SGTIN96bits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    // Convert.ToInt32 throws FormatException if the split-off character is not a
                    // digit. Its value must also be a valid index of crownComboBox6.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Digit);

                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x31:
                    crownComboBox1.SelectedIndex = 5;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);

                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    Digit = t2.Substring(0, 1);
                    if (t2.Length > 1)
                        t2 = t2.Substring(1, t2.Length - 1);
                    else
                        t2 = "";
                    // The SSCC encoder gets t3 from the old crownTextBox7 text, because this case
                    // reads no third field. The SSCC URIs below never use crownTextBox7.
                    BitArray SSCC96bits = encoding.SSCC96ToBinary(t1, t2, Digit, t3, (SSCCFilterValue)(crownComboBox7.SelectedIndex));
                    bin = RensaRelCommon.BitArray2BinaryString(SSCC96bits);
                    byte[] SSCC96Encode2bytes = RensaRelCommon.BitArray2Bytes(SSCC96bits);
                    arr = RensaRelCommon.BitArray2HexString(SSCC96bits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Digit);

                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x39:
                    crownComboBox1.SelectedIndex = 15;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);

                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    t3 = purerFID.Split(':')[4].Split('.')[3];
                    // Header 0x39 selects index 15, which the URI step writes as sgln-195. Header
                    // 0x32 below selects index 7, which is written as sgln-96.
                    BitArray SGLN96bits = encoding.SGLN195ToBinary(t1, t2, t3, (SGLNFilterValue)(crownComboBox7.SelectedIndex));
                    bin = "";
                    arr = "";
                    bin = RensaRelCommon.BitArray2BinaryString(SGLN96bits);
                    byte[] SGLNEncode2bytes = RensaRelCommon.BitArray2Bytes(SGLN96bits);
                    arr = RensaRelCommon.BitArray2HexString(SGLN96bits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x32:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    t3 = purerFID.Split(':')[4].Split('.')[3];
                    BitArray SGLN195bits = encoding.SGLN96ToBinary(t1, t2, t3, (SGLNFilterValue)(crownComboBox7.SelectedIndex));
                    bin = "";
                    arr = "";
                    bin = RensaRelCommon.BitArray2BinaryString(SGLN195bits);
                    byte[] SGLN195Encode2bytes = RensaRelCommon.BitArray2Bytes(SGLN195bits);
                    arr = RensaRelCommon.BitArray2HexString(SGLN195bits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x33:
                    crownComboBox1.SelectedIndex = 9;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);

                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    t3 = purerFID.Split(':')[4].Split('.')[3];
                    BitArray GRAI96bits = encoding.GRAI96ToBinary(t1, t2, t3, (GRAIFilterValue)(crownComboBox7.SelectedIndex));
                    bin = "";
                    arr = "";
                    bin = RensaRelCommon.BitArray2BinaryString(GRAI96bits);
                    byte[] GRAI96Encode2bytes = RensaRelCommon.BitArray2Bytes(GRAI96bits);
                    arr = RensaRelCommon.BitArray2HexString(GRAI96bits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x37:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    t3 = purerFID.Split(':')[4].Split('.')[3];
                    BitArray GRAI170bits = encoding.GRAI170ToBinary(t1, t2, t3, (GRAIFilterValue)(crownComboBox7.SelectedIndex));
                    bin = "";
                    arr = "";
                    bin = RensaRelCommon.BitArray2BinaryString(GRAI170bits);
                    byte[] GRAI170Encode2bytes = RensaRelCommon.BitArray2Bytes(GRAI170bits);
                    arr = RensaRelCommon.BitArray2HexString(GRAI170bits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x38:
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    // The GIAI cases read only two fields after the filter. The GIAI URIs use only
                    // crownTextBox4 and crownTextBox5.
                    BitArray GIAI202bits = encoding.GIAI202ToBinary(t1, t2, t3, (GIAIFilterValue)(crownComboBox7.SelectedIndex));
                    bin = "";
                    arr = "";
                    bin = RensaRelCommon.BitArray2BinaryString(GIAI202bits);
                    byte[] GIAI202Encode2bytes = RensaRelCommon.BitArray2Bytes(GIAI202bits);
                    arr = RensaRelCommon.BitArray2HexString(GIAI202bits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x34:
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    BitArray GIAI96bits = encoding.GIAI96ToBinary(t1, t2, t3, (GIAIFilterValue)(crownComboBox7.SelectedIndex));
                    bin = "";
                    arr = "";
                    bin = RensaRelCommon.BitArray2BinaryString(GIAI96bits);
                    byte[] GIAI96Encode2bytes = RensaRelCommon.BitArray2Bytes(GIAI96bits);
                    arr = RensaRelCommon.BitArray2HexString(GIAI96bits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x35:
                    crownComboBox1.SelectedIndex = 1;
                    // GID has no filter field, so the first two dot fields become t1 and t2.
                    // crownComboBox7 is forced to 0 below instead of being set from the tag. The
                    // GID URIs do not read it.
                    t1 = purerFID.Split(':')[4].Split('.')[0];
                    t2 = purerFID.Split(':')[4].Split('.')[1];
                    BitArray GID96bits = encoding.GID96ToBinary(t1, t2, t3);
                    bin = "";
                    arr = "";
                    bin = RensaRelCommon.BitArray2BinaryString(GID96bits);
                    byte[] GID96Encode2bytes = RensaRelCommon.BitArray2Bytes(GID96bits);
                    arr = RensaRelCommon.BitArray2HexString(GID96bits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x36:
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    Digit = t2.Substring(0, 1);
                    if (t2.Length > 1)
                        t2 = t2.Substring(1, t2.Length - 1);
                    else
                        t2 = "";
                    t3 = purerFID.Split(':')[4].Split('.')[2];

                    BitArray SGTIN198bits = encoding.SGTIN96ToBinary(t1, t2, Digit, t3, (SGTINFilterValue)(crownComboBox7.SelectedIndex));
                    bin = RensaRelCommon.BitArray2BinaryString(SGTIN198bits);
                    byte[] SGTIN198Encode2bytes = RensaRelCommon.BitArray2Bytes(SGTIN198bits);
                    arr = RensaRelCommon.BitArray2HexString(SGTIN198bits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Digit);

                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x3D:
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    Digit = t2.Substring(0, 1);
                    if (t2.Length > 1)
                        t2 = t2.Substring(1, t2.Length - 1);
                    else
                        t2 = "";
                    t3 = purerFID.Split(':')[4].Split('.')[3];

                    // The CPI-var encoder takes no Digit argument. Here Digit only sets
                    // crownComboBox6, and the cpi-var URIs do not read that list.
                    BitArray CPI_varbits = encoding.CPI_varToBinary(t1, t2, t3, (CPIFilterValue)(crownComboBox7.SelectedIndex));
                    bin = RensaRelCommon.BitArray2BinaryString(CPI_varbits);
                    byte[] CPI_varEncode2bytes = RensaRelCommon.BitArray2Bytes(CPI_varbits);
                    arr = RensaRelCommon.BitArray2HexString(CPI_varbits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Digit);

                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x3C:
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    Digit = t2.Substring(0, 1);
                    if (t2.Length > 1)
                        t2 = t2.Substring(1, t2.Length - 1);
                    else
                        t2 = "";
                    t3 = purerFID.Split(':')[4].Split('.')[3];

                    // Unlike CPI-var, CPI-96 passes Digit to the encoder, as the SGTIN and SSCC
                    // cases do.
                    BitArray CPI_96bits = encoding.CPI96ToBinary(t1, t2, Digit, t3, (CPIFilterValue)(crownComboBox7.SelectedIndex));
                    bin = RensaRelCommon.BitArray2BinaryString(CPI_96bits);
                    byte[] CPI_96Encode2bytes = RensaRelCommon.BitArray2Bytes(CPI_96bits);
                    arr = RensaRelCommon.BitArray2HexString(CPI_96bits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Digit);

                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x3F:
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    t3 = purerFID.Split(':')[4].Split('.')[3];

                    BitArray SGCN96bits = encoding.SGCN96ToBinary(t1, t2, t3, (SGCNFilterValue)(crownComboBox7.SelectedIndex));
                    bin = RensaRelCommon.BitArray2BinaryString(SGCN96bits);
                    byte[] SGCN96Encode2bytes = RensaRelCommon.BitArray2Bytes(SGCN96bits);
                    arr = RensaRelCommon.BitArray2HexString(SGCN96bits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x3B:
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    int adiformate = Convert.ToInt32(purerFID.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = adiformate;
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    t3 = purerFID.Split(':')[4].Split('.')[3];
                    BitArray ADI_varbits = encoding.ADI_varToBinary(t1, t2, t3, (ADIFilterValue)(crownComboBox7.SelectedIndex));
                    bin = RensaRelCommon.BitArray2BinaryString(ADI_varbits);
                    byte[] ADI_varEncode2bytes = RensaRelCommon.BitArray2Bytes(ADI_varbits);
                    arr = RensaRelCommon.BitArray2HexString(ADI_varbits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x40:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    // The ITIP cases skip dot field 3 and take t3 from field 4. The encoder
                    // receives the fixed strings "0", "10" and "25". The "10" and "25" reappear as
                    // the literal "1025" in the ITIP URIs below, so change both places together.
                    t3 = purerFID.Split(':')[4].Split('.')[4];
                    BitArray bits = encoding.ITIP110ToBinary(t1, t2, "0", "10", "25", t3, (ITIPFilterValue)(crownComboBox7.SelectedIndex));
                    bin = "";
                    arr = "";
                    bin = RensaRelCommon.BitArray2BinaryString(bits);
                    byte[] ITP110Encode2bytes = RensaRelCommon.BitArray2Bytes(bits);
                    arr = RensaRelCommon.BitArray2HexString(bits);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x41:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(purerFID.Split(':')[4].Split('.')[0]);
                    t1 = purerFID.Split(':')[4].Split('.')[1];
                    t2 = purerFID.Split(':')[4].Split('.')[2];
                    t3 = purerFID.Split(':')[4].Split('.')[4];
                    BitArray bits1 = encoding.ITIP212ToBinary(t1, t2, "0", "10", "25", t3, (ITIPFilterValue)(crownComboBox7.SelectedIndex));
                    bin = "";
                    arr = "";
                    bin = RensaRelCommon.BitArray2BinaryString(bits1);

                    byte[] ITP212Encode2bytes = RensaRelCommon.BitArray2Bytes(bits1);
                    arr = RensaRelCommon.BitArray2HexString(bits1);

                    crownTextBox4.Text = t1;
                    crownTextBox5.Text = t2;
                    crownTextBox7.Text = t3;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = arr;
                    crownTextBox10.Text = bin;
                    break;
                case 0x2F:
                    // Headers 0x2F and 0xF0 to 0xFE have cases but do nothing. As with unknown
                    // headers, the URIs below are built from whatever the form already held.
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



            // Quri holds the identity URI and Turi the tag URI. Both stay empty for index 0 and
            // for any index neither switch lists, and crownTextBox3 then gets only a line break.
            string Quri = "";
            string Turi = "";

            // This index is read after the header switch has set it. It reflects the decoded tag
            // only when that header had a non-empty case.
            int comboBoSelectedIndex = crownComboBox1.SelectedIndex;
            switch (comboBoSelectedIndex)
            {
                case 1://GID
                    Quri = ("urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;

                case 2://SGTIN96
                    // With crownTextBox4 "0614141", digit index 1, crownTextBox5 "12345" and
                    // crownTextBox7 "400", this gives "urn:epc:id:sgtin-96:0614141.112345.400".
                    // The filter is not part of identity URIs.
                    Quri = ("urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 3://SGTIN96
                    //urn:epc:id:sgtin:0614141.112345.400
                    Quri = ("urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;

                case 14:
                    //urn:epc:id:sgtin:0614141.112345.400
                    Quri = ("urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 4://SSCC96
                    // SSCC URIs rebuild the serial from the digit index plus crownTextBox5 and
                    // take nothing from crownTextBox7.
                    Quri = ("urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text); ;
                    break;
                case 5://SSCC96
                    Quri = ("urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text); ;
                    break;
                case 6://SGLN
                    Quri = ("urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 7: //SGLN
                    Quri = ("urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 15://SGLN195 
                    Quri = ("urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 8://GRAI
                    Quri = ("urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 9:
                    Quri = ("urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 16:
                    Quri = ("urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 10://GIAI
                    Quri = ("urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text);
                    break;
                case 11:
                    Quri = ("urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text);
                    break;
                case 17:
                    Quri = ("urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text);
                    break;
                case 12://USDOD
                    // The usdod URIs skip crownTextBox5 and join only crownTextBox4 and
                    // crownTextBox7.
                    Quri = ("urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text);
                    break;
                case 13:
                    Quri = ("urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text);
                    break;
                case 18:
                    Quri = ("urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 19:
                    Quri = ("urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 20:
                    Quri = ("urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 21:
                    Quri = ("urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text);
                    break;
                case 22:
                    Quri = ("urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text);
                    break;
                case 23:
                    Quri = ("urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 24:
                    Quri = ("urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 25://二维码
                    // Cases 25 to 33, 35, 36 and 39 build web URIs instead of URNs, and the Turi
                    // switch repeats identical text, so both lines in crownTextBox3 match. The
                    // header switch never selects these indexes. They appear only when the list
                    // already stood there.
                    String gtin1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    Quri = ("https://id.gs1.org/01/0" + gtin1 + "/21/" + crownTextBox7.Text);
                    break;
                case 26:
                    String gtin2 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    Quri = ("https://id.gs1.org/01/0" + gtin2 + "/21/" + crownTextBox7.Text);
                    break;
                case 27://SSCC96
                    Quri = ("https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text);
                    break;
                case 28:
                    String gtin3 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    Quri = ("https://id.gs1.org/414/" + gtin3 + "/254/" + crownTextBox7.Text);
                    break;
                case 29:
                    String gtin4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    Quri = ("https://id.gs1.org/8003/0" + gtin4 + crownTextBox7.Text);
                    break;
                case 30:
                    Quri = ("https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text);
                    break;
                case 31:
                    Quri = ("https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text);
                    break;
                case 32:
                    Quri = ("https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text);
                    break;
                case 33:
                    String gtin5 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    Quri = ("https://id.gs1.org/253/" + gtin5 + crownTextBox7.Text);
                    break;
                case 34:
                    Quri = ("urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 35:
                    Quri = ("https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text);
                    break;
                case 36:
                    String gtin6 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    Quri = ("https://id.gs1.org/8010/" + gtin6 + crownTextBox7.Text);
                    break;
                case 37:
                    // Unlike the other identity URIs, the ITIP and ADI ones start with the filter
                    // index.
                    Quri = ("urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text);
                    break;
                case 38:
                    Quri = ("urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text);
                    break;
                case 39:
                    String itip212 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    Quri = ("https://id.gs1.org/8006/" + itip212 + "/21/" + crownTextBox7.Text);
                    break;
                case 40:
                    Quri = ("urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 0:
                    break;
            }

            // Tag URIs put crownComboBox7's index first. The identity URIs above omit it, except
            // for ITIP and ADI.
            int comboBoSelectedIndex1 = crownComboBox1.SelectedIndex;
            switch (comboBoSelectedIndex1)
            {
                case 1://GID
                    Turi = ("urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;

                case 2://SGTIN96
                    // With filter index 3 and the example values above, the result is
                    // "urn:epc:tag:sgtin-96:3.0614141.112345.400".
                    Turi = ("urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 3://SGTIN96
                    //urn:epc:id:sgtin:0614141.112345.400
                    Turi = ("urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 14:
                    //urn:epc:id:sgtin:0614141.112345.400
                    Turi = ("urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 4://SSCC96
                    Turi = ("urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text); ;
                    break;
                case 5://SSCC96
                    Turi = ("urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text); ;
                    break;
                case 6://SGLN
                    Turi = ("urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 7: //SGLN
                    Turi = ("urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 15://SGLN195
                    Turi = ("urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 8://GRAI
                    Turi = ("urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 9:
                    Turi = ("urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 16:
                    Turi = ("urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 10://GIAI
                    Turi = ("urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text);
                    break;
                case 11:
                    Turi = ("urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text);
                    break;
                case 17:
                    Turi = ("urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text);
                    break;
                case 12://USDOD
                    Turi = ("urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text);
                    break;
                case 13:
                    Turi = ("urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text);
                    break;
                case 18:
                    Turi = ("urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 19:
                    Turi = ("urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 20:
                    Turi = ("urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 21:
                    Turi = ("urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text);
                    break;
                case 22:
                    Turi = ("urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text);
                    break;
                case 23:
                    Turi = ("urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 24:
                    Turi = ("urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 25://二维码
                    String gtin1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    Turi = ("https://id.gs1.org/01/0" + gtin1 + "/21/" + crownTextBox7.Text);
                    break;
                case 26:
                    String gtin2 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    Turi = ("https://id.gs1.org/01/0" + gtin2 + "/21/" + crownTextBox7.Text);
                    break;
                case 27://SSCC96
                    Turi = ("https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text);
                    break;
                case 28:
                    String gtin3 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    Turi = ("https://id.gs1.org/414/" + gtin3 + "/254/" + crownTextBox7.Text);
                    break;
                case 29:
                    String gtin4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    Turi = ("https://id.gs1.org/8003/0" + gtin4 + crownTextBox7.Text);
                    break;
                case 30:
                    Turi = ("https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text);
                    break;
                case 31:
                    Turi = ("https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text);
                    break;
                case 32:
                    Turi = ("https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text);
                    break;
                case 33:
                    String gtin5 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    Turi = ("https://id.gs1.org/253/" + gtin5 + crownTextBox7.Text);
                    break;
                case 34:
                    Turi = ("urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 35:
                    Turi = ("https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text);
                    break;
                case 36:
                    String gtin6 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    Turi = ("https://id.gs1.org/8010/" + gtin6 + crownTextBox7.Text);
                    break;
                case 37:
                    Turi = ("urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text);
                    break;
                case 38:
                    Turi = ("urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text);
                    break;
                case 39:
                    String itip212 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    Turi = ("https://id.gs1.org/8006/" + itip212 + "/21/" + crownTextBox7.Text);
                    break;
                case 40:
                    Turi = ("urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text);
                    break;
                case 0:
                    break;
            }


            // The identity URI is on the first line and the tag URI on the second. An empty Quri
            // or Turi still leaves the line break in place.
            crownTextBox3.Text = Quri + Environment.NewLine + Turi;
        }
    }
}
