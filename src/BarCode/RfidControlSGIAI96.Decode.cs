/*
 * Decodes a hex EPC read from a tag and loads the result into the form. The hex is turned into
 * bytes, decoded into a colon-and-dot separated tag string, and the first byte picks a scheme
 * branch. Each branch sets the scheme selector crownComboBox1, pulls the filter and identifier
 * fields out of that string, re-encodes them with RensaRelBinaryEncoding, and writes the fields,
 * hex and binary back to the form controls. Two later switches read the scheme selector and those
 * same controls to build an identity URI and a tag URI, which are shown in crownTextBox3. The
 * controls are the only state passed between the switches, so the header switch must run first.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGIAI96 : LostForm
    {
        /// <summary>
        /// Fills the form from one EPC hex string. The string must be hex that HexString2Bytes
        /// accepts and must give at least one byte, because buffer[0] is read unguarded. In every
        /// decoding branch the decoded tag string needs at least five colon-separated parts, and
        /// its fifth part needs as many dot-separated fields as that branch indexes. Otherwise the
        /// array index throws IndexOutOfRangeException. A non-numeric filter field makes Convert
        /// throw FormatException. Nothing is caught here, so a failure part-way leaves the form
        /// partly updated.
        /// </summary>
        private void DeCoding(string epc)
        {
            // The decoder turns the raw bytes into a text tag format. Only that text is used
            // afterwards; the branches never read the bytes again except for the header.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            byte[] buffer = HexString2Bytes(epc);
            // Every branch reads only Split(':')[4] of this string and then splits it on '.'. For
            // a value such as urn:epc:tag:sgtin-96:3.0614141.812345.6789, part [4] is
            // "3.0614141.812345.6789". Its dot fields are then [0]="3", [1]="0614141",
            // [2]="812345" and [3]="6789". In most branches field [0] is the filter value.
            string sTagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(buffer);
            // The encoder rebuilds a bit array from the decoded fields. The hex and binary boxes
            // therefore show the re-encoded form of the parsed fields, not a copy of the input
            // string.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // Both strings are filled only inside a decoding branch. They are written to the form
            // only from within that branch, so headers with no branch never touch crownTextBox9 or
            // crownTextBox10.
            string binText = "";
            string hexText = "";
            // p0 to p3 start out as the current form values. Any field a branch does not parse
            // keeps the user's value. The SSCC, GIAI and GSRN branches never assign p2, so
            // crownTextBox7's text goes to the encoder unchanged and is written back as it was.
            string p0 = crownTextBox4.Text;
            string p1 = crownTextBox5.Text;
            string p2 = crownTextBox7.Text;
            // p3 starts as crownComboBox6's index in text form. Branches that split a leading
            // digit off the reference field overwrite it with that digit, and the other branches
            // ignore it.
            string p3 = crownComboBox6.SelectedIndex.ToString();

            // Only the first byte chooses the branch. The rest of the buffer matters only through
            // the decoded tag string.
            byte header = buffer[0];

            // Each handled header sets crownComboBox1 to a fixed index. The URI switches below key
            // on that index, so each index set here must match the case there that builds the same
            // scheme.
            switch (header)
            {
                // Index 3 is the sgtin-96 case in both URI switches below.
                case 0x30:
                    {
                        // SGTIN_96
                        crownComboBox1.SelectedIndex = 3;

                        // Field [0] is the filter value, stored as the combo's index. In the
                        // example value "3" selects index 3, and the encoder call below reads the
                        // filter back from this combo. The combo must therefore be set before the
                        // encoder call.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        // The first character of the reference field is moved into p3 and the rest
                        // stays in p1. For example, "812345" becomes p3 = "8" and p1 = "12345". An
                        // empty field makes Substring(0, 1) throw ArgumentOutOfRangeException.
                        p3 = p1.Substring(0, 1);
                        // A one-character field leaves no reference after the digit, so p1 becomes
                        // empty rather than calling Substring with a zero length.
                        if (p1.Length > 1)
                        {
                            p1 = p1.Substring(1, p1.Length - 1);
                        }
                        else
                        {
                            p1 = "";
                        }

                        // Field [3] is the serial. In the example it is "6789".
                        p2 = sTagFormat.Split(':')[4].Split('.')[3];

                        // The argument order is prefix, reference, split-off digit, serial, then
                        // the filter taken from the combo set above. In the example this is
                        // ("0614141", "12345", "8", "6789", filter 3).
                        BitArray ba = rensaRelBinaryEncoding.SGTIN96ToBinary(p0, p1, p3, p2, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        // The same bit array is rendered twice: as a string of 0 and 1 characters
                        // for crownTextBox10 and as hex for crownTextBox9.
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);

                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        // The digit is stored as crownComboBox6's index so the URI switches can
                        // put it back in front of the reference. In the example
                        // Convert.ToInt32("8") gives index 8. A non-digit first character throws
                        // FormatException here.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(p3);

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;

                    }
                    break;
                // This is the SSCC branch, and index 5 is the sscc-96 case below. Only fields [0]
                // to [2] are read. The leading digit of field [2] is split off as in the SGTIN
                // branch. For example, "1234567890" gives p3 = "1" and p1 = "234567890".
                case 0x31:
                    {   // SSCC_96
                        crownComboBox1.SelectedIndex = 5;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);
                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        p3 = p1.Substring(0, 1);
                        if (p1.Length > 1)
                        {
                            p1 = p1.Substring(1, p1.Length - 1);
                        }
                        else
                        {
                            p1 = "";
                        }

                        // p2 was never set in this branch, so it still holds crownTextBox7's text
                        // from the start of the method. That text is passed to the encoder here.
                        BitArray ba = rensaRelBinaryEncoding.SSCC96ToBinary(p0, p1, p3, p2, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);

                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(p3);

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 15 is the sgln-195 case below. Fields [1] to [3] are taken whole, with no
                // digit split, so p3 is not used.
                case 0x39:
                    {
                        crownComboBox1.SelectedIndex = 15;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        p2 = sTagFormat.Split(':')[4].Split('.')[3];

                        // The 195-bit SGLN encoder takes three fields and the filter from
                        // crownComboBox7.
                        BitArray ba = rensaRelBinaryEncoding.SGLN195ToBinary(p0, p1, p2, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);

                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        // Schemes without a split-off digit reset crownComboBox6 to 0. The URI
                        // cases for these schemes do not read it.
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 7 is the sgln-96 case in both URI switches. The fields are parsed exactly
                // as in the SGLN-195 branch; only the encoder differs.
                case 0x32:
                    {
                        //SGLN_96
                        crownComboBox1.SelectedIndex = 7;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        p2 = sTagFormat.Split(':')[4].Split('.')[3];

                        BitArray ba = rensaRelBinaryEncoding.SGLN96ToBinary(p0, p1, p2, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);


                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 9 is the grai-96 case below. Fields [1] to [3] fill p0, p1 and p2 with no
                // digit split.
                case 0x33:
                    {
                        //GRAI_96
                        crownComboBox1.SelectedIndex = 9;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        p2 = sTagFormat.Split(':')[4].Split('.')[3];

                        BitArray ba = rensaRelBinaryEncoding.GRAI96ToBinary(p0, p1, p2, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);


                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 16 is the grai-170 case below. It uses the same three-field parse as the
                // 96-bit GRAI branch with the 170-bit encoder.
                case 0x37:
                    {
                        //GRAI_170
                        crownComboBox1.SelectedIndex = 16;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        p2 = sTagFormat.Split(':')[4].Split('.')[3];

                        BitArray ba = rensaRelBinaryEncoding.GRAI170ToBinary(p0, p1, p2, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);


                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 17 is the giai-202 case below. Only two dot fields after the filter are
                // read.
                case 0x38:
                    {
                        //GIAI_202
                        crownComboBox1.SelectedIndex = 17;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        // GIAI has no third field. p2 keeps crownTextBox7's text, which is passed
                        // to the encoder and written back, while the giai URI cases build their
                        // strings from crownTextBox4 and crownTextBox5 only.
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];

                        BitArray ba = rensaRelBinaryEncoding.GIAI202ToBinary(p0, p1, p2, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);


                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 11 is the giai-96 case below. The parse matches the 202-bit branch: the
                // filter, then two fields, with p2 left as read from the form.
                case 0x34:
                    {
                        //GIAI_96
                        crownComboBox1.SelectedIndex = 11;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];

                        BitArray ba = rensaRelBinaryEncoding.GIAI96ToBinary(p0, p1, p2, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);


                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // The GID branch has no filter field. Its three fields sit at dot positions [0] to
                // [2] instead of [1] to [3], and its encoder takes no filter argument.
                case 0x35:
                    { 
                        //GID_96
                        crownComboBox1.SelectedIndex = 1; 

                        p0 = sTagFormat.Split(':')[4].Split('.')[0];
                        p1 = sTagFormat.Split(':')[4].Split('.')[1];
                        p2 = sTagFormat.Split(':')[4].Split('.')[2];
                        BitArray ba = rensaRelBinaryEncoding.GID96ToBinary(p0, p1, p2);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);

                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        // crownComboBox7 is reset to 0 because the tag has no filter. The gid
                        // cases below do not print the filter.
                        crownComboBox7.SelectedIndex = 0;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                        // The break sits inside the case's braces but still leaves the switch.
                        break;
                    }
                // Index 14 is the sgtin-198 case below. The parse and digit split match the
                // SGTIN-96 branch; only the encoder differs.
                case 0x36:
                    {
                        //SGTIN_198
                        crownComboBox1.SelectedIndex = 14;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        p3 = p1.Substring(0, 1);
                        if (p1.Length > 1)
                        {
                            p1 = p1.Substring(1, p1.Length - 1);
                        }
                        else
                        {
                            p1 = "";
                        }

                        p2 = sTagFormat.Split(':')[4].Split('.')[3];

                        BitArray ba = rensaRelBinaryEncoding.SGTIN198ToBinary(p0, p1, p3, p2, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);

                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(p3);

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 34 is the cpi-var case below. The leading digit of field [2] is split off
                // as in the SGTIN branch.
                case 0x3D:
                    {
                        //CPI_var
                        crownComboBox1.SelectedIndex = 34;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        p3 = p1.Substring(0, 1);
                        if (p1.Length > 1)
                        {
                            p1 = p1.Substring(1, p1.Length - 1);
                        }
                        else
                        {
                            p1 = "";
                        }

                        p2 = sTagFormat.Split(':')[4].Split('.')[3];

                        // This encoder takes no digit argument. The split-off p3 reaches only
                        // crownComboBox6, and p1 is passed without its first character.
                        BitArray ba = rensaRelBinaryEncoding.CPI_varToBinary(p0, p1, p2, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);

                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(p3);

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 23 is the cpi-96 case below. Unlike the variable-length CPI branch, the
                // split-off digit p3 is passed to the encoder.
                case 0x3C:
                    {
                        //CPI
                        crownComboBox1.SelectedIndex = 23;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        p3 = p1.Substring(0, 1);
                        if (p1.Length > 1)
                        {
                            p1 = p1.Substring(1, p1.Length - 1);
                        }
                        else
                        {
                            p1 = "";
                        }
                        p2 = sTagFormat.Split(':')[4].Split('.')[3];

                        BitArray ba = rensaRelBinaryEncoding.CPI96ToBinary(p0, p1, p3, p2, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);
                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(p3);

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 24 is the sgcn-96 case below. Fields [1] to [3] are read whole.
                case 0x3F:
                    {
                        //SGCN_96
                        crownComboBox1.SelectedIndex = 24;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        p2 = sTagFormat.Split(':')[4].Split('.')[3];

                        BitArray ba = rensaRelBinaryEncoding.SGCN96ToBinary(p0, p1, p2, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);

                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 40 is the adi-var case below. The filter is parsed from field [0] a second
                // time as Int32 and assigned again, with the same resulting index.
                case 0x3B:
                    {
                        //ADI_var
                        crownComboBox1.SelectedIndex = 40;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        int sel = Convert.ToInt32(sTagFormat.Split(':')[4].Split('.')[0]);
                        crownComboBox7.SelectedIndex = sel;
                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        p2 = sTagFormat.Split(':')[4].Split('.')[3];

                        BitArray ba = rensaRelBinaryEncoding.ADI_varToBinary(p0, p1, p2, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);

                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 37 is the itip-110 case below. Fields [1] and [2] are read, field [3] is
                // skipped, and field [4] becomes p2.
                case 0x40:
                    {
                        //ITIP_110
                        crownComboBox1.SelectedIndex = 37;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        p2 = sTagFormat.Split(':')[4].Split('.')[4];

                        // The fixed arguments "0", "10" and "25" are passed in place of fields
                        // from the tag. The URI cases for this scheme append the matching literal
                        // "1025" after the reference.
                        BitArray ba = rensaRelBinaryEncoding.ITIP110ToBinary(p0, p1, "0", "10","25", p2, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);

                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 38 is used for this header. Its field layout and fixed "0", "10", "25"
                // arguments match the 110-bit branch, with the 212-bit encoder.
                case 0x41:
                    {
                        //ITIP_212
                        crownComboBox1.SelectedIndex = 38;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        p2 = sTagFormat.Split(':')[4].Split('.')[4];

                        BitArray ba = rensaRelBinaryEncoding.ITIP212ToBinary(p0, p1, "0", "10", "25", p2, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);

                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 20 is the gdti-174 case below. The selector is set again after encoding,
                // to the same value.
                case 0x3E:
                    {
                        //GDTI_174
                        crownComboBox1.SelectedIndex = 20;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        p2 = sTagFormat.Split(':')[4].Split('.')[3];

                        BitArray ba = rensaRelBinaryEncoding.GDTI174ToBinary(p0, p1, p2, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);

                        crownComboBox1.SelectedIndex = 20;
                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 19 is the gdti-113 case below. It uses the same three-field parse as the
                // other GDTI branches.
                case 0x3A:
                    {
                        //GDTI_113
                        crownComboBox1.SelectedIndex = 19;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        p2 = sTagFormat.Split(':')[4].Split('.')[3];

                        BitArray ba = rensaRelBinaryEncoding.GDTI113ToBinary(p0, p1, p2, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);

                        crownComboBox1.SelectedIndex = 19;
                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 18 is the gdti-96 case below.
                case 0x2C:
                    {
                        //GDTI_96
                        crownComboBox1.SelectedIndex = 18;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];
                        p2 = sTagFormat.Split(':')[4].Split('.')[3];

                        BitArray ba = rensaRelBinaryEncoding.GDTI96ToBinary(p0, p1, p2, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);

                        crownComboBox1.SelectedIndex = 18;
                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 21 is the gsrn-96 case below. Only two fields after the filter are read,
                // so p2 keeps the form's crownTextBox7 text.
                case 0x2D:
                    {
                        //GSRN_96
                        crownComboBox1.SelectedIndex = 21;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];

                        BitArray ba = rensaRelBinaryEncoding.GSRN96ToBinary(p0, p1, p2, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);

                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = 0;

                        crownTextBox9.Text = hexText;
                        crownTextBox10.Text = binText;
                    }
                    break;
                // Index 22 is the gsrnp-96 case below. The parse matches the GSRN branch, with the
                // GSRNP encoder.
                case 0x2E:
                    {
                        //GSRNP_96
                        crownComboBox1.SelectedIndex = 22;

                        crownComboBox7.SelectedIndex = Convert.ToInt16(sTagFormat.Split(':')[4].Split('.')[0]);

                        p0 = sTagFormat.Split(':')[4].Split('.')[1];
                        p1 = sTagFormat.Split(':')[4].Split('.')[2];

                        BitArray ba = rensaRelBinaryEncoding.GSRNPToBinary(p0, p1, p2, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        binText = RensaRelCommon.BitArray2BinaryString(ba);
                        RensaRelCommon.BitArray2Bytes(ba);
                        hexText = RensaRelCommon.BitArray2HexString(ba);

                        crownTextBox4.Text = p0;
                        crownTextBox5.Text = p1;
                        crownTextBox7.Text = p2;
                        crownComboBox6.SelectedIndex = 0;
                        {
                            crownTextBox9.Text = hexText;
                            crownTextBox10.Text = binText;
                            // This break sits in a nested block but still leaves the switch, so
                            // this case does not fall into the next one.
                            break;
                        }
                    }
                // This header and each of 0xF0 to 0xFE do nothing. crownComboBox1 and every text
                // box keep their previous values, and the URI switches below then build strings
                // from whatever the form already held.
                case 0x2F:
                    {
                        break;
                    }
                case 0xF0:
                    {
                        break;
                    }
                case 0xF1:
                    {
                        break;
                    }
                case 0xF2:
                    {
                        break;
                    }
                case 0xF3:
                    {
                        break;
                    }
                case 0xF4:
                    {
                        break;
                    }
                case 0xF5:
                    {
                        break;
                    }
                case 0xF6:
                    {
                        break;
                    }
                case 0xF7:
                    {
                        break;
                    } 
                case 0xF8:
                    { 
                        break; 
                    }
                case 0xF9:
                    { 
                        break;
                    }
                case 0xFA:
                    {
                        break;
                    }
                case 0xFB:
                    {
                        break;
                    }
                case 0xFC:
                    {
                        break;
                    }
                case 0xFD:
                    {
                        break;
                    }
                case 0xFE:
                    {
                        break;
                    }
                // Any other header is handled the same way: the form is not touched, and the URIs
                // reflect the prior selection.
                default: { break; }
            }

            // Both strings stay empty when the selector index has no case in the switches below.
            string uri = "";
            string epcEncode = "";
            // The selector is read after the header switch, so it reflects the scheme just
            // decoded, or the user's prior choice when the header was not handled. Indices the
            // header switch never sets, such as 2, 4, 6, 8, 10, 12, 13 and 25 to 33, are reached
            // only through that prior choice.
            int k = crownComboBox1.SelectedIndex;
            // Builds the identity URI without the filter value. Several pairs of indices (2 and 3,
            // 4 and 5, 6 and 7, 8 and 9, 10 and 11, 12 and 13, 25 and 26) produce identical
            // strings.
            switch (k)
            {
                // An unlisted index, including -1 when nothing is selected, leaves uri empty.
                default:
                    {
                        break;
                    }
                case 1:
                    {
                        // GID is the only urn:epc:id case here whose three parts come straight
                        // from the three text boxes with no filter anywhere in the method.
                        uri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 2:
                    {
                        // crownComboBox6's index is put back in front of the reference text. In
                        // the SGTIN example, "0614141", 8 and "12345" give
                        // urn:epc:id:sgtin-96:0614141.812345.6789, which rejoins field [2] as
                        // decoded.
                        uri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 3:
                    {
                        uri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 14:
                    {
                        uri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 4:
                    {
                        // SSCC has no serial part. The URI is the prefix, then the digit and
                        // reference joined: "0614141", 1 and "234567890" give
                        // urn:epc:id:sscc-96:0614141.1234567890.
                        uri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    }
                case 5:
                    {
                        uri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    }
                case 6:
                    {
                        uri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 7:
                    {
                        uri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 15:
                    {
                        uri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 8:
                    {
                        uri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 9:
                    {
                        uri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 16:
                    {
                        uri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 10:
                    {
                        // GIAI is built from crownTextBox4 and crownTextBox5 only, so the p2
                        // written to crownTextBox7 does not appear.
                        uri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 11:
                    {
                        uri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 17:
                    {
                        uri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 12:
                    {
                        // usdod uses crownTextBox4 and crownTextBox7, skipping crownTextBox5.
                        uri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 13:
                    {
                        uri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 18:
                    {
                        uri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 19:
                    {
                        uri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 20:
                    {
                        uri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 21:
                    {
                        uri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 22:
                    {
                        uri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 23:
                    {
                        uri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 24:
                    {
                        uri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 25:
                    {
                        // The text of crownTextBox4 and crownTextBox5 is joined and passed through
                        // BarCodeHelper.EAN13_CRC_TEST. Its result follows a literal "0" after the
                        // /01/ path segment, and crownTextBox7 follows /21/.
                        string s = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        uri = "https://id.gs1.org/01/0" + s + "/21/" + crownTextBox7.Text;
                        break;
                    }
                case 26:
                    {
                        string s = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        uri = "https://id.gs1.org/01/0" + s + "/21/" + crownTextBox7.Text;
                        break;
                    }
                case 27:
                    {
                        // No helper call here: "0" and the two boxes' text are joined directly
                        // after /00/.
                        uri = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    }
                case 28:
                    {
                        string s = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The helper result goes after /414/ without the leading "0", and
                        // crownTextBox7 goes after /254/.
                        uri = "https://id.gs1.org/414/" + s + "/254/" + crownTextBox7.Text;
                        break;
                    }
                case 29:
                    {
                        string s = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // After /8003/ come "0", the helper result, and crownTextBox7 appended
                        // with no separator.
                        uri = "https://id.gs1.org/8003/0" + s + crownTextBox7.Text;
                        break;
                    }
                case 30:
                    {
                        // Cases 30 to 32 join the two boxes' text directly after their path
                        // number, with no helper call and no serial.
                        uri = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    }
                case 31:
                    {
                        uri = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    }
                case 32:
                    {
                        uri = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    }
                case 33:
                    {
                        string s = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // The helper result is followed directly by crownTextBox7, with no path
                        // separator between them.
                        uri = "https://id.gs1.org/253/" + s + crownTextBox7.Text;
                        break;
                    }
                case 34:
                    {
                        uri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 35:
                    {
                        // The joined boxes go after /8010/ and crownTextBox7 after /8011/, with no
                        // helper call.
                        uri = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    }
                case 36:
                    {
                        string s = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        // Same /8010/ path as case 35, but the joined text passes through the
                        // helper and crownTextBox7 is appended directly.
                        uri = "https://id.gs1.org/8010/" + s + crownTextBox7.Text;
                        break;
                    }
                case 37:
                    {
                        // Unlike the other urn:epc:id cases, the filter index from crownComboBox7
                        // leads this URI, and "1025" sits between crownTextBox5 and crownTextBox7.
                        uri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    }
                case 38:
                    {
                        uri = "urn:epc:id:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    }
                case 39:
                    {
                        // The filter index, both boxes and "1025" form one string for the /8006/
                        // segment, and crownTextBox7 goes after /21/.
                        string s = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        uri = "https://id.gs1.org/8006/" + s + "/21/" + crownTextBox7.Text;
                        break;
                    }
                case 40:
                    {
                        // adi-var also puts the filter index first, then the three boxes separated
                        // by dots.
                        uri = "urn:epc:id:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
            }

            // Re-reading the selector gives the same index, since the previous switch only builds
            // strings.
            k = crownComboBox1.SelectedIndex;
            // Builds the tag URI. Most urn:epc:tag cases put crownComboBox7's filter index right
            // after the scheme name; the web-address cases repeat the identity switch's strings.
            switch (k)
            {
                default: { break; }
                case 1:
                    {
                        // gid-96 carries no filter because the GID branch has none.
                        epcEncode = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 2:
                    {
                        // In the SGTIN example this gives
                        // urn:epc:tag:sgtin-96:3.0614141.812345.6789, which rebuilds part [4] of
                        // the decoded tag string.
                        epcEncode = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 3:
                    {
                        epcEncode = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 14:
                    {
                        epcEncode = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 4:
                    {
                        // The tag form is the filter, the prefix, then the digit and reference
                        // joined, with no serial. With filter 3 this gives
                        // urn:epc:tag:sscc-96:3.0614141.1234567890.
                        epcEncode = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    }
                case 5:
                    {
                        epcEncode = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                        break;
                    }
                case 6:
                    {
                        epcEncode = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 7:
                    {
                        epcEncode = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 15:
                    {
                        epcEncode = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 8:
                    {
                        epcEncode = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 9:
                    {
                        epcEncode = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 16:
                    {
                        epcEncode = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 10:
                    {
                        epcEncode = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 11:
                    {
                        epcEncode = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 17:
                    {
                        epcEncode = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 12:
                    {
                        // usdod is the other tag case without a filter, using the same two boxes
                        // as its identity URI.
                        epcEncode = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 13:
                    {
                        epcEncode = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 18:
                    {
                        epcEncode = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 19:
                    {
                        epcEncode = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 20:
                    {
                        epcEncode = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 21:
                    {
                        epcEncode = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 22:
                    {
                        epcEncode = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                        break;
                    }
                case 23:
                    {
                        epcEncode = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 24:
                    {
                        epcEncode = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 25:
                    {
                        // Cases 25 to 33, 35, 36 and 39 build the same web addresses as the
                        // identity switch, so both lines of the output box are equal for these
                        // indices.
                        string s = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        epcEncode = "https://id.gs1.org/01/0" + s + "/21/" + crownTextBox7.Text;
                        break;
                    }
                case 26:
                    {
                        string s = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        epcEncode = "https://id.gs1.org/01/0" + s + "/21/" + crownTextBox7.Text;
                        break;
                    }
                case 27:
                    {
                        epcEncode = "https://id.gs1.org/00/0" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    }
                case 28:
                    {
                        string s = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        epcEncode = "https://id.gs1.org/414/" + s + "/254/" + crownTextBox7.Text;
                        break;
                    }
                case 29:
                    {
                        string s = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        epcEncode = "https://id.gs1.org/8003/0" + s + crownTextBox7.Text;
                        break;
                    }
                case 30:
                    {
                        epcEncode = "https://id.gs1.org/8004/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    }
                case 31:
                    {
                        epcEncode = "https://id.gs1.org/8018/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    }
                case 32:
                    {
                        epcEncode = "https://id.gs1.org/8017/" + crownTextBox4.Text + crownTextBox5.Text;
                        break;
                    }
                case 33:
                    {
                        string s = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        epcEncode = "https://id.gs1.org/253/" + s + crownTextBox7.Text;
                        break;
                    }
                case 34:
                    {
                        epcEncode = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
                case 35:
                    {
                        epcEncode = "https://id.gs1.org/8010/" + crownTextBox4.Text + crownTextBox5.Text + "/8011/" + crownTextBox7.Text;
                        break;
                    }
                case 36:
                    {
                        string s = BarCodeHelper.EAN13_CRC_TEST(crownTextBox4.Text + crownTextBox5.Text);
                        epcEncode = "https://id.gs1.org/8010/" + s + crownTextBox7.Text;
                        break;
                    }
                case 37:
                    {
                        // The filter index is written twice at the start, then the boxes with
                        // "1025" between crownTextBox5 and crownTextBox7.
                        epcEncode = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    }
                case 38:
                    {
                        epcEncode = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                        break;
                    }
                case 39:
                    {
                        string s = crownComboBox7.SelectedIndex.ToString() + crownTextBox4.Text + crownTextBox5.Text + "1025";
                        epcEncode = "https://id.gs1.org/8006/" + s + "/21/" + crownTextBox7.Text;
                        break;
                    }
                case 40:
                    {
                        epcEncode = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                        break;
                    }
            }
            // The identity URI and tag URI are shown one per line. When the selector index has no
            // case, both are empty and the box holds only the line break.
            crownTextBox3.Text = uri + Environment.NewLine + epcEncode;

        }
    }
}
