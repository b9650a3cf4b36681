/*
 * Decodes a hex EPC read from an RFID tag, loads its fields into the form, and rebuilds the
 * encoded forms and display URIs from those fields. DeCoding turns the hex into bytes and passes
 * them to the decoder, which returns a colon-separated text string. The first byte then picks a
 * branch. Each branch splits that text into a filter value and the TP, TID and TLM fields, and
 * re-encodes them with the matching encoder method. It then writes the fields and the hex and
 * binary results back into the controls. Two later switches, keyed by crownComboBox1's index, read
 * those controls to build the pure URI and the tag URI, which are shown together in crownTextBox3.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BraraTra.melteRia;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSgtin198 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Takes the EPC as hex text and works only through the form's controls, returning nothing.
        /// Nothing here catches exceptions, so any failure in parsing, splitting or setting an
        /// index goes to the caller. Controls already written before the failure keep their new
        /// values, because no step is rolled back.
        /// </summary>
        private void DeCoding(string epc)
        {
            // A new decoder is made on each call, so this method carries no decoder state from one
            // tag to the next.
            RensaRelBinaryDecoding decoding = new RensaRelBinaryDecoding();
            // HexString2Bytes is a member of this class defined in another part of it. Only byte 0
            // of its result is read directly, to choose the scheme, so an empty result makes the
            // switch below throw IndexOutOfRangeException.
            byte[] epcBytes = HexString2Bytes(epc);
            // Each branch reads this text as colon-separated, then dot-separated. For a value such
            // as "urn:epc:tag:sgtin-96:3.0614141.812345.6789", Split(':')[4] is
            // "3.0614141.812345.6789". Split('.') of that gives "3", "0614141", "812345" and
            // "6789": filter, TP, TID and TLM. Fewer than five colon parts, or fewer dot parts
            // than a branch reads, throws IndexOutOfRangeException.
            string T8010 = decoding.DeCoding2TagFormat(epcBytes);

            // The hex and binary shown on the form come from re-encoding the parsed fields with
            // this encoder, not from the input string. A change to how a branch splits the fields
            // therefore changes the displayed bits as well.
            RensaRelBinaryEncoding encoding = new RensaRelBinaryEncoding();
            string binString = "";
            string hexString = "";
            // TP, TID and TLM start as the current textbox contents. A branch that doesn't read
            // one of these fields passes the old textbox value to the encoder and writes it back
            // unchanged. TLM works this way in the 0x2D, 0x2E, 0x31, 0x34, 0x35 and 0x38 branches.
            string TP = crownTextBox4.Text;
            string TID = crownTextBox5.Text;
            string TLM = crownTextBox7.Text;

            string Tfilter;

            // Tfilter defaults to crownComboBox6's index as text. The 0x30, 0x31, 0x36 and 0x3C
            // branches replace it with the first digit of TID, and 0x3D sets it to "0". Every
            // other branch resets crownComboBox6 to 0 and never reads Tfilter.
            Tfilter = crownComboBox6.SelectedIndex.ToString();
            // The header byte chooses the scheme. A value with no case changes nothing here. The
            // two URI switches below then render whatever crownComboBox1 and the textboxes already
            // held from earlier input.
            switch (epcBytes[0])
            {


                // Index 20 is the one the URI switches render with the gdti-174 prefixes. Every
                // branch's crownComboBox1 index must match a URI case below, or the shown URI gets
                // another scheme's prefix.
                case 0x3E:
                    crownComboBox1.SelectedIndex = 20;

                    // Field 0 becomes the filter combo's index. Non-numeric text makes
                    // Convert.ToInt16 throw FormatException, and a number past the combo's last
                    // item makes the SelectedIndex setter throw ArgumentOutOfRangeException. The
                    // index is then cast to the scheme's filter enum, so the combo's item order
                    // must follow that enum's values.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];
                    TLM = T8010.Split(':')[4].Split('.')[3];

                    // The encoder gets the parsed strings plus the filter cast from the combo
                    // index. The cast is read back from the control, so it reflects what the combo
                    // actually accepted.
                    BitArray binary174 = encoding.GDTI174ToBinary(TP, TID, TLM,
                        (GDTIFilterValue)crownComboBox7.SelectedIndex);

                    // The binary-digit string and the hex string are the two forms that reach the
                    // form, in crownTextBox10 and crownTextBox9.
                    binString = RensaRelCommon.BitArray2BinaryString(binary174);
                    byte[] epcs174 = RensaRelCommon.BitArray2Bytes(binary174);
                    hexString = RensaRelCommon.BitArray2HexString(binary174);

                    crownComboBox1.SelectedIndex = 20;

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;

                    // GDTI has no filter digit split from TID, so crownComboBox6 goes back to 0.
                    // The gdti URI cases below never read crownComboBox6.
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // Same four-field layout as 0x3E, rendered through index 19 with the gdti-113
                // prefixes.
                case 0x3A:
                    crownComboBox1.SelectedIndex = 19;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];
                    TLM = T8010.Split(':')[4].Split('.')[3];

                    BitArray binary113 = encoding.GDTI113ToBinary(TP, TID, TLM, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binString = RensaRelCommon.BitArray2BinaryString(binary113);
                    byte[] epcs113 = RensaRelCommon.BitArray2Bytes(binary113);
                    hexString = RensaRelCommon.BitArray2HexString(binary113);

                    crownComboBox1.SelectedIndex = 19;

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;

                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // Same four-field layout again, rendered through index 18 with the gdti-96
                // prefixes.
                case 0x2C:
                    crownComboBox1.SelectedIndex = 18;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];
                    TLM = T8010.Split(':')[4].Split('.')[3];
                    BitArray binary96 = encoding.GDTI96ToBinary(TP, TID, TLM, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binString = RensaRelCommon.BitArray2BinaryString(binary96);
                    byte[] epcs96 = RensaRelCommon.BitArray2Bytes(binary96);
                    hexString = RensaRelCommon.BitArray2HexString(binary96);

                    crownComboBox1.SelectedIndex = 18;

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;

                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // Only fields 0 to 2 are read here, so TLM keeps its textbox value. The gsrn-96
                // URIs at index 21 use only TP and TID, so that value shows up only in
                // crownTextBox7.
                case 0x2D:
                    crownComboBox1.SelectedIndex = 21;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];
                    BitArray binary96_gsrn = encoding.GSRNPToBinary(TP, TID, TLM, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binString = RensaRelCommon.BitArray2BinaryString(binary96_gsrn);
                    byte[] epcs96_gsrn = RensaRelCommon.BitArray2Bytes(binary96_gsrn);
                    hexString = RensaRelCommon.BitArray2HexString(binary96_gsrn);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;

                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // Same three-field reading as 0x2D, but rendered through index 22 with the
                // gsrnp-96 prefixes.
                case 0x2E:
                    crownComboBox1.SelectedIndex = 22;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];
                    BitArray binary96p = encoding.GSRNPToBinary(TP, TID, TLM, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binString = RensaRelCommon.BitArray2BinaryString(binary96p);
                    byte[] epcs96p = RensaRelCommon.BitArray2Bytes(binary96p);
                    hexString = RensaRelCommon.BitArray2HexString(binary96p);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;

                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // Index 3 renders the sgtin-96 prefixes. This is one of the branches whose TID
                // field starts with a separate digit, which is moved into crownComboBox6.
                case 0x30:
                    crownComboBox1.SelectedIndex = 3;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];

                    // The first character of TID becomes the filter digit. For TID "812345",
                    // Tfilter is "8" and TID becomes "12345". An empty TID makes Substring(0, 1)
                    // throw ArgumentOutOfRangeException.
                    Tfilter = TID.Substring(0, 1);
                    // A one-character TID such as "8" leaves nothing after the digit, so TID
                    // becomes empty instead of calling Substring with a zero length.
                    if (TID.Length > 1)
                    {
                        TID = TID.Substring(1, TID.Length - 1);
                    }
                    else
                    {
                        TID = "";
                    }

                    TLM = T8010.Split(':')[4].Split('.')[3];
                    // The encoder receives the digit and the rest of TID as separate arguments, in
                    // the same split form that the URI cases rebuild by concatenation.
                    BitArray binarySGTIN96 = encoding.SGTIN96ToBinary(TP, TID, Tfilter, TLM,
                        (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binString = RensaRelCommon.BitArray2BinaryString(binarySGTIN96);
                    byte[] epcsSGTIN96 = RensaRelCommon.BitArray2Bytes(binarySGTIN96);
                    hexString = RensaRelCommon.BitArray2HexString(binarySGTIN96);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;
                    // The digit becomes crownComboBox6's index, so digit 8 needs at least nine
                    // items in that combo. URI case 3 writes this index directly before TID with
                    // no dot, so "8" and "12345" show again as "812345".
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Tfilter);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // SSCC splits the filter digit off TID like SGTIN, but reads no field 3. TLM stays
                // at the textbox value it had on entry.
                case 0x31:
                    crownComboBox1.SelectedIndex = 5;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];

                    Tfilter = TID.Substring(0, 1);
                    if (TID.Length > 1)
                    {
                        TID = TID.Substring(1, TID.Length - 1);
                    }
                    else
                    {
                        TID = "";
                    }


                    // TLM here is whatever crownTextBox7 held when DeCoding started. The sscc URI
                    // cases at index 5 never write it out.
                    BitArray binarySSCC96 = encoding.SSCC96ToBinary(TP, TID, Tfilter, TLM,
                        (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    binString = RensaRelCommon.BitArray2BinaryString(binarySSCC96);
                    byte[] epcsSSCC96 = RensaRelCommon.BitArray2Bytes(binarySSCC96);
                    hexString = RensaRelCommon.BitArray2HexString(binarySSCC96);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;
                    // Setting crownComboBox6 from the digit lets URI cases 4 and 5 put the digit
                    // back in front of TID.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Tfilter);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // Four-field layout rendered through index 15 with the sgln-195 prefixes. No digit
                // is split from TID.
                case 0x39:
                    crownComboBox1.SelectedIndex = 15;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];
                    TLM = T8010.Split(':')[4].Split('.')[3];

                    BitArray binary195 = encoding.SGLN195ToBinary(TP, TID, TLM,
                        (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binString = RensaRelCommon.BitArray2BinaryString(binary195);
                    byte[] epcs195 = RensaRelCommon.BitArray2Bytes(binary195);
                    hexString = RensaRelCommon.BitArray2HexString(binary195);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // Four-field layout rendered through index 7 with the sgln-96 prefixes.
                case 0x32:
                    crownComboBox1.SelectedIndex = 7;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];
                    TLM = T8010.Split(':')[4].Split('.')[3];

                    BitArray binarySGLN96 = encoding.SGLN96ToBinary(TP, TID, TLM,
                        (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binString = RensaRelCommon.BitArray2BinaryString(binarySGLN96);
                    byte[] epcsSGLN96 = RensaRelCommon.BitArray2Bytes(binarySGLN96);
                    hexString = RensaRelCommon.BitArray2HexString(binarySGLN96);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;

                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // Four-field layout rendered through index 9 with the grai-96 prefixes.
                case 0x33:
                    crownComboBox1.SelectedIndex = 9;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];
                    TLM = T8010.Split(':')[4].Split('.')[3];
                    BitArray binaryGRAI96 = encoding.GRAI96ToBinary(TP, TID, TLM,
                        (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binString = RensaRelCommon.BitArray2BinaryString(binaryGRAI96);
                    byte[] epcsGRAI96 = RensaRelCommon.BitArray2Bytes(binaryGRAI96);
                    hexString = RensaRelCommon.BitArray2HexString(binaryGRAI96);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // Four-field layout rendered through index 16 with the grai-170 prefixes.
                case 0x37:
                    crownComboBox1.SelectedIndex = 16;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];
                    TLM = T8010.Split(':')[4].Split('.')[3];
                    BitArray binaryGRAI170 = encoding.GRAI170ToBinary(TP, TID, TLM,
                        (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binString = RensaRelCommon.BitArray2BinaryString(binaryGRAI170);
                    byte[] epcsGRAI170 = RensaRelCommon.BitArray2Bytes(binaryGRAI170);
                    hexString = RensaRelCommon.BitArray2HexString(binaryGRAI170);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;

                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // Only filter, TP and TID are read. The giai-202 URIs at index 17 use just TP and
                // TID, and TLM keeps its textbox value.
                case 0x38:
                    crownComboBox1.SelectedIndex = 17;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];

                    BitArray binaryGIAI202 = encoding.GIAI202ToBinary(TP, TID, TLM,
                        (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binString = RensaRelCommon.BitArray2BinaryString(binaryGIAI202);
                    byte[] epcsGIAI202 = RensaRelCommon.BitArray2Bytes(binaryGIAI202);
                    hexString = RensaRelCommon.BitArray2HexString(binaryGIAI202);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;

                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // Same three-field reading as 0x38, rendered through index 11 with the giai-96
                // prefixes.
                case 0x34:
                    crownComboBox1.SelectedIndex = 11;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];
                    BitArray binaryGIAI96 = encoding.GIAI96ToBinary(TP, TID, TLM,
                        (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binString = RensaRelCommon.BitArray2BinaryString(binaryGIAI96);
                    byte[] epcsGIAI96 = RensaRelCommon.BitArray2Bytes(binaryGIAI96);
                    hexString = RensaRelCommon.BitArray2HexString(binaryGIAI96);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;

                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // This layout has no filter field: field 0 is TP and field 1 is TID. It is the
                // only branch that leaves the filter combo untouched until it resets it to 0 after
                // encoding. The gid URIs at index 1 still append crownTextBox7, which keeps its
                // value from entry.
                case 0x35:
                    crownComboBox1.SelectedIndex = 1;
                    TP = T8010.Split(':')[4].Split('.')[0];
                    TID = T8010.Split(':')[4].Split('.')[1];
                    BitArray binaryGID96 = encoding.GID96ToBinary(TP, TID, TLM);
                    binString = RensaRelCommon.BitArray2BinaryString(binaryGID96);
                    byte[] epcsGID96 = RensaRelCommon.BitArray2Bytes(binaryGID96);
                    hexString = RensaRelCommon.BitArray2HexString(binaryGID96);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;
                    // GID encoding takes no filter argument, so crownComboBox7 is reset to 0 to
                    // avoid leaving a stale filter from an earlier tag.
                    crownComboBox7.SelectedIndex = 0;

                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;


                // Index 14 renders the sgtin-198 prefixes. The filter digit is moved from TID into
                // crownComboBox6 as in the 0x30 branch.
                case 0x36:
                    crownComboBox1.SelectedIndex = 14;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);

                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];

                    // Same split as in the 0x30 branch, with the same exception when TID is empty.
                    Tfilter = TID.Substring(0, 1);
                    if (TID.Length > 1)
                    {
                        TID = TID.Substring(1, TID.Length - 1);
                    }
                    else
                    {
                        TID = "";
                    }

                    TLM = T8010.Split(':')[4].Split('.')[2];
                    BitArray binarySGTIN = encoding.SGTIN96ToBinary(TP, TID, Tfilter, TLM,
                        (SGTINFilterValue)crownComboBox7.SelectedIndex);

                    binString = RensaRelCommon.BitArray2BinaryString(binarySGTIN);
                    byte[] epcsSGTIN198 = RensaRelCommon.BitArray2Bytes(binarySGTIN);
                    hexString = RensaRelCommon.BitArray2HexString(binarySGTIN);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;
                    // The digit drives crownComboBox6, which URI case 14 writes in front of TID.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Tfilter);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;
                // Index 34 renders the cpi-var prefixes, which use TP, TID and TLM as they are.
                case 0x3D:
                    crownComboBox1.SelectedIndex = 34;

                    // Filter first, then TP, then the whole component/part reference.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);

                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];
                    // No digit is split from TID here, so Tfilter is fixed to "0" and
                    // crownComboBox6 ends up at index 0 like the other unsplit schemes.
                    Tfilter = "0";

                    TLM = T8010.Split(':')[4].Split('.')[3];
                    BitArray binaryCPI_var = encoding.CPI_varToBinary(TP, TID, TLM,
                        (CPIFilterValue)crownComboBox7.SelectedIndex);

                    binString = RensaRelCommon.BitArray2BinaryString(binaryCPI_var);
                    byte[] epcsCPI_var = RensaRelCommon.BitArray2Bytes(binaryCPI_var);
                    hexString = RensaRelCommon.BitArray2HexString(binaryCPI_var);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Tfilter);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;


                // Index 23 renders the cpi-96 prefixes. TID's first digit is split off and passed
                // to CPI96ToBinary as Tfilter, the same way the SGTIN and SSCC branches do it.
                case 0x3C:
                    crownComboBox1.SelectedIndex = 23;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);

                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];

                    Tfilter = TID.Substring(0, 1);
                    if (TID.Length > 1)
                    {
                        TID = TID.Substring(1, TID.Length - 1);
                    }
                    else
                    {
                        TID = "";
                    }


                    // TLM is read after the split. The split changes only the local TID, not the
                    // array that Split returns.
                    TLM = T8010.Split(':')[4].Split('.')[3];
                    BitArray binaryCPI96 = encoding.CPI96ToBinary(TP, TID, Tfilter, TLM,
                        (CPIFilterValue)crownComboBox7.SelectedIndex);

                    binString = RensaRelCommon.BitArray2BinaryString(binaryCPI96);
                    byte[] epcsCPI96 = RensaRelCommon.BitArray2Bytes(binaryCPI96);
                    hexString = RensaRelCommon.BitArray2HexString(binaryCPI96);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Tfilter);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // Four-field layout rendered through index 24 with the sgcn-96 prefixes.
                case 0x3F:
                    crownComboBox1.SelectedIndex = 24;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];
                    TLM = T8010.Split(':')[4].Split('.')[3];
                    BitArray binarySGCN96 = encoding.SGCN96ToBinary(TP, TID, TLM,
                        (SGCNFilterValue)crownComboBox7.SelectedIndex);

                    binString = RensaRelCommon.BitArray2BinaryString(binarySGCN96);
                    byte[] epcsSGCN96 = RensaRelCommon.BitArray2Bytes(binarySGCN96);
                    hexString = RensaRelCommon.BitArray2HexString(binarySGCN96);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // Index 40 renders the adi-var prefixes. Both URI cases for it write
                // crownComboBox7's index as the first field.
                case 0x3B:
                    crownComboBox1.SelectedIndex = 40;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    int inum = Convert.ToInt32(T8010.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = inum;
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];
                    TLM = T8010.Split(':')[4].Split('.')[3];
                    BitArray binaryADI_var = encoding.ADI_varToBinary(TP, TID, TLM,
                        (ADIFilterValue)crownComboBox7.SelectedIndex);

                    binString = RensaRelCommon.BitArray2BinaryString(binaryADI_var);
                    byte[] epcsADI_var = RensaRelCommon.BitArray2Bytes(binaryADI_var);

                    hexString = RensaRelCommon.BitArray2HexString(binaryADI_var);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;

                    break;

                // Index 37 renders the itip-110 prefixes. This layout has five dot parts: TLM
                // comes from field 4, and field 3 is not read. For "f.TP.TID.X.TLM", TLM is the
                // last part. The three string constants are passed to the encoder as they are.
                case 0x40:
                    crownComboBox1.SelectedIndex = 37;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];
                    TLM = T8010.Split(':')[4].Split('.')[4];
                    BitArray binaryITIP110 = encoding.ITIP110ToBinary(TP, TID, "0", "10", "25", TLM,
                        (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binString = RensaRelCommon.BitArray2BinaryString(binaryITIP110);
                    byte[] epcsITIP110 = RensaRelCommon.BitArray2Bytes(binaryITIP110);
                    hexString = RensaRelCommon.BitArray2HexString(binaryITIP110);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;

                // Same five-part reading and encoder arguments as 0x40, rendered through index 38
                // with the itip-212 prefixes.
                case 0x41:
                    crownComboBox1.SelectedIndex = 38;

                    crownComboBox7.SelectedIndex = Convert.ToInt16(T8010.Split(':')[4].Split('.')[0]);
                    TP = T8010.Split(':')[4].Split('.')[1];
                    TID = T8010.Split(':')[4].Split('.')[2];
                    TLM = T8010.Split(':')[4].Split('.')[4];
                    BitArray binaryITIP212 = encoding.ITIP212ToBinary(TP, TID, "0", "10", "25", TLM,
                        (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binString = RensaRelCommon.BitArray2BinaryString(binaryITIP212);
                    byte[] epcsITIP212 = RensaRelCommon.BitArray2Bytes(binaryITIP212);
                    hexString = RensaRelCommon.BitArray2HexString(binaryITIP212);

                    crownTextBox4.Text = TP;
                    crownTextBox5.Text = TID;
                    crownTextBox7.Text = TLM;
                    crownComboBox6.SelectedIndex = 0;

                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = binString;
                    break;
            }

            // Both strings stay empty when crownComboBox1's index has no case below.
            string pureUri = "";
            string tagUri = "";

            // The pure URI is built from the controls, not the locals. It therefore reflects any
            // value a control refused or changed, and after an unmatched header byte it reflects
            // the form's earlier state. Most URN cases here leave out the filter, except the itip
            // and adi-var cases.
            switch (crownComboBox1.SelectedIndex)
            {
                // For index 1, with TP "0614141", TID "12345" and TLM "400", the result is
                // "urn:epc:id:gid:0614141.12345.400".
                case 1:
                    pureUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Indices 2 and 3 build the same text. crownComboBox6's index is written directly
                // before TID with no dot, which restores the digit the decoder branch split off.
                case 2:
                    pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() +
                          crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() +
                          crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    pureUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() +
                    crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // SSCC pure URIs join TP with the digit-prefixed TID and have no third part.
                case 4:
                    pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() +
                          crownTextBox5.Text;
                    break;
                case 5:
                    pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() +
                          crownTextBox5.Text;
                    break;
                case 6:
                    pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    pureUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    pureUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    pureUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    pureUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    pureUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                // These cases use TP and TLM and skip TID.
                case 12:
                    pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    pureUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    pureUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    pureUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    pureUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    pureUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    pureUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 23:
                    pureUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 24:
                    pureUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // Indices 25 and 26 build a GS1 Digital Link URL. BarCodeHelper.EAN13_CRC_TEST
                // gets TP and TID joined with no separator, and its result goes after "/01/0". TLM
                // follows "/21/".
                case 25:
                    string cd1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    pureUri = "https://id.gs1.org/01/0" + cd1 + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    string cd2 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    pureUri = "https://id.gs1.org/01/0" + cd2 + "/21/" + crownTextBox7.Text;
                    break;
                // Unlike cases 25 and 26, no helper is called. TP and TID are joined directly
                // after the "0" prefix.
                case 27:
                    pureUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                // The helper result goes after "/414/" with no leading "0", and TLM goes after
                // "/254/".
                case 28:
                    string cd28 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    pureUri = "https://id.gs1.org/414/" + cd28 + "/254/" + crownTextBox7.Text;
                    break;

                // The helper result and TLM are joined directly with no separator between them.
                case 29:
                    string cd3 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    pureUri = "https://id.gs1.org/8003/0" + cd3 + crownTextBox7.Text;
                    break;
                // Cases 30 to 32 only join TP and TID after a fixed path, with no helper and no
                // TLM.
                case 30:
                    pureUri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31:
                    pureUri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    pureUri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;

                // The helper result and TLM are joined with no separator, as in case 29.
                case 33:
                    string cd4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    pureUri = "https://id.gs1.org/253/" + cd4 + crownTextBox7.Text;
                    break;

                case 34:
                    pureUri = "urn:epc:id:cpi-var:" +
                        crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // TP and TID are joined under "/8010/", and TLM goes in a second "/8011/" segment.
                case 35:
                    pureUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;

                // Like case 35 but with the helper result, and TLM is appended with no separator.
                case 36:
                    string cd5 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    pureUri = "https://id.gs1.org/8010/" + cd5 + crownTextBox7.Text;
                    break;

                // Like case 40, this pure URI writes crownComboBox7's index as the first field.
                // The literal "1025" sits between TID and TLM with no dot around it.
                case 37:
                    pureUri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() +
                       "." + crownTextBox4.Text + "." + crownTextBox5.Text
                        + "1025" + crownTextBox7.Text;
                    break;

                case 38:
                    pureUri = "urn:epc:id:itip-212:" + crownComboBox7.SelectedIndex.ToString() +
                       "." + crownTextBox4.Text + "." + crownTextBox5.Text
                        + "1025" + crownTextBox7.Text;
                    break;

                // cd6 is built by joining the filter index, TP, TID and the same literal. No
                // helper is called.
                case 39:
                    string cd6 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";

                    pureUri = "https://id.gs1.org/8006/" + cd6 + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    pureUri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." +
                     crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // Index 0 leaves pureUri empty. Any other index without a case does the same.
                case 0:
                    break;
            }

            // The tag URI switch uses the same indices. For filtered URN schemes it puts
            // crownComboBox7's index first. The gid and usdod tag forms have no filter field, and
            // the Digital Link indices produce the same text as the pure URI.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // For index 3, with filter 3, TP "0614141", digit 8, TID "12345" and TLM "6789",
                // the result is "urn:epc:tag:sgtin-96:3.0614141.812345.6789". That is the same
                // layout that the decoder branch split apart.
                case 2:
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // SSCC tag URIs put the filter first, then TP, then the digit-prefixed TID.
                case 4:
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownTextBox5.Text;
                    break;
                case 11:
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownTextBox5.Text;
                    break;
                case 17:
                    tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownTextBox5.Text;
                    break;
                // The usdod tag form uses TP and TLM only, with no filter field.
                case 12:
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "."
                                   + crownTextBox5.Text;
                    break;
                case 22:
                    tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "."
                                   + crownTextBox5.Text;
                    break;

                case 23:
                    tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                   crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 24:
                    tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." +
                                 crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // These locals live in this switch's own scope, so reusing the names from the
                // first switch doesn't clash. The text is the same as the pure form.
                case 25:
                    string cd1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/01/0" + cd1 + "/21/" + crownTextBox7.Text;
                    break;
                case 26:
                    string cd2 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/01/0" + cd2 + "/21/" + crownTextBox7.Text;
                    break;
                case 27:
                    tagUri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28:

                    string cd28 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/414/" + cd28 + "/254/" + crownTextBox7.Text;

                    break;
                case 29:
                    string cd3 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/8003/0" + cd3 + crownTextBox7.Text;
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
                    string cd4 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/253/" + cd4 + crownTextBox7.Text;
                    break;

                case 34:
                    tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." +
                       crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 35:
                    tagUri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;

                case 36:
                    string cd5 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    tagUri = "https://id.gs1.org/8010/" + cd5 + crownTextBox7.Text;
                    break;

                case 37:
                    // The crownComboBox7 index is written once, before TP.
                    tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." + crownTextBox5.Text
                         + "1025" + crownTextBox7.Text;
                    break;

                case 38:
                    tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." +
                        crownTextBox4.Text + "." + crownTextBox5.Text
                         + "1025" + crownTextBox7.Text;
                    break;

                case 39:
                    string cd6 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    tagUri = "https://id.gs1.org/8006/" + cd6 + "/21/" + crownTextBox7.Text;
                    break;
                case 40:
                    tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." +
                      crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 0:
                    break;
            }

            // Both URIs share one textbox, on separate lines. When both are empty the box holds
            // only the line break.
            crownTextBox3.Text = pureUri + Environment.NewLine + tagUri;


        }
    }
}
