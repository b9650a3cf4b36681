/*
 * Decodes a hex EPC string, fills the form's fields from it, re-encodes those fields, and builds
 * two URN lines for display. The first byte of the decoded bytes picks a branch. Each handled
 * branch sets crownComboBox1 to a scheme index. It copies the dot-separated parts of the decoder's
 * tag-format text into crownComboBox7, crownComboBox6 and text boxes 4, 5 and 7. It then writes
 * the re-encoded binary and hex into boxes 10 and 9. Two later switches read crownComboBox1 and
 * those controls back, not the local variables, and build crownTextBox3. The form must be written
 * before the URN switches run.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;

namespace BarCode
{
    public partial class RfidControlGSRNPPlus : LostForm
    { private void DeCoding(string epc)
        {
            // Entry point of the decode step; epc must be a hex string that HexString2Bytes can
            // convert, and it must yield at least one byte, because bytes[0] is read as the header
            // and an empty array throws IndexOutOfRangeException there.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            byte[] bytes = HexString2Bytes(epc);
            // Every handled branch below reads s.Split(':')[4] and splits that on '.', so s needs
            // at least five colon-separated fields and enough dot parts for the branch; a shorter
            // string throws IndexOutOfRangeException before any control in that branch is changed
            // past the first assignment.
            string s = rensaRelBinaryDecoding.DeCoding2TagFormat(bytes);
            // The encoder rebuilds a BitArray from the parsed text fields, so the binary and hex
            // boxes show what the encoder produces from those fields, not a copy of the input epc.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            string thevalue = "";
            string thevalue_hex = "";
            // Company, item and serial start as the form's current text; branches that never parse
            // a serial (GSRN, GSRNP, SSCC, GIAI) pass this crownTextBox7 value to the encoder and
            // write it back unchanged.
            string EPCcompany = crownTextBox4.Text;
            string EPCitem = crownTextBox5.Text;
            string epcserial = crownTextBox7.Text;
            string epcfilter;
            byte head;
            string urn1, urn2;
            // epcfilter defaults to crownComboBox6's index as text; the SGTIN, SSCC and CPI
            // branches overwrite it with the leading digit of the item field, and l is reused
            // later to hold crownComboBox1's index.
            int l = crownComboBox6.SelectedIndex;
            epcfilter = l.ToString();//过滤值
            // Header byte that picks the branch; a byte matching no case, and the cases with empty
            // bodies, leave every control as it was.
            head = bytes[0];

            // Handled branches share one pattern: pick the scheme index, take the filter from dot
            // field 0, take company, item and serial from later fields, re-encode, then write
            // boxes 4, 5, 7, 9, 10 and crownComboBox6.
            switch (head)
            {
                case 0x3E://GDTI_174
                    // Index 20 is the one the URN switches below map to gdti-174; the same value
                    // is assigned again a few lines down.
                    this.crownComboBox1.SelectedIndex = 20;
                    // Dot field 0 becomes crownComboBox7's index, e.g. a field starting "3."
                    // selects index 3; a non-numeric part throws FormatException and a number past
                    // the item count throws ArgumentOutOfRangeException.
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    epcserial = (s.Split(':')[4]).Split('.')[3];
                    // The filter enum is obtained by casting crownComboBox7's index, so the
                    // combo's item order must match the enum's numbering for the encoder to get
                    // the filter just parsed.
                    BitArray epc174 = rensaRelBinaryEncoding.GDTI174ToBinary(EPCcompany, EPCitem, epcserial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    // The same BitArray is rendered twice: as a 0/1 string for crownTextBox10 and
                    // as hex for crownTextBox9.
                    thevalue = RensaRelCommon.BitArray2BinaryString(epc174);
                    RensaRelCommon.BitArray2Bytes(epc174);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(epc174);
                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    // GDTI does not split a digit off the item, so crownComboBox6 is reset to 0;
                    // the gdti URN cases do not read it.
                    this.crownComboBox6.SelectedIndex = 0;
                    // Hex goes to crownTextBox9 and the bit string to crownTextBox10, in every
                    // branch that fills them.
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x3A://GDTI_113
                    // GDTI-113 follows the 0x3E flow with scheme index 19 and the 113-bit encoder.
                    this.crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    epcserial = (s.Split(':')[4]).Split('.')[3];

                    BitArray epc113 = rensaRelBinaryEncoding.GDTI113ToBinary(EPCcompany, EPCitem, epcserial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(epc113);
                    RensaRelCommon.BitArray2Bytes(epc113);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(epc113);
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x2C://GDTI_96
                    // GDTI-96 follows the same flow with scheme index 18.
                    this.crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    epcserial = (s.Split(':')[4]).Split('.')[3];
                    BitArray epc96 = rensaRelBinaryEncoding.GDTI96ToBinary(EPCcompany, EPCitem, epcserial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(epc96);
                    RensaRelCommon.BitArray2Bytes(epc96);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(epc96);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;

                case 0x2D://GSRN_96
                    // Only dot fields 0 to 2 are read here; epcserial keeps the crownTextBox7 text
                    // read at the start, and URN case 21 uses only company and item.
                    this.crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    // This branch calls GSRNPToBinary, the same encoder as the 0x2E branch, with
                    // the filter cast to GSRNFilterValue.
                    BitArray GSRN96 = rensaRelBinaryEncoding.GSRNPToBinary(EPCcompany, EPCitem, epcserial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(GSRN96);
                    RensaRelCommon.BitArray2Bytes(GSRN96);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(GSRN96);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x2E://GSRNP_96
                    // GSRNP-96 repeats the 0x2D steps with scheme index 22, so the URN switches
                    // emit the gsrnp-96 forms.
                    this.crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    BitArray GSRNP96 = rensaRelBinaryEncoding.GSRNPToBinary(EPCcompany, EPCitem, epcserial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(GSRNP96);
                    RensaRelCommon.BitArray2Bytes(GSRNP96);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(GSRNP96);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x30://SGTIN_96
                    // SGTIN-96 selects scheme index 3, which the URN switches handle exactly like
                    // index 2.
                    this.crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    // The item field's first character becomes the filter digit: for a fifth field
                    // "3.0614141.812345.6789", epcfilter is "8", the item becomes "12345" and the
                    // serial "6789"; an empty item field makes Substring throw
                    // ArgumentOutOfRangeException.
                    epcfilter = EPCitem.Substring(0, 1);
                    // A one-character item field leaves only the digit, so the item text becomes
                    // empty instead of calling Substring(1, 0).
                    if (EPCitem.Length > 1)
                    {
                        EPCitem = EPCitem.Substring(1, EPCitem.Length - 1);
                    }
                    else
                    {
                        EPCitem = "";
                    }
                    epcserial = (s.Split(':')[4]).Split('.')[3];
                    // The SGTIN encoder takes the split-off digit as its own argument, next to the
                    // shortened item and the filter enum.
                    BitArray SGTIN96 = rensaRelBinaryEncoding.SGTIN96ToBinary(EPCcompany, EPCitem, epcfilter, epcserial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(SGTIN96);
                    RensaRelCommon.BitArray2Bytes(SGTIN96);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(SGTIN96);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    // The digit becomes crownComboBox6's index, so "8" selects item 8; a non-digit
                    // throws FormatException, and the URN builders put this index back in front of
                    // the item text.
                    this.crownComboBox6.SelectedIndex = System.Convert.ToInt32(epcfilter);
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x31://SSCC
                    // SSCC selects scheme index 5; no serial field is parsed, and URN case 5 omits
                    // the serial.
                    this.crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    epcfilter = EPCitem.Substring(0, 1);
                    if (EPCitem.Length > 1)
                    {
                        EPCitem = EPCitem.Substring(1, EPCitem.Length - 1);
                    }
                    else
                    {
                        EPCitem = "";
                    }
                    // The serial argument is the crownTextBox7 value read before decoding, since
                    // this branch does not set epcserial.
                    BitArray SSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(EPCcompany, EPCitem, epcfilter, epcserial, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(SSCC96);
                    RensaRelCommon.BitArray2Bytes(SSCC96);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(SSCC96);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = System.Convert.ToInt32(epcfilter);
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x39://GLN_195
                    // Scheme index 15 is the one the URN switches turn into sgln-195.
                    this.crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    epcserial = (s.Split(':')[4]).Split('.')[3];
                    BitArray GLN195 = rensaRelBinaryEncoding.SGLN195ToBinary(EPCcompany, EPCitem, epcserial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(GLN195);
                    RensaRelCommon.BitArray2Bytes(GLN195);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(GLN195);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x32://GLN_96
                    // Scheme index 7 is the one the URN switches turn into sgln-96.
                    this.crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    epcserial = (s.Split(':')[4]).Split('.')[3];
                    BitArray GLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(EPCcompany, EPCitem, epcserial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(GLN96);
                    RensaRelCommon.BitArray2Bytes(GLN96);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(GLN96);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x33://GRAI-96
                    // GRAI-96 selects scheme index 9; company, item and serial come from dot
                    // fields 1 to 3.
                    this.crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    epcserial = (s.Split(':')[4]).Split('.')[3];

                    BitArray GRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(EPCcompany, EPCitem, epcserial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(GRAI96);
                    RensaRelCommon.BitArray2Bytes(GRAI96);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(GRAI96);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x37://GRAI-170
                    // GRAI-170 uses the same field layout with scheme index 16 and the 170-bit
                    // encoder.
                    this.crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    epcserial = (s.Split(':')[4]).Split('.')[3];

                    BitArray GRAI170 = rensaRelBinaryEncoding.GRAI170ToBinary(EPCcompany, EPCitem, epcserial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(GRAI170);
                    RensaRelCommon.BitArray2Bytes(GRAI170);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(GRAI170);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x38://GIAI-202
                    // GIAI-202 selects scheme index 17 and reads no serial; the giai URN cases use
                    // only company and item.
                    this.crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    BitArray GIAI202 = rensaRelBinaryEncoding.GIAI202ToBinary(EPCcompany, EPCitem, epcserial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(GIAI202);
                    RensaRelCommon.BitArray2Bytes(GIAI202);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(GIAI202);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x34://GIAI-96
                    // GIAI-96 selects scheme index 11 with the same two-field layout as the 0x38
                    // branch.
                    this.crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    BitArray GIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(EPCcompany, EPCitem, epcserial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(GIAI96);
                    RensaRelCommon.BitArray2Bytes(GIAI96);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(GIAI96);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x35://GID-96
                    // GID has no filter part, so dot field 0 is the company and the fields shift
                    // down by one compared with the other branches.
                    this.crownComboBox1.SelectedIndex = 1;
                    EPCcompany = (s.Split(':')[4]).Split('.')[0];
                    EPCitem = (s.Split(':')[4]).Split('.')[1];
                    epcserial = (s.Split(':')[4]).Split('.')[2];
                    // GID96ToBinary takes no filter enum, unlike every other encoder call here.
                    BitArray GID96 = rensaRelBinaryEncoding.GID96ToBinary(EPCcompany, EPCitem, epcserial);
                    thevalue = RensaRelCommon.BitArray2BinaryString(GID96);
                    RensaRelCommon.BitArray2Bytes(GID96);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(GID96);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    // crownComboBox7 is reset to 0 here because no filter was parsed; URN case 1
                    // does not read it.
                    this.crownComboBox7.SelectedIndex = 0;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x36://SGTIN-198
                    // Scheme index 14 is the one the URN switches turn into sgtin-198; the item
                    // digit is split off as in the 0x30 branch.
                    this.crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    epcfilter = EPCitem.Substring(0, 1);
                    if (EPCitem.Length > 1)
                    {
                        EPCitem = EPCitem.Substring(1, EPCitem.Length - 1);
                    }
                    else
                    {
                        EPCitem = "";
                    }
                    // The serial here comes from dot index 3. The filter index is still taken
                    // from dot index 0.
                    epcserial = (s.Split(':')[4]).Split('.')[3];
                    BitArray GIAI174 = rensaRelBinaryEncoding.SGTIN96ToBinary(EPCcompany, EPCitem, epcfilter, epcserial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(GIAI174);
                    RensaRelCommon.BitArray2Bytes(GIAI174);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(GIAI174);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    // As in the 0x30 branch, the split-off digit becomes crownComboBox6's index,
                    // and the URN builders write it back before the item.
                    this.crownComboBox6.SelectedIndex = System.Convert.ToInt32(epcfilter);
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x3D://CPI-VAR
                    // CPI-VAR selects scheme index 34; unlike CPI-96 its encoder gets the digit
                    // and item as one string.
                    this.crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    // The leading digit of the item field is removed and shown in crownComboBox6.
                    // The CPI-VAR encoder call below receives that digit joined back before the item.
                    epcfilter = EPCitem.Substring(0, 1);
                    if (EPCitem.Length > 1)
                    {
                        EPCitem = EPCitem.Substring(1, EPCitem.Length - 1);
                    }
                    else
                    {
                        EPCitem = "";
                    }
                    epcserial = (s.Split(':')[4]).Split('.')[3];
                    BitArray CPIVAR = rensaRelBinaryEncoding.CPI_varToBinary(EPCcompany, epcfilter + EPCitem, epcserial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(CPIVAR);
                    RensaRelCommon.BitArray2Bytes(CPIVAR);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(CPIVAR);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    // The split-off digit is kept in crownComboBox6 so URN case 34 can print it
                    // before the shortened item.
                    this.crownComboBox6.SelectedIndex = System.Convert.ToInt32(epcfilter);
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;

                case 0x3C://CPI_96
                    // CPI-96 selects scheme index 23 and passes the split-off digit to its encoder
                    // as a separate argument.
                    this.crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    epcfilter = EPCitem.Substring(0, 1);
                    if (EPCitem.Length > 1)
                    {
                        EPCitem = EPCitem.Substring(1, EPCitem.Length - 1);
                    }
                    else
                    {
                        EPCitem = "";
                    }
                    epcserial = (s.Split(':')[4]).Split('.')[3];
                    BitArray CPI96 = rensaRelBinaryEncoding.CPI96ToBinary(EPCcompany, EPCitem, epcfilter, epcserial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(CPI96);
                    RensaRelCommon.BitArray2Bytes(CPI96);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(CPI96);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = System.Convert.ToInt32(epcfilter);
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;

                case 0x3F://SGCN_96
                    // SGCN-96 selects scheme index 24, with no item digit split and crownComboBox6
                    // reset to 0.
                    this.crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    epcserial = (s.Split(':')[4]).Split('.')[3];
                    BitArray SGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(EPCcompany, EPCitem, epcserial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(SGCN96);
                    RensaRelCommon.BitArray2Bytes(SGCN96);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(SGCN96);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;

                case 0x3B://ADI_VAR
                    // ADI-VAR selects scheme index 40; dot field 0 is parsed twice, as Int16 and
                    // Int32, and the same index is assigned both times.
                    this.crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    int i = Convert.ToInt32((s.Split(':')[4]).Split('.')[0]);
                    crownComboBox7.SelectedIndex = i;
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    epcserial = (s.Split(':')[4]).Split('.')[3];
                    BitArray CPIVAR240 = rensaRelBinaryEncoding.ADI_varToBinary(EPCcompany, EPCitem, epcserial, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(CPIVAR240);
                    RensaRelCommon.BitArray2Bytes(CPIVAR240);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(CPIVAR240);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x40://ITIP_110
                    // ITIP-110 selects scheme index 37 and takes the serial from dot field 4, so
                    // dot field 3 is not read into any control.
                    this.crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    epcserial = (s.Split(':')[4]).Split('.')[4];

                    // The three fixed strings are passed as given for every ITIP-110 tag, so only
                    // company, item, serial and filter come from the decoded text.
                    BitArray ITIPVAR = rensaRelBinaryEncoding.ITIP110ToBinary(EPCcompany, EPCitem, "0", "10", "25", epcserial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(ITIPVAR);
                    RensaRelCommon.BitArray2Bytes(ITIPVAR);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(ITIPVAR);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                case 0x41://ITIP_212
                    // ITIP-212 mirrors the 0x40 branch with scheme index 38 and the 212-bit
                    // encoder, using the same fixed arguments.
                    this.crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((s.Split(':')[4]).Split('.')[0]);
                    EPCcompany = (s.Split(':')[4]).Split('.')[1];
                    EPCitem = (s.Split(':')[4]).Split('.')[2];
                    epcserial = (s.Split(':')[4]).Split('.')[4];


                    BitArray ITIP212VAR = rensaRelBinaryEncoding.ITIP212ToBinary(EPCcompany, EPCitem, "0", "10", "25", epcserial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    thevalue = RensaRelCommon.BitArray2BinaryString(ITIP212VAR);
                    RensaRelCommon.BitArray2Bytes(ITIP212VAR);
                    thevalue_hex = RensaRelCommon.BitArray2HexString(ITIP212VAR);
                    crownTextBox4.Text = EPCcompany;
                    crownTextBox5.Text = EPCitem;
                    crownTextBox7.Text = epcserial;
                    this.crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = "" + thevalue_hex + "";
                    crownTextBox10.Text = "" + thevalue + "";
                    break;
                // This header and the 0xF0 to 0xFE range change nothing, so the URN switches below
                // rebuild crownTextBox3 from whatever the form already held.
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
            // Both strings start empty, so a scheme index that matches no case below leaves that
            // line blank.
            urn1 = "";
            urn2 = "";
            // Rereads the index the decode branch just set; for unhandled headers it is whatever
            // the user had selected.
            l = crownComboBox1.SelectedIndex;
            string EPCcompany1;
            switch (l)
            {
                case 1://gid
                    urn1 = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // Worked example: crownTextBox4 "0614141", crownComboBox6 index 8,
                    // crownTextBox5 "12345" and crownTextBox7 "6789" give
                    // "urn:epc:id:sgtin-96:0614141.812345.6789", restoring the item field that
                    // decoding split.
                    urn1 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    urn1 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    urn1 = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // The sscc form has no serial part, matching the SSCC decode branch, which
                    // never parses one.
                    urn1 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    urn1 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    urn1 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    urn1 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    urn1 = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    urn1 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    urn1 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    urn1 = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    // The giai forms carry only company and item, matching the GIAI decode
                    // branches, which read no serial.
                    urn1 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    urn1 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    urn1 = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // This form joins company and serial with no item; no decode branch selects
                    // index 12 or 13, so it comes only from a prior selection.
                    urn1 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    urn1 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    urn1 = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    urn1 = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    urn1 = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // Company and item only, as the GSRN decode branches parse no serial field.
                    urn1 = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    urn1 = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    urn1 = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    urn1 = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25://EAN-13 AI gTIN
                    // Indexes 25 to 33, 35, 36 and 39 are never set by a decode branch; here
                    // company and item are joined, passed to BarCodeHelper.EAN13_CRC_TEST, and its
                    // result sits between "/01/0" and "/21/" plus the serial.
                    EPCcompany1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn1 = "https://id.gs1.org/01/0" + EPCcompany1 + "/21/" + crownTextBox7.Text;
                    break;
                case 26://EAN-13 AI gIAI
                    EPCcompany1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn1 = "https://id.gs1.org/01/0" + EPCcompany1 + "/21/" + crownTextBox7.Text;
                    break;
                case 27://UPC AI Base
                    // This form joins the company and item text directly, without the
                    // EAN13_CRC_TEST call used by cases 25, 26, 28, 29, 33 and 36.
                    urn1 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28://EAN-13 gLN state 414
                    EPCcompany1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn1 = "https://id.gs1.org/414/" + EPCcompany1 + "/254/" + crownTextBox7.Text;
                    break;
                case 29://UPC-12 BarCode GTIN-14
                    EPCcompany1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn1 = "https://id.gs1.org/8003/0" + EPCcompany1 + crownTextBox7.Text;
                    break;
                case 30:
                    urn1 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31://GSRN
                    urn1 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    urn1 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33://UPC-12 BarCode GDTI
                    EPCcompany1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn1 = "https://id.gs1.org/253/" + EPCcompany1 + crownTextBox7.Text;
                    break;
                case 34://CPI-VAR
                    // The digit held in crownComboBox6 is written straight before the item text,
                    // so the printed item equals the item field before decoding split it.
                    urn1 = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35://BatchNo
                    urn1 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36://UPC-12 BarCode CPI
                    EPCcompany1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn1 = "https://id.gs1.org/8010/" + EPCcompany1 + crownTextBox7.Text;
                    break;
                case 37://tid
                    // The literal "1025" is joined between item and serial with no dot, e.g.
                    // company "C", item "I", serial "S" give "urn:epc:id:itip-110:C.I1025S".
                    urn1 = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38://tid
                    urn1 = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39://tid
                    // The filter index from crownComboBox7 is put before company and item, and
                    // "1025" after them, to form the part before "/21/".
                    string EPCccompany2 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";

                    urn1 = "https://id.gs1.org/8006/" + EPCccompany2 + "/21/" + crownTextBox7.Text;
                    break;
                case 40://tid
                    urn1 = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 0:
                    break;
            }
            // Same index as the first switch; nothing between the two switches changes
            // crownComboBox1.
            l = crownComboBox1.SelectedIndex;
            // Builds the second line as a "urn:epc:tag:" string, which for most schemes inserts
            // crownComboBox7's filter index as the first dot field; the gid and usdod forms omit
            // it, and the https forms equal urn1.
            switch (l)
            {
                case 1:
                    urn2 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // Worked example: with filter index 3 and the values traced above, this gives
                    // "urn:epc:tag:sgtin-96:3.0614141.812345.6789", so the filter parsed from dot
                    // field 0 comes back first.
                    urn2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    urn2 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    urn2 = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // The sscc tag form has the filter, company and digit-prefixed item, but no
                    // serial.
                    urn2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    urn2 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    urn2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    urn2 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    urn2 = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    urn2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    urn2 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    urn2 = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    urn2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    urn2 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    urn2 = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // No filter part is printed for usdod; company and serial only, as in urn1.
                    urn2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    urn2 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    urn2 = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    urn2 = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    urn2 = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    // The gsrn tag form adds the filter before company and item, still with no
                    // serial.
                    urn2 = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    urn2 = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    urn2 = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    urn2 = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25://EAN-13 AI gTIN
                    EPCcompany1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    // The https cases in this switch produce the same text as in the first switch,
                    // so both lines of crownTextBox3 are then equal.
                    urn2 = "https://id.gs1.org/01/0" + EPCcompany1 + "/21/" + crownTextBox7.Text;
                    break;
                case 26://EAN-13 AI gIAI
                    EPCcompany1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn2 = "https://id.gs1.org/01/0" + EPCcompany1 + "/21/" + crownTextBox7.Text;
                    break;
                case 27://UPC AI Base
                    urn2 = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 28://EAN-13 gLN state 414
                    EPCcompany1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn2 = "https://id.gs1.org/414/" + EPCcompany1 + "/254/" + crownTextBox7.Text;
                    break;
                case 29://UPC-12 BarCode GTIN-14
                    EPCcompany1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn2 = "https://id.gs1.org/8003/0" + EPCcompany1 + crownTextBox7.Text;
                    break;
                case 30:
                    urn2 = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 31://GSRN
                    urn2 = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 32:
                    urn2 = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                    break;
                case 33://UPC-12 BarCode GDTI
                    EPCcompany1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn2 = "https://id.gs1.org/253/" + EPCcompany1 + crownTextBox7.Text;
                    break;
                case 34://CPI-VAR
                    // The filter index comes first, then company, then crownComboBox6's digit
                    // joined to the item, then the serial.
                    urn2 = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35://BatchNo
                    urn2 = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                    break;
                case 36://UPC-12 BarCode CPI
                    EPCcompany1 = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                    urn2 = "https://id.gs1.org/8010/" + EPCcompany1 + crownTextBox7.Text;
                    break;
                case 37://tid
                    // The filter index appears once, before the company text. The fixed "1025"
                    // again sits between the item and the serial.
                    urn2 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38://tid
                    urn2 = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39://tid
                    // Same construction as case 39 of the first switch, so both output lines match
                    // for this index.
                    string EPCccompany2 = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                    urn2 = "https://id.gs1.org/8006/" + EPCccompany2 + "/21/" + crownTextBox7.Text;
                    break;
                case 40://tid
                    // The adi tag form puts the filter first and keeps all three dot-separated
                    // fields, as parsed by the 0x3B branch.
                    urn2 = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 0:
                    break;
            }
            // The two lines are joined with Environment.NewLine; when neither switch matched,
            // crownTextBox3 holds only the line break.
            crownTextBox3.Text = urn1 + Environment.NewLine + urn2;
        }

    }

}
