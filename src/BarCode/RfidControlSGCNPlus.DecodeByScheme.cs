/*
 * Turns an EPC read as hex text into its fields, re-encodes those fields to rebuild the hex and
 * bit strings, and fills the form with the results and two URI lines. DeCoding runs the decoder
 * twice on the same bytes. One result, a colon-separated tag-format string, is split to fill the
 * scheme, filter, partition and field controls; the other is shown as it is. The first switch,
 * keyed on the EPCT value, sets crownComboBox1 to a scheme index and writes the text boxes. The
 * two later switches are keyed on that index and read those controls back, so they must run after
 * it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;



namespace BarCode
{
    public partial class RfidControlSGCNPlus : LostForm
    {
        /// <summary>
        /// Every field-parsing case needs bin to have at least five colon-separated parts, and
        /// enough dot-separated values in the fifth part, or the Split indexing throws
        /// IndexOutOfRangeException. A non-numeric filter value makes Convert.ToInt16 throw
        /// FormatException. In each case crownComboBox1 is set before this parsing, so a throw can
        /// leave the scheme index changed while the text boxes still hold their old values.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            // One decoder instance serves both decoding calls below, and both get the same byte
            // array.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // The byte array is the only input to both decoder calls. The epc text itself is used
            // again only by the Plus cases, which show it unchanged in crownTextBox9.
            byte[] b1 = HexString2Bytes(epc);
            // bin is read as colon-separated text: every field-parsing case takes its fifth part
            // (index 4) and splits it on dots. For example, a fifth part of 1.0614141.712345.400
            // gives the SGTIN-96 case filter 1, manage 0614141, item 712345 and serial 400.
            string bin = rensaRelBinaryDecoding.DeCoding2TagFormat(b1, ePCT);
            // epcpp is never parsed. It always becomes the middle line of crownTextBox3, and for
            // the Plus scheme indices it also fills one of the two URI lines.
            string epcpp = rensaRelBinaryDecoding.DeCoding(b1, ePCT);
            // The encoder turns the decoded fields back into a BitArray. So for non-Plus schemes,
            // the hex and bit strings shown come from this re-encoding, not from the hex that was
            // read.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // These two are written to the form only inside the cases that re-encode; the Plus
            // cases leave them empty and unused.
            string bString = "";
            string hexString = "";
            // The current text box values act as defaults. A case that does not parse a field
            // keeps the box's old value, passes it to the encoder and writes it back unchanged.
            // This happens with serial in the GSRN, GIAI, GID and SSCC cases.
            string manage = crownTextBox4.Text;
            string item = crownTextBox5.Text;
            string serial = crownTextBox7.Text;
            string partitionValue;
            // Used only if a case does not overwrite it. The SGTIN and SSCC cases take the
            // partition from the item field, and the ITIP cases reuse this variable for a
            // different field.
            partitionValue = crownComboBox6.SelectedIndex.ToString();
            // Each field-parsing case runs in the same order. It picks the scheme index, sets the
            // filter index from the first dotted value, parses the fields, and re-encodes with the
            // filter cast to that scheme's filter enum. Then it writes the fields, partition
            // index, hex and bits back. An EPCT with no case leaves crownComboBox1 and every text
            // box as they were, so the URI switches below build from the form's existing state.
            switch (ePCT)
            {
                // GDTI-174 reads the dotted values as filter, manage, item and serial, in that
                // order, with no partition split. Index 20 selects the gdti-174 URIs below.
                case BarCodePrint.EPCT.GDTI174:
                    // This value is set again after encoding, before the URI switches run.
                    crownComboBox1.SelectedIndex = 20;
                    // The filter value serves as the combo index and is then cast to the scheme's
                    // filter enum, so filter 3 selects combo item 3 and becomes GDTIFilterValue
                    // with underlying value 3.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    serial = bin.Split(':')[4].Split('.')[3];

                    // The encoder gets the field strings exactly as parsed, leading zeros
                    // included, together with the filter taken back from the combo just set.
                    BitArray ba3 = rensaRelBinaryEncoding.GDTI174ToBinary(manage, item, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);

                    // The binary string and the hex string are two renderings of the same
                    // BitArray. They fill crownTextBox10 and crownTextBox9 below.
                    bString = RensaRelCommon.BitArray2BinaryString(ba3);
                    byte[] aa3 = RensaRelCommon.BitArray2Bytes(ba3);
                    hexString = RensaRelCommon.BitArray2HexString(ba3);
                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;

                    // The GDTI fields carry no partition, so the partition combo goes back to its
                    // first item. The URI switches do not read it for index 20.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                // Same steps as GDTI-174, but with the GDTI-113 encoder. As in the other GDTI
                // cases, index 19 is set before parsing and again after encoding, with the same
                // value both times.
                case BarCodePrint.EPCT.GDTI113:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    serial = bin.Split(':')[4].Split('.')[3];

                    BitArray ba4 = rensaRelBinaryEncoding.GDTI113ToBinary(manage, item, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba4);
                    byte[] aa4 = RensaRelCommon.BitArray2Bytes(ba4);
                    hexString = RensaRelCommon.BitArray2HexString(ba4);
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;

                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.GDTI96:
                    // As with GDTI-174, this index is set again further down, after encoding.
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    serial = bin.Split(':')[4].Split('.')[3];

                    // GDTI-96, GDTI-113 and GDTI-174 all cast to GDTIFilterValue, so one filter
                    // index maps to the same enum value in all three.
                    BitArray ba5 = rensaRelBinaryEncoding.GDTI96ToBinary(manage, item, serial, (GDTIFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba5);
                    byte[] aa5 = RensaRelCommon.BitArray2Bytes(ba5);
                    hexString = RensaRelCommon.BitArray2HexString(ba5);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                // GSRN-96 reads only filter, manage and item. The serial passed to the encoder and
                // written back is whatever crownTextBox7 held before the call. The index 21 URIs
                // use manage and item only.
                case BarCodePrint.EPCT.GSRN96:
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];

                    BitArray ba6 = rensaRelBinaryEncoding.GSRN96ToBinary(manage, item, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba6);
                    byte[] aa6 = RensaRelCommon.BitArray2Bytes(ba6);
                    hexString = RensaRelCommon.BitArray2HexString(ba6);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                // Same fields as GSRN-96, encoded by GSRNPToBinary with GSRNFilterValue. Index 22
                // selects the gsrnp-96 URIs, which also omit serial.
                case BarCodePrint.EPCT.GSRNP96:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];

                    BitArray ba7 = rensaRelBinaryEncoding.GSRNPToBinary(manage, item, serial, (GSRNFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba7);
                    byte[] aa7 = RensaRelCommon.BitArray2Bytes(ba7);
                    hexString = RensaRelCommon.BitArray2HexString(ba7);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                // In SGTIN-96, this code treats the first character of the item value as the
                // partition. It moves that character into partitionValue and keeps the rest as
                // item.
                case BarCodePrint.EPCT.SGTIN96:
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    // Substring(0, 1) throws ArgumentOutOfRangeException on an empty item value.
                    // With item 712345, partitionValue becomes 7 and item becomes 12345. With a
                    // one-character item such as 7, the else branch leaves item empty.
                    partitionValue = item.Substring(0, 1);
                    if (item.Length > 1)
                    {
                        item = item.Substring(1, item.Length - 1);
                    }
                    else
                    {
                        item = "";
                    }
                    serial = bin.Split(':')[4].Split('.')[3];

                    // partitionValue goes to the encoder as its own argument, separate from the
                    // shortened item. Joining the two again is left to the URI switches.
                    BitArray ba8 = rensaRelBinaryEncoding.SGTIN96ToBinary(manage, item, partitionValue, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba8);
                    byte[] aa8 = RensaRelCommon.BitArray2Bytes(ba8);
                    hexString = RensaRelCommon.BitArray2HexString(ba8);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;

                    // The partition digit becomes the combo index, so digit 7 selects item 7;
                    // Convert.ToInt32 throws FormatException if that character is not numeric. The
                    // URI switches later put this index back in front of the item text, rebuilding
                    // 712345 from 7 and 12345.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(partitionValue);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;    
                    break;
                // SSCC-96 splits the partition digit off the item the same way as SGTIN-96. It
                // reads only three dotted values, so serial keeps the earlier crownTextBox7 text,
                // and the index 5 URIs leave serial out.
                case BarCodePrint.EPCT.SSCC96:
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    partitionValue = item.Substring(0, 1);
                    if (item.Length > 1)
                    {
                        item = item.Substring(1, item.Length - 1);
                    }
                    else
                    {
                        item = "";
                    }

                    BitArray ba9 = rensaRelBinaryEncoding.SSCC96ToBinary(manage, item, partitionValue, serial, (SSCCFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba9);
                    byte[] aa9 = RensaRelCommon.BitArray2Bytes(ba9);
                    hexString = RensaRelCommon.BitArray2HexString(ba9);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;

                    crownComboBox6.SelectedIndex = Convert.ToInt32(partitionValue);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                // SGLN-195 and SGLN-96 read filter, manage, item and serial with no partition
                // split. They differ only in encoder and scheme index: 15 here and 7 below.
                case BarCodePrint.EPCT.SGLN195:
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    serial = bin.Split(':')[4].Split('.')[3];

                    BitArray ba10 = rensaRelBinaryEncoding.SGLN195ToBinary(manage, item, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba10);
                    byte[] aa10 = RensaRelCommon.BitArray2Bytes(ba10);
                    hexString = RensaRelCommon.BitArray2HexString(ba10);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.SGLN96:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    serial = bin.Split(':')[4].Split('.')[3];

                    BitArray ba11 = rensaRelBinaryEncoding.SGLN96ToBinary(manage, item, serial, (SGLNFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba11);
                    byte[] aa11 = RensaRelCommon.BitArray2Bytes(ba11);
                    hexString = RensaRelCommon.BitArray2HexString(ba11);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                // GRAI-96 and GRAI-170 follow the SGLN pattern, using the GRAI encoders and
                // GRAIFilterValue, with indices 9 and 16.
                case BarCodePrint.EPCT.GRAI96:
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    serial = bin.Split(':')[4].Split('.')[3];

                    BitArray ba12 = rensaRelBinaryEncoding.GRAI96ToBinary(manage, item, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba12);
                    byte[] aa12 = RensaRelCommon.BitArray2Bytes(ba12);
                    hexString = RensaRelCommon.BitArray2HexString(ba12);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.GRAI170:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    serial = bin.Split(':')[4].Split('.')[3];

                    BitArray ba13 = rensaRelBinaryEncoding.GRAI170ToBinary(manage, item, serial, (GRAIFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba13);
                    byte[] aa13 = RensaRelCommon.BitArray2Bytes(ba13);
                    hexString = RensaRelCommon.BitArray2HexString(ba13);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                // GIAI-202 and GIAI-96 read only filter, manage and item. The serial sent to the
                // encoder and written back is the old crownTextBox7 text, and their URIs (indices
                // 17 and 11) show manage and item only.
                case BarCodePrint.EPCT.GIAI202:
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];

                    BitArray ba14 = rensaRelBinaryEncoding.GIAI202ToBinary(manage, item, serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba14);
                    byte[] aa14 = RensaRelCommon.BitArray2Bytes(ba14);
                    hexString = RensaRelCommon.BitArray2HexString(ba14);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                case BarCodePrint.EPCT.GIAI96:
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];

                    BitArray ba15 = rensaRelBinaryEncoding.GIAI96ToBinary(manage, item, serial, (GIAIFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba15);
                    byte[] aa15 = RensaRelCommon.BitArray2Bytes(ba15);
                    hexString = RensaRelCommon.BitArray2HexString(ba15);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                // GID-96 has no filter value in its dotted list: the first value is manage and the
                // second is item. Serial is not parsed, so the old crownTextBox7 text goes to the
                // encoder and stays in the box.
                case BarCodePrint.EPCT.GID96:
                    crownComboBox1.SelectedIndex = 1;

                    manage = bin.Split(':')[4].Split('.')[0];
                    item = bin.Split(':')[4].Split('.')[1];

                    // No filter argument is passed. After encoding, the filter combo is set to its
                    // first item, but the gid URIs below do not read it.
                    BitArray ba16 = rensaRelBinaryEncoding.GID96ToBinary(manage, item, serial);

                    bString = RensaRelCommon.BitArray2BinaryString(ba16);
                    byte[] aa16 = RensaRelCommon.BitArray2Bytes(ba16);
                    hexString = RensaRelCommon.BitArray2HexString(ba16);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;
                    crownComboBox7.SelectedIndex = 0;                  
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                // SGTIN-198 parses exactly like SGTIN-96, partition split included; only the
                // encoder and index 14 differ.
                case BarCodePrint.EPCT.SGTIN198:
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    partitionValue = item.Substring(0, 1);
                    if (item.Length > 1)
                    {
                        item = item.Substring(1, item.Length - 1);
                    }
                    else
                    {
                        item = "";
                    }
                    serial = bin.Split(':')[4].Split('.')[3];

                    BitArray ba17 = rensaRelBinaryEncoding.SGTIN198ToBinary(manage, item, partitionValue, serial, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba17);
                    byte[] aa17 = RensaRelCommon.BitArray2Bytes(ba17);
                    hexString = RensaRelCommon.BitArray2HexString(ba17);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;

                    crownComboBox6.SelectedIndex = Convert.ToInt32(partitionValue);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                // CPI-var has no partition split. partitionValue is fixed at 0, and it is used
                // only to select the partition combo's first item, because CPI_varToBinary takes
                // no partition argument.
                case BarCodePrint.EPCT.CPIVar:
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    partitionValue = "0";
                    serial = bin.Split(':')[4].Split('.')[3];

                    BitArray ba18 = rensaRelBinaryEncoding.CPI_varToBinary(manage, item, serial, (CPIFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba18);
                    byte[] aa18 = RensaRelCommon.BitArray2Bytes(ba18);
                    hexString = RensaRelCommon.BitArray2HexString(ba18);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;

                    crownComboBox6.SelectedIndex = Convert.ToInt32(partitionValue);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                // CPI-96 passes the fixed partition 0 to its encoder. Unlike the SGTIN and SSCC
                // cases, it does not split the item value.
                case BarCodePrint.EPCT.CPI96:
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    partitionValue = "0";
                    serial = bin.Split(':')[4].Split('.')[3];

                    BitArray ba19 = rensaRelBinaryEncoding.CPI96ToBinary(manage, item, partitionValue, serial, (CPIFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba19);
                    byte[] aa19 = RensaRelCommon.BitArray2Bytes(ba19);
                    hexString = RensaRelCommon.BitArray2HexString(ba19);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;

                    crownComboBox6.SelectedIndex = Convert.ToInt32(partitionValue);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                // SGCN-96 reads filter, manage, item and serial and resets the partition combo,
                // like the SGLN cases. Index 24 selects the sgcn-96 URIs.
                case BarCodePrint.EPCT.SGCN96:
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    serial = bin.Split(':')[4].Split('.')[3];

                    BitArray ba20 = rensaRelBinaryEncoding.SGCN96ToBinary(manage, item, serial, (SGCNFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba20);
                    byte[] aa20 = RensaRelCommon.BitArray2Bytes(ba20);
                    hexString = RensaRelCommon.BitArray2HexString(ba20);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;

                // This case parses filter, manage, item and serial, then encodes with
                // ADI_varToBinary and ADIFilterValue. Index 40 selects the adi-var URIs.
                case BarCodePrint.EPCT.SylaVan:
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    // The same dotted value is parsed again, this time as an Int32, and assigned
                    // once more, so the combo ends on the index the line above already set.
                    int j = Convert.ToInt32(bin.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = j;
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    serial = bin.Split(':')[4].Split('.')[3];
                    BitArray ba41 = rensaRelBinaryEncoding.ADI_varToBinary(manage, item, serial, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    bString = RensaRelCommon.BitArray2BinaryString(ba41);
                    byte[] aa41 = RensaRelCommon.BitArray2Bytes(ba41);
                    hexString = RensaRelCommon.BitArray2HexString(ba41);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                // ITIP-110 reads dotted values 0, 1, 2 and 4 and skips value 3. Value 4 is kept in
                // partitionValue, which here holds the serial rather than a partition.
                case BarCodePrint.EPCT.ITIP110:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    // Index 4 needs at least five dotted values; with fewer, the indexing throws
                    // IndexOutOfRangeException.
                    partitionValue = bin.Split(':')[4].Split('.')[4];

                    // The three string constants go to the encoder for every tag, whatever the
                    // decoded string held, and the ITIP serial comes last.
                    BitArray ba22 = rensaRelBinaryEncoding.ITIP110ToBinary(manage, item, "0", "10", "25", partitionValue, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba22);
                    byte[] aa22 = RensaRelCommon.BitArray2Bytes(ba22);
                    hexString = RensaRelCommon.BitArray2HexString(ba22);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    // The ITIP serial goes into the serial box, and the ITIP URIs append it
                    // directly after the fixed 1025 text.
                    crownTextBox7.Text = partitionValue;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;
                // Same parsing and constants as ITIP-110, with the ITIP-212 encoder and index 38.
                case BarCodePrint.EPCT.ITIP212:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(bin.Split(':')[4].Split('.')[0]);
                    manage = bin.Split(':')[4].Split('.')[1];
                    item = bin.Split(':')[4].Split('.')[2];
                    partitionValue = bin.Split(':')[4].Split('.')[4];

                    BitArray ba23 = rensaRelBinaryEncoding.ITIP212ToBinary(manage, item, "0", "10", "25", partitionValue, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                    bString = RensaRelCommon.BitArray2BinaryString(ba23);
                    byte[] aa23 = RensaRelCommon.BitArray2Bytes(ba23);
                    hexString = RensaRelCommon.BitArray2HexString(ba23);
                    crownTextBox4.Text = manage;
                    crownTextBox5.Text = item;
                    crownTextBox7.Text = partitionValue;

                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bString;
                    break;

                // The Plus cases do no parsing or re-encoding. They only pick the scheme index and
                // show the hex exactly as read. crownTextBox10 and the field boxes keep their
                // previous contents, and the URI switches fill the output lines from epcpp and
                // bin.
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
                // Because both URI lines stay empty for index 51, crownTextBox3 shows only epcpp,
                // with an empty line above and below it.
                case BarCodePrint.EPCT.SGCNPlusPlus:
                    crownComboBox1.SelectedIndex = 51;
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

            // binary1 becomes the first output line and binary2 the third. For standard schemes
            // they hold the identity URI and the tag URI; for Plus indices they hold epcpp and
            // bin.
            string binary1 = "";
            string binary2 = "";
            // These keys are crownComboBox1 indices, not EPCT values. Indices that have no case
            // (for example 51 here) leave the URI empty.
            switch (crownComboBox1.SelectedIndex)
            {
                // The identity URIs leave out the filter. They are built from the text boxes and
                // combos written above, so they show the fields as re-encoded, not read straight
                // from bin.
                case 1:
                    binary1 = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // No decoding case above sets index 2, 4, 6, 8, 10, 12 or 13. These cases are
                // reached only when the EPCT had no case and the combo already held that index.
                case 2:
                    binary1 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    // The partition index is joined to the item with no separator. Manage 0614141,
                    // partition 7, item 12345 and serial 400 give
                    // urn:epc:id:sgtin-96:0614141.712345.400.
                    binary1 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    binary1 = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    binary1 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    // SSCC identity URIs carry manage and partition-plus-item only; crownTextBox7
                    // is not included.
                    binary1 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    binary1 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    binary1 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    binary1 = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    binary1 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    binary1 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    binary1 = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    binary1 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    // GIAI identity URIs carry manage and item, with no serial.
                    binary1 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    binary1 = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod URIs use manage and the serial box and skip the item box.
                    binary1 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    binary1 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    binary1 = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    binary1 = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    binary1 = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // GSRN and GSRNP identity URIs carry manage and item only.
                    binary1 = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    binary1 = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    binary1 = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    binary1 = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // For each Plus index this switch sets binary1 to epcpp and binary2 to bin. The
                // second switch then repeats this, or reverses it for index 25.
                case 25:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 26:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 27:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 28:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 29:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 30:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 31:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 32:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 33:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                // The cpi-var URI joins manage, item and serial with dots and adds no partition
                // digit.
                case 34:
                    binary1 = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 36:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 37:
                    // "1025" joins the fixed ITIP constants 10 and 25 into the item field. Index
                    // 37 uses the itip-110 prefix and index 38 the itip-212 prefix.
                    binary1 = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    binary1 = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                // Index 40 is set only by the SylaVan case, so the adi-var URIs come from its
                // parsed fields.
                case 40:
                    binary1 = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Any index with no case, such as 0 or 51, leaves binary1 empty.
                default:
                    break;

            }            

            // The tag URIs put the filter index first. The SGTIN example above, with filter 1,
            // becomes urn:epc:tag:sgtin-96:1.0614141.712345.400. This switch runs second, so for
            // Plus indices it overwrites what the first switch set.
            switch (crownComboBox1.SelectedIndex)
            {
                // The gid tag URI has no filter index, which matches the GID decoding case never
                // reading one.
                case 1:
                    binary2 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    binary2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    binary2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    binary2 = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    binary2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    // SSCC tag URIs put the filter before manage and, like the identity URIs,
                    // leave out the serial box.
                    binary2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    binary2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    binary2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    binary2 = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    binary2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    binary2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    binary2 = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    binary2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    // GIAI tag URIs hold filter, manage and item only.
                    binary2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    binary2 = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod tag URI has no filter index, only manage and the serial box.
                    binary2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    binary2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    binary2 = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    binary2 = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    binary2 = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // GSRN tag URIs hold filter, manage and item only.
                    binary2 = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    binary2 = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    binary2 = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    binary2 = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Index 25 swaps the order: bin goes first and epcpp last, so crownTextBox3 shows
                // bin, then epcpp twice.
                case 25:
                    binary1 = bin;
                    binary2 = epcpp;
                    break;
                // Indices 26 to 32, 35, 36 and 39 keep epcpp first and bin last, the same as the
                // first switch. Index 33 has no case here and keeps the values the first switch
                // gave it.
                case 26:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 27:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 28:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 29:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 30:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 31:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 32:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 34:
                    // The cpi-var tag URI puts the filter before manage, item and serial.
                    binary2 = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 36:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 37:
                    // The filter index comes before the company number.
                    binary2 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    binary2 = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    binary1 = epcpp;
                    binary2 = bin;
                    break;
                case 40:
                    // The adi-var tag URI puts the filter before manage, item and serial.
                    binary2 = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                default:
                    break;
            }
            // The output always has three lines in this order: binary1, epcpp, binary2. For a
            // standard scheme that means identity URI, decoder output, tag URI. An index with no
            // case in either switch shows epcpp between two empty lines.
            crownTextBox3.Text = binary1 + Environment.NewLine + epcpp + Environment.NewLine + binary2;  
        }

    }
}
