/*
 * Decodes a hex EPC read from a tag and loads its fields back into the form's editing controls.
 * The hex text becomes bytes, and the decoder returns a tag-format string and a second decoded
 * string. For each fixed-length scheme, the dotted values of the tag-format string are split into
 * company prefix, a second field and a serial, re-encoded, and shown as hex and binary. For the
 * Plus schemes, only the scheme selection and the raw hex are set. Two later switches read the
 * scheme index that the first switch left in crownComboBox1, build an identity URI and a tag URI
 * from the form fields, and write both with the decoded string to crownTextBox3.
 */
using BarCode;
using BarCode.drivers.RensaRelRFIDrivers;
using System;
using System.Collections;
using System.Net.Http;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Security.Cryptography;
using System.Windows.Forms;
using static System.Resources.ResXFileRef;

namespace BarCode
{
    public partial class RfidControlDSgtinPlus : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Fills the form from one EPC. epc is the tag's hex text, and ePCT chooses the branch that
        /// parses it, so ePCT has to match how the tag was written: each branch expects the
        /// tag-format string to carry that scheme's count of dotted values. A missing dotted value
        /// or a non-numeric filter or extension raises an exception from inside the branch.
        /// Controls assigned before that point keep their new values.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            // One decoder instance serves both calls below, and both calls read the same byte
            // array.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // HexString2Bytes turns the hex text into bytes for the decoder. The Plus branches
            // ignore these bytes and show the epc string exactly as it was passed in.
            byte[] hexString = HexString2Bytes(epc);
            // stdInfo is the only source the fixed-length branches parse. They take its fifth
            // colon-separated part and split that on dots. For example,
            // urn:epc:tag:sgtin-96:3.0614141.812345.6789 gives the fifth part
            // 3.0614141.812345.6789 and the dotted values 3, 0614141, 812345 and 6789, so index 0
            // is the filter and index 1 is the company prefix.
            string stdInfo = rensaRelBinaryDecoding.DeCoding2TagFormat(hexString, ePCT);
            // epcInfo is never parsed. It is always written as the last line of crownTextBox3, and
            // for the Plus indices it is also taken as one of the two URIs.
            string epcInfo = rensaRelBinaryDecoding.DeCoding(hexString, ePCT);
            // The encoder rebuilds the bit pattern from the parsed fields. In every branch that
            // calls it, crownTextBox9 and crownTextBox10 therefore show the encoder's output for
            // those fields, not the bytes that were read.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            // These stay empty in the Plus branches, which never encode. Those branches write the
            // raw epc to crownTextBox9 and leave crownTextBox10 as it was.
            string BinaryStrEx = "";
            string HexStr = "";
            // These defaults come from the current form text. The branches that never parse a
            // serial (GSRN, GSRNP, GIAI, SSCC) pass the serial already in crownTextBox7 to
            // the encoder and write it back unchanged.
            string GCP = crownTextBox4.Text;
            // PCML holds the dotted value that follows the company prefix. In the SGTIN and SSCC
            // branches it is later shortened by its first character.
            string PCML = crownTextBox5.Text;
            string GS1Sn = crownTextBox7.Text;
            // This is the current extension selection as text. The SGTIN, SSCC and CPI-96
            // branches, which pass an extension to their encoders, each overwrite it first, so
            // this default reaches no encoding call shown here.
            string Item_At_GS1Sn = crownComboBox6.SelectedIndex.ToString();
            // Each branch selects a scheme index in crownComboBox1, and both URI switches read
            // that index back, so a branch's index and the URI cases have to agree. An ePCT with
            // no case here leaves the earlier selection in place. The URIs are then built from
            // whatever the form already holds, and stdInfo and the encoder go unused apart from
            // the final epcInfo line.
            switch (ePCT)
            {
                // GDTI-174 reads four dotted values: filter, company prefix, a second field and a
                // serial. The filter is applied to crownComboBox7 first, because the encoder's
                // filter argument is read back from that combo's SelectedIndex rather than from
                // the parsed string.
                case BarCodePrint.EPCT.GDTI174:

                    // Index 20 is the one both URI switches map to gdti-174. This branch assigns
                    // it here and again after encoding, with the same value both times.
                    crownComboBox1.SelectedIndex = 20;
                    // Convert.ToInt16 throws on a non-numeric filter. A malformed tag-format
                    // string stops the method here, after crownComboBox1 has already changed.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    // The company prefix stays text, so leading zeros, as in 0614141, carry
                    // through unchanged into crownTextBox4 and the URIs.
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    // The fourth dotted value is the serial. A tag-format string with only three
                    // dotted values makes this index throw.
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[3];
                    // The filter enum is cast from the combo index, so the combo's item order has
                    // to follow the enum: selecting item 3 passes enum value 3.
                    BitArray gdti174Bits = rensaRelBinaryEncoding.GDTI174ToBinary(GCP, PCML, GS1Sn, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(gdti174Bits);
                    byte[] byteArray = RensaRelCommon.BitArray2Bytes(gdti174Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(gdti174Bits);
                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    // GDTI has no extension digit, so the extension combo goes back to its first
                    // item. The URI cases for index 20 never read it.
                    crownComboBox6.SelectedIndex = 0;
                    // crownTextBox9 takes the hex form and crownTextBox10 the binary form of the
                    // same re-encoded bits.
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // GDTI-113 uses the same four-value layout and order of steps as GDTI-174, mapped
                // to scheme index 19 and GDTI113ToBinary.
                case BarCodePrint.EPCT.GDTI113:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[3];
                    BitArray gdti113Bits = rensaRelBinaryEncoding.GDTI113ToBinary(GCP, PCML, GS1Sn, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(gdti113Bits);
                    byte[] byteArray4 = RensaRelCommon.BitArray2Bytes(gdti113Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(gdti113Bits);
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // GDTI-96 uses the same four-value layout again, at scheme index 18.
                case BarCodePrint.EPCT.GDTI96:
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[3];
                    BitArray gdti96Bits = rensaRelBinaryEncoding.GDTI96ToBinary(GCP, PCML, GS1Sn, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(gdti96Bits);
                    byte[] byteArray3 = RensaRelCommon.BitArray2Bytes(gdti96Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(gdti96Bits);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // GSRN-96 reads only three dotted values: filter, company prefix and the second
                // field. A three-value tag-format string is enough here, whereas the GDTI branches
                // need four. The URIs for index 21 use crownTextBox4 and crownTextBox5 only.
                case BarCodePrint.EPCT.GSRN96:
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    // The GSRN filter enum is cast from crownComboBox7 the same way as the GDTI
                    // enum, so the combo's items have to line up with this enum too.
                    BitArray gsrn96Bits = rensaRelBinaryEncoding.GSRN96ToBinary(GCP, PCML, GS1Sn, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(gsrn96Bits);
                    byte[] byteArray24 = RensaRelCommon.BitArray2Bytes(gsrn96Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(gsrn96Bits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // GSRNP-96 mirrors GSRN-96 at index 22 with GSRNPToBinary, and casts its filter to
                // the same GSRN filter enum.
                case BarCodePrint.EPCT.GSRNP96:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    BitArray gsrnpBits = rensaRelBinaryEncoding.GSRNPToBinary(GCP, PCML, GS1Sn, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(gsrnpBits);
                    byte[] byteArray25 = RensaRelCommon.BitArray2Bytes(gsrnpBits);
                    HexStr = RensaRelCommon.BitArray2HexString(gsrnpBits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // In SGTIN-96, the third dotted value joins an extension digit to the reference.
                // Its first character moves to Item_At_GS1Sn and the rest stays in PCML, so 812345
                // gives 8 and 12345.
                case BarCodePrint.EPCT.SGTIN96:
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    // Substring(0, 1) throws on an empty third value, so this branch needs at
                    // least one character there.
                    Item_At_GS1Sn = PCML.Substring(0, 1);
                    // A one-character value such as 8 leaves PCML empty, and the extension combo
                    // still receives 8.
                    if (PCML.Length > 1)
                    {
                        PCML = PCML.Substring(1, PCML.Length - 1);
                    }
                    else
                    {
                        PCML = "";
                    }
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[3];
                    // SGTIN96ToBinary takes the extension digit and the shortened reference as
                    // separate arguments, so the split above has to happen before this call.
                    BitArray sgtin96Bits = rensaRelBinaryEncoding.SGTIN96ToBinary(GCP, PCML, Item_At_GS1Sn, GS1Sn, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(sgtin96Bits);
                    byte[] byteArray26 = RensaRelCommon.BitArray2Bytes(sgtin96Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(sgtin96Bits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    // The extension digit becomes the combo index directly, so digit 8 selects
                    // item 8. Convert.ToInt32 throws if the first character is not a digit. Later,
                    // the URIs put this index back in front of crownTextBox5 to rebuild 812345.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Item_At_GS1Sn);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // SSCC-96 splits the third value the same way as SGTIN but reads no fourth value.
                // Its URIs end with the rebuilt reference, so crownTextBox7 appears in neither URI
                // for index 5.
                case BarCodePrint.EPCT.SSCC96:
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    Item_At_GS1Sn = PCML.Substring(0, 1);
                    if (PCML.Length > 1)
                    {
                        PCML = PCML.Substring(1, PCML.Length - 1);
                    }
                    else
                    {
                        PCML = "";
                    }

                    BitArray sscc96Bits = rensaRelBinaryEncoding.SSCC96ToBinary(GCP, PCML, Item_At_GS1Sn, GS1Sn, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(sscc96Bits);
                    byte[] byteArray27 = RensaRelCommon.BitArray2Bytes(sscc96Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(sscc96Bits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Item_At_GS1Sn);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // SGLN-195 reads four dotted values (filter, company prefix, second field and
                // fourth field) and selects index 15.
                case BarCodePrint.EPCT.SGLN195:
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[3];
                    BitArray sgln195Bits = rensaRelBinaryEncoding.SGLN195ToBinary(GCP, PCML, GS1Sn, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(sgln195Bits);
                    byte[] byteArray40 = RensaRelCommon.BitArray2Bytes(sgln195Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(sgln195Bits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // SGLN-96 uses the same four-value layout and filter enum at index 7.
                case BarCodePrint.EPCT.SGLN96:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[3];
                    BitArray sgln96Bits = rensaRelBinaryEncoding.SGLN96ToBinary(GCP, PCML, GS1Sn, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(sgln96Bits);
                    byte[] byteArray28 = RensaRelCommon.BitArray2Bytes(sgln96Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(sgln96Bits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // GRAI-96 reads four dotted values and selects index 9.
                case BarCodePrint.EPCT.GRAI96:
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[3];
                    BitArray grai96Bits = rensaRelBinaryEncoding.GRAI96ToBinary(GCP, PCML, GS1Sn, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(grai96Bits);
                    byte[] byteArray29 = RensaRelCommon.BitArray2Bytes(grai96Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(grai96Bits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // GRAI-170 shares GRAI-96's layout and filter enum, and maps to index 16.
                case BarCodePrint.EPCT.GRAI170:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[3];
                    BitArray grai170Bits = rensaRelBinaryEncoding.GRAI170ToBinary(GCP, PCML, GS1Sn, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(grai170Bits);
                    byte[] byteArray30 = RensaRelCommon.BitArray2Bytes(grai170Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(grai170Bits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // GIAI-202 reads three dotted values like GSRN and selects index 17. Its URIs end
                // at crownTextBox5, so the serial box appears in neither.
                case BarCodePrint.EPCT.GIAI202:
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    BitArray giai202Bits = rensaRelBinaryEncoding.GIAI202ToBinary(GCP, PCML, GS1Sn, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(giai202Bits);
                    byte[] byteArray31 = RensaRelCommon.BitArray2Bytes(giai202Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(giai202Bits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // GIAI-96 uses the same three-value layout at index 11.
                case BarCodePrint.EPCT.GIAI96:
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    BitArray giai96Bits = rensaRelBinaryEncoding.GIAI96ToBinary(GCP, PCML, GS1Sn, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(giai96Bits);
                    byte[] byteArray32 = RensaRelCommon.BitArray2Bytes(giai96Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(giai96Bits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                case BarCodePrint.EPCT.GID96:
                    crownComboBox1.SelectedIndex = 1;
                    // GID has no filter value, so its dotted values start at index 0 and
                    // crownComboBox7 is reset to item 0 further down. The third GID value is the serial.
                    GCP = stdInfo.Split(':')[4].Split('.')[0];
                    PCML = stdInfo.Split(':')[4].Split('.')[1];
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[2];
                    BitArray gid96Bits = rensaRelBinaryEncoding.GID96ToBinary(GCP, PCML, GS1Sn);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(gid96Bits);
                    byte[] byteArray33 = RensaRelCommon.BitArray2Bytes(gid96Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(gid96Bits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // SGTIN-198 parses exactly like SGTIN-96, including the extension-digit split and
                // its Substring requirements, and maps to index 14.
                case BarCodePrint.EPCT.SGTIN198:
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    Item_At_GS1Sn = PCML.Substring(0, 1);
                    if (PCML.Length > 1)
                    {
                        PCML = PCML.Substring(1, PCML.Length - 1);
                    }
                    else
                    {
                        PCML = "";
                    }
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[3];
                    BitArray sgtin198Bits = rensaRelBinaryEncoding.SGTIN198ToBinary(GCP, PCML, Item_At_GS1Sn, GS1Sn, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(sgtin198Bits);
                    byte[] byteArray34 = RensaRelCommon.BitArray2Bytes(sgtin198Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(sgtin198Bits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Item_At_GS1Sn);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // CPI-var reads four dotted values with no extension split, at index 34.
                // Item_At_GS1Sn is fixed at 0 and is used only to reset the extension combo,
                // because CPI_varToBinary takes no extension argument.
                case BarCodePrint.EPCT.CPIVar:
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    Item_At_GS1Sn = "0";
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[3];
                    BitArray cpiVarBits = rensaRelBinaryEncoding.CPI_varToBinary(GCP, PCML, GS1Sn, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(cpiVarBits);
                    byte[] byteArray35 = RensaRelCommon.BitArray2Bytes(cpiVarBits);
                    HexStr = RensaRelCommon.BitArray2HexString(cpiVarBits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Item_At_GS1Sn);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // CPI-96 also fixes the extension at 0, but unlike CPI-var it passes that value to
                // its encoder.
                case BarCodePrint.EPCT.CPI96:
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    Item_At_GS1Sn = "0";
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[3];
                    BitArray cpi96Bits = rensaRelBinaryEncoding.CPI96ToBinary(GCP, PCML, Item_At_GS1Sn, GS1Sn, (CPIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(cpi96Bits);
                    byte[] byteArray36 = RensaRelCommon.BitArray2Bytes(cpi96Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(cpi96Bits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Item_At_GS1Sn);
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // SGCN-96 reads four dotted values and selects index 24.
                case BarCodePrint.EPCT.SGCN96:
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[3];
                    BitArray sgcn96Bits = rensaRelBinaryEncoding.SGCN96ToBinary(GCP, PCML, GS1Sn, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(sgcn96Bits);
                    byte[] byteArray37 = RensaRelCommon.BitArray2Bytes(sgcn96Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(sgcn96Bits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // This branch selects index 40, which the URI switches label adi-var, and encodes
                // with ADI_varToBinary. The filter is parsed twice, as Int16 and as Int32, and the
                // same value is assigned to crownComboBox7 both times.
                case BarCodePrint.EPCT.SylaVan:
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    int idvaule = Convert.ToInt32(stdInfo.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = idvaule;
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[3];
                    BitArray adiVarBits = rensaRelBinaryEncoding.ADI_varToBinary(GCP, PCML, GS1Sn, (ADIFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(adiVarBits);
                    byte[] byteArray38 = RensaRelCommon.BitArray2Bytes(adiVarBits);
                    HexStr = RensaRelCommon.BitArray2HexString(adiVarBits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // ITIP-110 selects index 37 and reads the filter, company prefix and second field
                // like the other fixed-length branches.
                case BarCodePrint.EPCT.ITIP110:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    // Index 4 reads the fifth dotted value and skips the fourth, so a tag-format
                    // string with fewer than five dotted values throws here.
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[4];
                    // The literals 0, 10 and 25 are passed to the encoder as they stand, whatever
                    // the tag holds.
                    BitArray itip110Bits = rensaRelBinaryEncoding.ITIP110ToBinary(GCP, PCML, "0", "10", "25", GS1Sn, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(itip110Bits);
                    byte[] byteArray39 = RensaRelCommon.BitArray2Bytes(itip110Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(itip110Bits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // ITIP-212 follows ITIP-110 step for step at index 38 with ITIP212ToBinary,
                // including the skipped fourth value and the same literals.
                case BarCodePrint.EPCT.ITIP212:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(stdInfo.Split(':')[4].Split('.')[0]);
                    GCP = stdInfo.Split(':')[4].Split('.')[1];
                    PCML = stdInfo.Split(':')[4].Split('.')[2];
                    GS1Sn = stdInfo.Split(':')[4].Split('.')[4];
                    BitArray itip212Bits = rensaRelBinaryEncoding.ITIP212ToBinary(GCP, PCML, "0", "10", "25", GS1Sn, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                    BinaryStrEx = RensaRelCommon.BitArray2BinaryString(itip212Bits);
                    byte[] byteArray40a = RensaRelCommon.BitArray2Bytes(itip212Bits);
                    HexStr = RensaRelCommon.BitArray2HexString(itip212Bits);
                    crownTextBox4.Text = GCP;
                    crownTextBox5.Text = PCML;
                    crownTextBox7.Text = GS1Sn;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = HexStr;
                    crownTextBox10.Text = BinaryStrEx;
                    break;

                // The Plus schemes are not parsed or re-encoded. Each one only selects its scheme
                // index and shows the raw hex. crownTextBox4, 5, 7 and 10 and both filter and
                // extension combos keep their earlier contents, and the URI switches take the
                // decoder's strings instead of the text boxes.
                case BarCodePrint.EPCT.CPIPlus:
                    crownComboBox1.SelectedIndex = 35;
                    // epc goes into crownTextBox9 as passed in, not as the bytes HexString2Bytes
                    // produced.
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

                // Index 33 appears only in the first URI switch. The second switch leaves its two
                // strings as the first switch set them.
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

                case BarCodePrint.EPCT.SSCCPlus:
                    crownComboBox1.SelectedIndex = 27;
                    crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.GIAIPlus:
                    crownComboBox1.SelectedIndex = 30;
                    crownTextBox9.Text = epc;
                    break;

                // DSGTIN-Plus and the index-42 variant below differ only in crownCheckBox2, which
                // is cleared here and set in the next case.
                case BarCodePrint.EPCT.DSGTINPlus:
                    crownComboBox1.SelectedIndex = 26;
                    crownTextBox9.Text = epc;
                    crownCheckBox2.Checked = false;
                    break;

                // Index 42 has no case in either URI switch, so IDUri and UriStr stay empty and
                // crownTextBox3 shows two blank lines before epcInfo.
                case BarCodePrint.EPCT.DSGTINPlusPlus:
                    crownComboBox1.SelectedIndex = 42;
                    crownTextBox9.Text = epc;
                    crownCheckBox2.Checked = true;

                    break;
            }
            // Both start empty, so an index without a case, such as 0 or 42, contributes empty
            // lines rather than stale text.
            string IDUri = "";
            string UriStr = "";

            // This switch builds the identity URIs. The fixed-length cases are rebuilt from the
            // text boxes just written rather than from stdInfo. The first switch never chooses
            // indices 2, 4, 6, 8, 10, 12 and 13; they are reached only when ePCT had no case and
            // the combo kept an earlier selection.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    // GID's identity URI joins the three text boxes with dots. For example,
                    // 0614141, 12345 and 400 give urn:epc:id:gid:0614141.12345.400.
                    IDUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 2:
                    IDUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // The extension index is placed before crownTextBox5 with no separator, which
                // rebuilds the split reference. Index 8 and 12345 give 812345, as in
                // urn:epc:id:sgtin-96:0614141.812345.6789.
                case 3:
                    IDUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 14:
                    IDUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // The SSCC identity URIs end after the rebuilt reference, and the serial box is
                // not included.
                case 4:
                    IDUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;

                case 5:
                    IDUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;

                case 6:
                    IDUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 7:
                    IDUri = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 15:
                    IDUri = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 8:
                    IDUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 9:
                    IDUri = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 16:
                    IDUri = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // The GIAI identity URIs consist of the company prefix and crownTextBox5 only.
                case 10:
                    IDUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 11:
                    IDUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 17:
                    IDUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                // Indices 12 and 13 use crownTextBox4 and crownTextBox7 and skip crownTextBox5.
                case 12:
                    IDUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 13:
                    IDUri = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 18:
                    IDUri = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 19:
                    IDUri = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 20:
                    IDUri = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // The GSRN and GSRNP identity URIs stop after crownTextBox5.
                case 21:
                    IDUri = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 22:
                    IDUri = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 23:
                    IDUri = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 24:
                    IDUri = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // The Plus indices copy the decoder's strings: epcInfo becomes the identity line
                // and stdInfo the tag line.
                case 25:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 26:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 27:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 28:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 29:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 30:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 31:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 32:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 33:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                // Unlike the Plus indices, CPI-var's identity URI is rebuilt from the text boxes.
                case 34:
                    IDUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 35:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 36:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 38:
                    // The ITIP layout inserts the literal "1025" between the reference and the
                    // serial.
                    IDUri = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;

                case 37:
                    IDUri = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;

                case 39:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                // Index 40 is the one the SylaVan branch selects.
                case 40:
                    IDUri = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // Index 0 leaves both strings empty.
                case 0:

                    break;
            }

            // This switch builds the tag URIs. Every text-built case except 1, 12 and 13 puts the
            // filter index from crownComboBox7 first, then the same fields as the identity URI.
            // For example, filter 3 gives urn:epc:tag:sgtin-96:3.0614141.812345.6789.
            switch (crownComboBox1.SelectedIndex)
            {
                // GID has no filter, so its tag URI matches the identity form apart from the
                // gid-96 label.
                case 1:
                    UriStr = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 2:
                    UriStr = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 3:
                    UriStr = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 14:
                    UriStr = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // The SSCC tag URI puts the extension index right before crownTextBox5, as the
                // identity line does.
                case 4:
                    UriStr = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;

                case 5:
                    UriStr = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;

                case 6:
                    UriStr = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 7:
                    UriStr = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 15:
                    UriStr = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 8:
                    UriStr = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 9:
                    UriStr = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 16:
                    UriStr = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 10:
                    UriStr = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 11:
                    UriStr = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 17:
                    UriStr = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                // Indices 12 and 13 carry no filter value in the tag URI.
                case 12:
                    UriStr = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 13:
                    UriStr = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 18:
                    UriStr = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 19:
                    UriStr = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 20:
                    UriStr = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 21:
                    UriStr = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 22:
                    UriStr = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 23:
                    UriStr = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 24:
                    UriStr = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // Case 25 assigns the two decoder strings the other way round from the first
                // switch. For index 25, crownTextBox3 therefore shows stdInfo first, then epcInfo,
                // then epcInfo again on the third line.
                case 25:
                    IDUri = stdInfo;
                    UriStr = epcInfo;
                    break;

                // The remaining decoder-string cases repeat the first switch's assignment and
                // leave both values as they were.
                case 26:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 27:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 28:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 29:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 30:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 31:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 32:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                // CPI-var's tag URI adds the filter to the same fields as its identity URI.
                case 34:
                    UriStr = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 35:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 36:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                case 37:
                    // The filter value is written once before the company prefix, and "1025" is
                    // again inserted between the reference and the serial.
                    UriStr = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;

                case 38:
                    UriStr = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;

                case 39:
                    IDUri = epcInfo;
                    UriStr = stdInfo;
                    break;

                // The adi-var tag URI for index 40 likewise starts with the filter index.
                case 40:
                    UriStr = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 0:

                    break;
            }
            // Three lines are joined with CRLF: the identity URI, the tag URI, and the second
            // decoded string. That last line is written for every scheme, including indices that
            // set no URI.
            crownTextBox3.Text = IDUri + "\r\n" + UriStr + "\r\n" + epcInfo;
        }
    }

}
