/*
 * Turns a hex tag value into the form's editable fields and text outputs. The hex string becomes
 * bytes. A RensaRelBinaryDecoding call renders those bytes as a colon-separated string, and the
 * first byte picks a branch. Each branch with code splits the fifth colon field on dots,
 * re-encodes the parts with RensaRelBinaryEncoding, writes the parts plus hex and binary
 * renderings to the controls, and sets crownComboBox1 to an index tied to that header. Two later
 * switches read that index back and build an id string and a tag string from the same controls,
 * joined into crownTextBox3.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using System;
using System.Windows.Forms;
using System.Collections;

namespace BarCode
{
    public partial class RfidControlSGLN96 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Fills the form from the hex text in epc. Every step runs in order and nothing is
        /// returned; all results go into the form's controls. If the header matches a branch with
        /// code, the first switch overwrites the fields before the URI switches read them. If it
        /// doesn't, the URIs are built from whatever the controls already held. Malformed input
        /// surfaces as exceptions from indexing, Split, Substring or Convert, and nothing here
        /// catches them.
        /// </summary>
        private void DeCoding(string epc)
        {

            // A new decoder is created on each call, and no state is kept between calls.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();

            // Idep must hold at least one byte, because Idep[0] is read below without a length
            // check; an empty array throws IndexOutOfRangeException there.
            byte[] Idep = HexString2Bytes(epc);
            // Every branch with code reads Encode.Split(':')[4]. The string therefore needs at
            // least five colon-separated parts, or that index throws before any control changes in
            // that branch.
            string Encode = rensaRelBinaryDecoding.DeCoding2TagFormat(Idep);
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();

            // Both renderings start empty and are only filled and shown inside a branch that
            // re-encodes, so unhandled headers leave crownTextBox9 and crownTextBox10 untouched.
            string strBinaryValue = "";
            string stringValue = "";

            // These reads act as defaults. Company and ItemRef are replaced in every branch with
            // code, but several branches (0x2D, 0x2E, 0x31, 0x34, 0x35, 0x38) never parse a
            // serial. Those branches pass the current crownTextBox7 text to the encoder and write
            // it back unchanged.
            string Company = crownTextBox4.Text;
            string ItemRef = crownTextBox5.Text;
            string Serial = crownTextBox7.Text;
            // Holds the crownComboBox6 index as text. Branches that split a leading digit off
            // ItemRef replace it with that digit, then feed it back to crownComboBox6 through
            // Convert.ToInt32.
            string Company_Length = crownComboBox6.SelectedIndex.ToString();
            string Filter = "";
            byte Header;

            string strEPCTAGURI;
            string strEPCPURE;

            int temp_index_idp;
            // temp_index_idp is reused further down to hold the crownComboBox1 index chosen by the
            // header switch.
            temp_index_idp = this.crownComboBox6.SelectedIndex;
            Filter = temp_index_idp.ToString();

            // Only the first byte is inspected; a byte that matches no case label falls through
            // with no change to any control.
            Header = Idep[0];

            switch (Header)
            {
                // Header 0x3E takes the GDTI-174 path. The fifth colon field is read as
                // filter.company.item.serial; for example "1.1234567.12345.99" gives filter 1,
                // Company "1234567", ItemRef "12345", Serial "99". Index 20 is what the URI
                // switches later use to pick the gdti-174 strings.
                case 0x3E:
                    this.crownComboBox1.SelectedIndex = 20;
                    // Convert.ToInt16 throws FormatException on a non-numeric first part. The
                    // parsed value becomes the crownComboBox7 index, which is later cast to the
                    // filter enum and printed in the tag string.
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    Serial = Encode.Split(':')[4].Split('.')[3];

                    // The filter index is cast straight to GDTIFilterValue. The fields are then
                    // encoded again, so the hex shown comes from this BitArray rather than from
                    // the epc text.
                    BitArray TEPC_GDTI174 = rensaRelBinaryEncoding.GDTI174ToBinary(Company, ItemRef, Serial, (GDTIFilterValue)(this.crownComboBox7.SelectedIndex));

                    // One BitArray is rendered three ways; the binary text and the hex text are
                    // the two written to the form below.
                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPC_GDTI174);
                    byte[] epc123 = RensaRelCommon.BitArray2Bytes(TEPC_GDTI174);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPC_GDTI174);

                    // Sets the same index 20 assigned at the top of the branch, so crownComboBox1
                    // holds it when the URI switches run.
                    this.crownComboBox1.SelectedIndex = 20;
                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    // This format has no leading-digit split, so crownComboBox6 is reset to 0; the
                    // index-20 URI cases don't read it.
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x3A has the same shape as 0x3E but uses the 113-bit GDTI encoder, and
                // index 19 selects the gdti-113 strings.
                case 0x3A:
                    this.crownComboBox1.SelectedIndex = 19;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    Serial = Encode.Split(':')[4].Split('.')[3];

                    BitArray TEPC_GDTI113 = rensaRelBinaryEncoding.GDTI113ToBinary(Company, ItemRef, Serial, (GDTIFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPC_GDTI113);
                    byte[] epc234 = RensaRelCommon.BitArray2Bytes(TEPC_GDTI113);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPC_GDTI113);

                    this.crownComboBox1.SelectedIndex = 19;
                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x2C has the same shape again with the 96-bit GDTI encoder, and index 18
                // selects the gdti-96 strings.
                case 0x2C:
                    this.crownComboBox1.SelectedIndex = 18;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    Serial = Encode.Split(':')[4].Split('.')[3];

                    BitArray TEPC_GDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(Company, ItemRef, Serial, (GDTIFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPC_GDTI96);
                    byte[] epc132 = RensaRelCommon.BitArray2Bytes(TEPC_GDTI96);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPC_GDTI96);

                    this.crownComboBox1.SelectedIndex = 18;
                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x2D reads only filter, company and item. Serial keeps the crownTextBox7
                // text read at the top, and index 21 selects the gsrn-96 strings, which print only
                // company and item.
                case 0x2D:
                    this.crownComboBox1.SelectedIndex = 21;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    // GSRNPToBinary is called with the filter cast to GSRNFilterValue; the same
                    // encoder serves header 0x2E below.
                    BitArray TEPC_GSRP = rensaRelBinaryEncoding.GSRNPToBinary(Company, ItemRef, Serial, (GSRNFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPC_GSRP);
                    byte[] epc133 = RensaRelCommon.BitArray2Bytes(TEPC_GSRP);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPC_GSRP);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x2E mirrors 0x2D, including the Serial taken from the text box, but sets
                // index 22, which selects the gsrnp-96 strings.
                case 0x2E:
                    this.crownComboBox1.SelectedIndex = 22;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    BitArray TEPC_GSRP96 = rensaRelBinaryEncoding.GSRNPToBinary(Company, ItemRef, Serial, (GSRNFilterValue)(this.crownComboBox7.SelectedIndex));
                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPC_GSRP96);
                    byte[] epc134 = RensaRelCommon.BitArray2Bytes(TEPC_GSRP96);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPC_GSRP96);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x30 takes the SGTIN path. The third dotted part carries one extra
                // leading digit that is split off into Company_Length; for "3.1234567.512345.99",
                // Company_Length becomes "5", ItemRef "12345" and Serial "99". Index 3 selects the
                // sgtin-96 strings.
                case 0x30:
                    this.crownComboBox1.SelectedIndex = 3;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    // Substring(0, 1) throws ArgumentOutOfRangeException when the item part is
                    // empty, so this split needs at least one character.
                    Company_Length = ItemRef.Substring(0, 1);
                    // The guard covers a one-character item part: "5" gives Company_Length "5" and
                    // an empty ItemRef, instead of a Substring call past the end.
                    if (ItemRef.Length > 1)
                    {
                        ItemRef = ItemRef.Substring(1, ItemRef.Length - 1);
                    }
                    else
                    {
                        ItemRef = "";
                    }
                    Serial = Encode.Split(':')[4].Split('.')[3];
                    // The split digit travels to the encoder as its own argument next to the
                    // shortened ItemRef.
                    BitArray TEPCSGTIN96 = rensaRelBinaryEncoding.SGTIN96ToBinary(Company, ItemRef, (Company_Length), Serial, (SGTINFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPCSGTIN96);
                    byte[] epc135 = RensaRelCommon.BitArray2Bytes(TEPCSGTIN96);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPCSGTIN96);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    // Convert.ToInt32 of the split digit becomes the crownComboBox6 index; the URI
                    // switches prefix that index to ItemRef again, so "5" and "12345" print as
                    // "512345". A digit beyond the list's item count fails here.
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(Company_Length);
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x31 splits the leading digit like the SGTIN path but parses no serial,
                // so the crownTextBox7 text goes to SSCC96ToBinary. Index 5 selects the sscc-96
                // strings, which print no serial part.
                case 0x31:
                    this.crownComboBox1.SelectedIndex = 5;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    Company_Length = ItemRef.Substring(0, 1);
                    if (ItemRef.Length > 1)
                    {
                        ItemRef = ItemRef.Substring(1, ItemRef.Length - 1);
                    }
                    else
                    {
                        ItemRef = "";
                    }
                    BitArray TEPCSSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(Company, ItemRef, (Company_Length), Serial, (SSCCFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPCSSCC96);
                    byte[] epc136 = RensaRelCommon.BitArray2Bytes(TEPCSSCC96);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPCSSCC96);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(Company_Length);
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x39 reads filter.company.item.serial with no digit split;
                // SGLN195ToBinary encodes it, and index 15 selects the sgln-195 strings.
                case 0x39:
                    this.crownComboBox1.SelectedIndex = 15;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    Serial = Encode.Split(':')[4].Split('.')[3];
                    BitArray TEPCSGLN195 = rensaRelBinaryEncoding.SGLN195ToBinary(Company, ItemRef, Serial, (SGLNFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPCSGLN195);
                    byte[] epc137 = RensaRelCommon.BitArray2Bytes(TEPCSGLN195);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPCSGLN195);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x32 has the same layout with the 96-bit SGLN encoder, and index 7
                // selects the sgln-96 strings.
                case 0x32:
                    this.crownComboBox1.SelectedIndex = 7;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    Serial = Encode.Split(':')[4].Split('.')[3];
                    BitArray TEPCSGLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(Company, ItemRef, Serial, (SGLNFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPCSGLN96);
                    byte[] epc138 = RensaRelCommon.BitArray2Bytes(TEPCSGLN96);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPCSGLN96);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x33 has the same four-part layout, encoded by GRAI96ToBinary; index 9
                // selects the grai-96 strings.
                case 0x33:
                    this.crownComboBox1.SelectedIndex = 9;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    Serial = Encode.Split(':')[4].Split('.')[3];
                    BitArray TEPCGRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(Company, ItemRef, Serial, (GRAIFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPCGRAI96);
                    byte[] epc139 = RensaRelCommon.BitArray2Bytes(TEPCGRAI96);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPCGRAI96);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x37 has the same layout, encoded by GRAI170ToBinary; index 16 selects
                // the grai-170 strings.
                case 0x37:
                    this.crownComboBox1.SelectedIndex = 16;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    Serial = Encode.Split(':')[4].Split('.')[3];
                    BitArray TEPCGRAI170 = rensaRelBinaryEncoding.GRAI170ToBinary(Company, ItemRef, Serial, (GRAIFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPCGRAI170);
                    byte[] epc140 = RensaRelCommon.BitArray2Bytes(TEPCGRAI170);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPCGRAI170);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x38 reads only filter, company and item. Serial comes from
                // crownTextBox7, and index 17 selects the giai-202 strings, which print only
                // company and item.
                case 0x38:
                    this.crownComboBox1.SelectedIndex = 17;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    BitArray TEPCGIAI202 = rensaRelBinaryEncoding.GIAI202ToBinary(Company, ItemRef, Serial, (GIAIFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPCGIAI202);
                    byte[] epc141 = RensaRelCommon.BitArray2Bytes(TEPCGIAI202);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPCGIAI202);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x34 mirrors 0x38 with GIAI96ToBinary and index 11, which selects the
                // giai-96 strings.
                case 0x34:
                    this.crownComboBox1.SelectedIndex = 11;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    BitArray TEPCGIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(Company, ItemRef, Serial, (GIAIFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPCGIAI96);
                    byte[] epc142 = RensaRelCommon.BitArray2Bytes(TEPCGIAI96);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPCGIAI96);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x35 has no filter part, so company and item are read from dotted parts 0
                // and 1 rather than 1 and 2; Serial stays the crownTextBox7 text. Index 1 selects
                // the gid strings.
                case 0x35:
                    this.crownComboBox1.SelectedIndex = 1;
                    Company = Encode.Split(':')[4].Split('.')[0];
                    ItemRef = Encode.Split(':')[4].Split('.')[1];
                    BitArray TEPCGID96 = rensaRelBinaryEncoding.GID96ToBinary(Company, ItemRef, (Serial));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPCGID96);
                    byte[] epc143 = RensaRelCommon.BitArray2Bytes(TEPCGID96);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPCGID96);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    // With no filter parsed, crownComboBox7 is set to 0 after encoding; the gid
                    // strings don't print it.
                    this.crownComboBox7.SelectedIndex = 0;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x36 uses the same leading-digit split as the SGTIN path, and index 14
                // selects the sgtin-198 strings.
                case 0x36:
                    this.crownComboBox1.SelectedIndex = 14;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];

                    Company_Length = ItemRef.Substring(0, 1);
                    if (ItemRef.Length > 1)
                    {
                        ItemRef = ItemRef.Substring(1, ItemRef.Length - 1);
                    }
                    else
                    {
                        ItemRef = "";
                    }
                    Serial = Encode.Split(':')[4].Split('.')[2];

                    BitArray TEPC_SGTIN198 = rensaRelBinaryEncoding.SGTIN96ToBinary(Company, ItemRef, (Company_Length), Serial, (SGTINFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPC_SGTIN198);
                    byte[] epc144 = RensaRelCommon.BitArray2Bytes(TEPC_SGTIN198);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPC_SGTIN198);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(Company_Length);
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x3D applies the same leading-digit split, sets index 34 for the cpi-var
                // strings, and calls CPI_varToBinary with company, the shortened item and serial.
                case 0x3D:
                    this.crownComboBox1.SelectedIndex = 34;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];

                    Company_Length = ItemRef.Substring(0, 1);
                    if (ItemRef.Length > 1)
                    {
                        ItemRef = ItemRef.Substring(1, ItemRef.Length - 1);
                    }
                    else
                    {
                        ItemRef = "";
                    }
                    Serial = Encode.Split(':')[4].Split('.')[3];

                    BitArray TEPC_CPI_V = rensaRelBinaryEncoding.CPI_varToBinary(Company, ItemRef, Serial, (CPIFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPC_CPI_V);
                    byte[] epc145 = RensaRelCommon.BitArray2Bytes(TEPC_CPI_V);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPC_CPI_V);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(Company_Length);
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x3C splits the leading digit as well and passes it to CPI96ToBinary as a
                // separate argument; index 23 selects the cpi-96 strings.
                case 0x3C:
                    this.crownComboBox1.SelectedIndex = 23;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];

                    Company_Length = ItemRef.Substring(0, 1);
                    if (ItemRef.Length > 1)
                    {
                        ItemRef = ItemRef.Substring(1, ItemRef.Length - 1);
                    }
                    else
                    {
                        ItemRef = "";
                    }
                    Serial = Encode.Split(':')[4].Split('.')[3];

                    // Company_Length goes in as text; it is the same digit later restored to
                    // crownComboBox6.
                    BitArray TEPC_CPI = rensaRelBinaryEncoding.CPI96ToBinary(Company, ItemRef, Company_Length, Serial, (CPIFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPC_CPI);
                    byte[] epc146 = RensaRelCommon.BitArray2Bytes(TEPC_CPI);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPC_CPI);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = Convert.ToInt32(Company_Length);
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x3F reads filter.company.item.serial unchanged and encodes it with
                // SGCN96ToBinary; index 24 selects the sgcn-96 strings.
                case 0x3F:
                    this.crownComboBox1.SelectedIndex = 24;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    Serial = Encode.Split(':')[4].Split('.')[3];

                    BitArray TEPC_CG = rensaRelBinaryEncoding.SGCN96ToBinary(Company, ItemRef, Serial, (SGCNFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPC_CG);
                    byte[] epc147 = RensaRelCommon.BitArray2Bytes(TEPC_CG);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPC_CG);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x3B sets index 40 for the adi-var strings and reads the usual four
                // dotted parts.
                case 0x3B://59
                    this.crownComboBox1.SelectedIndex = 40;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    // Filter1 parses the same first part with Convert.ToInt32 and assigns it to
                    // crownComboBox7 again, so the index ends at the same value.
                    int Filter1 = Convert.ToInt32(Encode.Split(':')[4].Split('.')[0]);
                    this.crownComboBox7.SelectedIndex = Filter1;
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    Serial = Encode.Split(':')[4].Split('.')[3];

                    BitArray TEPC_ADI = rensaRelBinaryEncoding.ADI_varToBinary(Company, ItemRef, Serial, (ADIFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPC_ADI);
                    byte[] epc148 = RensaRelCommon.BitArray2Bytes(TEPC_ADI);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPC_ADI);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x40 sets index 37. Company and item come from parts 1 and 2, part 3 is
                // not read, and Serial is part 4, so the fifth colon field needs at least five
                // dotted parts.
                case 0x40:
                    this.crownComboBox1.SelectedIndex = 37;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    Serial = Encode.Split(':')[4].Split('.')[4];

                    // The literal strings "0", "10" and "25" are passed to the encoder as they
                    // stand instead of values parsed from Encode.
                    BitArray TEPC_ITIP110 = rensaRelBinaryEncoding.ITIP110ToBinary(Company, ItemRef, "0", "10", "25", Serial, (ITIPFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPC_ITIP110);
                    byte[] epc149 = RensaRelCommon.BitArray2Bytes(TEPC_ITIP110);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPC_ITIP110);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // Header 0x41 follows 0x40, with part 4 as Serial and the same literal arguments,
                // but calls ITIP212ToBinary and sets index 38.
                case 0x41:
                    this.crownComboBox1.SelectedIndex = 38;
                    this.crownComboBox7.SelectedIndex = Convert.ToInt16(Encode.Split(':')[4].Split('.')[0]);
                    Company = Encode.Split(':')[4].Split('.')[1];
                    ItemRef = Encode.Split(':')[4].Split('.')[2];
                    Serial = Encode.Split(':')[4].Split('.')[4];

                    BitArray TEPC_ITIP212 = rensaRelBinaryEncoding.ITIP212ToBinary(Company, ItemRef, "0", "10", "25", Serial, (ITIPFilterValue)(this.crownComboBox7.SelectedIndex));

                    strBinaryValue = RensaRelCommon.BitArray2BinaryString(TEPC_ITIP212);
                    byte[] epc150 = RensaRelCommon.BitArray2Bytes(TEPC_ITIP212);
                    stringValue = RensaRelCommon.BitArray2HexString(TEPC_ITIP212);

                    this.crownTextBox4.Text = Company;
                    this.crownTextBox5.Text = ItemRef;
                    this.crownTextBox7.Text = Serial;
                    this.crownComboBox6.SelectedIndex = 0;
                    this.crownTextBox9.Text = stringValue;
                    this.crownTextBox10.Text = strBinaryValue;//二进制
                    break;
                // These listed header bytes only break, so crownComboBox1 keeps its previous index
                // and the URI switches below rebuild strings from whatever the controls already
                // held.
                case 0x2F://47
                    break;
                case 0xF0://240
                    break;
                case 0xF1://241
                    break;
                case 0xF2://242
                    break;
                case 0xF3://243
                    break;
                case 0xF4://244
                    break;
                case 0xF5://245
                    break;
                case 0xF6://246
                    break;
                case 0xF7://247
                    break;
                case 0xF8://248
                    break;
                case 0xF9://249
                    break;
                case 0xFA://250
                    break;
                case 0xFB://251
                    break;
                case 0xFC://252
                    break;
                case 0xFD://253
                    break;
                case 0xFE://254
                    break;
            }


            // Both strings are reset so that index 0, or any index without a case, leaves them
            // empty.
            strEPCTAGURI = "";
            strEPCPURE = "";

            // The header switch has just set this index for every header branch with code; other
            // header bytes leave the value the control already had.
            temp_index_idp = this.crownComboBox1.SelectedIndex;

            // Builds the id form of the identifier from the current controls. In the cases that
            // split a digit, the crownComboBox6 index is glued in front of ItemRef; for example,
            // company "1234567", index 5, item "12345" and serial "99" give
            // "urn:epc:id:sgtin-96:1234567.512345.99".
            switch (temp_index_idp)
            {
                case 1:
                    strEPCTAGURI = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Indices 2 and 3 produce the same string; index 3 is the one the 0x30 header
                // sets.
                case 2:
                    strEPCTAGURI = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 3:
                    strEPCTAGURI = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 14:
                    strEPCTAGURI = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // The sscc strings end after the rebuilt item part and print no serial.
                case 4:
                    strEPCTAGURI = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 5:
                    strEPCTAGURI = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 6:
                    strEPCTAGURI = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 7:
                    strEPCTAGURI = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 15:
                    strEPCTAGURI = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 8:
                    strEPCTAGURI = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 9:
                    strEPCTAGURI = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16:
                    strEPCTAGURI = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 10:
                    strEPCTAGURI = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 11:
                    strEPCTAGURI = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 17:
                    strEPCTAGURI = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                // The usdod strings use company and serial only; neither header branch above sets
                // indices 12 or 13.
                case 12:
                    strEPCTAGURI = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 13:
                    strEPCTAGURI = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 18:
                    strEPCTAGURI = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 19:
                    strEPCTAGURI = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 20:
                    strEPCTAGURI = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 21:
                    strEPCTAGURI = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 22:
                    strEPCTAGURI = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 23:
                    strEPCTAGURI = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 24:
                    strEPCTAGURI = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Indices 25 to 33, 35, 36 and 39 are never set by the header switch and only run
                // when crownComboBox1 already held them. Here the EAN13_CRC_TEST result for
                // company plus item is placed after a literal "0".
                case 25:
                    string Inner1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strEPCTAGURI = "https://id.gs1.org/01/0" + Inner1 + "/21/" + this.crownTextBox7.Text;
                    break;
                case 26:
                    string Inner = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strEPCTAGURI = "https://id.gs1.org/01/0" + Inner + "/21/" + this.crownTextBox7.Text;
                    break;
                // Index 27 calls no helper and joins company and item directly after "/00/0".
                case 27:
                    strEPCTAGURI = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text + "";
                    break;
                case 28:
                    string Inner4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strEPCTAGURI = "https://id.gs1.org/414/" + Inner4 + "/254/" + this.crownTextBox7.Text;
                    break;
                case 29:
                    string Inner5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strEPCTAGURI = "https://id.gs1.org/8003/0" + Inner5 + this.crownTextBox7.Text;
                    break;
                case 30:
                    strEPCTAGURI = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;
                case 31:
                    strEPCTAGURI = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;
                case 32:
                    strEPCTAGURI = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    break;
                case 33:
                    string Inner9 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strEPCTAGURI = "https://id.gs1.org/253/" + Inner9 + this.crownTextBox7.Text;
                    break;
                case 34:
                    strEPCTAGURI = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 35:
                    strEPCTAGURI = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                    break;
                case 36:
                    string Inner11 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                    strEPCTAGURI = "https://id.gs1.org/8010/" + Inner11 + this.crownTextBox7.Text;
                    break;
                // For indices 37 and 38, the ITIP id string puts the crownComboBox7 index first,
                // appends the literal "1025" directly after ItemRef, and adds the serial with no
                // separator.
                case 37:
                    strEPCTAGURI = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                case 38:
                    strEPCTAGURI = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    break;
                // Inner12 joins the filter index, company, item and "1025" with no separators,
                // then the serial follows after "/21/".
                case 39:
                    string Inner12 = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                    strEPCTAGURI = "https://id.gs1.org/8006/" + Inner12 + "/21/" + this.crownTextBox7.Text;
                    break;
                // The adi-var id string keeps the filter index as its first dotted field, unlike
                // most other urn:epc:id strings built here.
                case 40:
                    strEPCTAGURI = "urn:epc:id:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Index 0 leaves strEPCTAGURI empty.
                case 0:
                    break;
            }
            // Nothing between the two switches changes crownComboBox1, so the second read returns
            // the same index as the first.
            temp_index_idp = this.crownComboBox1.SelectedIndex;

            {
                // Builds the tag form. Most urn cases insert the crownComboBox7 index as the first
                // dotted field; for example, filter 3 with the earlier sgtin values gives
                // "urn:epc:tag:sgtin-96:3.1234567.512345.99".
                switch (temp_index_idp)
                {
                    case 1:
                        strEPCPURE = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // As in the id switch, indices 2 and 3 produce the same string.
                    case 2:
                        strEPCPURE = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 3:
                        strEPCPURE = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 14:
                        strEPCPURE = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 4:
                        strEPCPURE = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                        break;
                    case 5:
                        strEPCPURE = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                        break;
                    case 6:
                        strEPCPURE = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 7:
                        strEPCPURE = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 15:
                        strEPCPURE = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 8:
                        strEPCPURE = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 9:
                        strEPCPURE = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 16:
                        strEPCPURE = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 10:
                        strEPCPURE = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                        break;
                    case 11:
                        strEPCPURE = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                        break;
                    case 17:
                        strEPCPURE = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                        break;
                    // The usdod tag strings carry no filter field, matching their id form.
                    case 12:
                        strEPCPURE = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 13:
                        strEPCPURE = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 18:
                        strEPCPURE = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 19:
                        strEPCPURE = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 20:
                        strEPCPURE = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 21:
                        strEPCPURE = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                        break;
                    case 22:
                        strEPCPURE = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                        break;
                    case 23:
                        strEPCPURE = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 24:
                        strEPCPURE = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    // Each https case repeats its id-switch string exactly, so for these indices
                    // both lines in crownTextBox3 are identical.
                    case 25:
                        string Inner1 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        strEPCPURE = "https://id.gs1.org/01/0" + Inner1 + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 26:
                        string Inner = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        strEPCPURE = "https://id.gs1.org/01/0" + Inner + "/21/" + this.crownTextBox7.Text;
                        break;
                    case 27:
                        strEPCPURE = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text + "";
                        break;
                    case 28:
                        string Inner4 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        strEPCPURE = "https://id.gs1.org/414/" + Inner4 + "/254/" + this.crownTextBox7.Text;
                        break;
                    case 29:
                        string Inner5 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        strEPCPURE = "https://id.gs1.org/8003/0" + Inner5 + this.crownTextBox7.Text;
                        break;
                    case 30:
                        strEPCPURE = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 31:
                        strEPCPURE = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 32:
                        strEPCPURE = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                        break;
                    case 33:
                        string Inner9 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        strEPCPURE = "https://id.gs1.org/253/" + Inner9 + this.crownTextBox7.Text;
                        break;
                    case 34:
                        strEPCPURE = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 35:
                        strEPCPURE = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                        break;
                    case 36:
                        string Inner11 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        strEPCPURE = "https://id.gs1.org/8010/" + Inner11 + this.crownTextBox7.Text;
                        break;
                    // The ITIP tag string prints the crownComboBox7 index twice, as two
                    // dot-separated fields, before company.
                    case 37:
                        strEPCPURE = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                        break;
                    case 38:
                        strEPCPURE = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                        break;
                    case 39:
                        string Inner12 = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                        strEPCPURE = "https://id.gs1.org/8006/" + Inner12 + "/21/" + this.crownTextBox7.Text;
                        break;
                    // The adi-var tag string has the same fields as its id form; only the urn
                    // prefix differs.
                    case 40:
                        strEPCPURE = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                        break;
                    case 0:
                        break;
                }
                // The two strings are joined with Environment.NewLine. When the index has no case,
                // or is 0, crownTextBox3 holds just the line break.
                this.crownTextBox3.Text = strEPCTAGURI + Environment.NewLine + strEPCPURE;//标签编码结果
            }
        }

    }
}
