/*
 * Turns an EPC hex string into form fields and URN text for the scheme named by ePCT. DeCoding
 * converts the hex to bytes and decodes it twice with RensaRelBinaryDecoding, once to a tag URI
 * and once to a pure identity URI. A switch on ePCT splits the tag URI into its dotted fields,
 * re-encodes them with RensaRelBinaryEncoding, and writes the fields, filter, partition, hex and
 * binary into the form's controls. A second stage reads crownComboBox1.SelectedIndex, which that
 * switch has just set. It rebuilds both URNs from the text boxes, or copies them from the decoder
 * for the plus schemes, and shows them on two lines of crownTextBox3.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Resources;
using System.Windows.Forms;
using ZXing;

namespace BarCode
{
    public partial class RfidControlGSRN96 : LostForm
    {
        // 解码数据
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            // One decoder instance serves both decode calls below. Both calls get the same byte
            // array and the same ePCT, so the tag URI and the pure identity URI always describe
            // the same bytes under the same scheme.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();

            // The hex text becomes bytes once here, and both decoders reuse them. The original epc
            // string is still needed later, because the plus schemes put it unchanged into
            // crownTextBox9 instead of a re-encoded value.
            byte[] _epc = HexString2Bytes(epc);
            //DeCoding (TAG Uri)。
            string epcTUrn = rensaRelBinaryDecoding.DeCoding2TagFormat(_epc, ePCT);

            //DeCoding (Pure Identity Uri)。
            string epcUrn = rensaRelBinaryDecoding.DeCoding(_epc, ePCT);

            // The encoder turns the parsed fields back into a BitArray, and the hex and binary
            // texts come from that. So crownTextBox9 and crownTextBox10 show the encoder's output
            // for the parsed fields, not the input bytes themselves.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();

            // strEPC first holds the re-encoded hex for crownTextBox9. It is then cleared and
            // reused for the pure identity URN in the second stage.
            string strBinary = "";
            string strEPC = "";
            // Both values are seeded from the current boxes, but every non-plus case overwrites
            // them from the tag URI before passing them to an encoder. The plus cases never read
            // them.
            string companyPrefix = crownTextBox4.Text;
            string itemReference = crownTextBox5.Text;
            // xlh is the serial field. The GSRN, GSRNP, GIAI and SSCC cases never parse it,
            // so for them it keeps whatever crownTextBox7 held before the decode.
            string xlh = crownTextBox7.Text;
            string SerialNNumber;
            string IDValue;
            string PartitionValue;
            // Partition starts as the current row number of crownComboBox6, as text. Each case
            // that passes a partition to an encoder (SGTIN-96, SSCC-96, SGTIN-198 and CPI-96)
            // assigns it from the URN or a literal first.
            string Partition = crownComboBox6.SelectedIndex.ToString();
            // Each encodable case runs in the same order. It selects the scheme row in
            // crownComboBox1 and sets the filter row in crownComboBox7 from the URN's first dotted
            // field. It then reads the remaining fields, encodes them, and writes fields, hex and
            // binary back. An ePCT with no case here leaves every control unchanged, and the
            // second stage then works from whatever row crownComboBox1 already held.
            switch (ePCT)
            {
                case BarCodePrint.EPCT.GDTI174:

                    // Row 20 is the row that both second-stage switches map to the gdti-174
                    // prefixes, so this assignment decides which URN format gets rebuilt.
                    crownComboBox1.SelectedIndex = 20;
                    // The tag URI body is filter.company.item.serial, the same layout the second
                    // stage rebuilds. For a body such as 1.4012345.00001.987, element 0 gives
                    // filter row 1. A non-numeric first field makes Convert.ToInt16 throw
                    // FormatException.
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[3];
                    // The filter passed to the encoder is read back from crownComboBox7, not from
                    // the parsed number. The encoding therefore uses whatever row the box holds
                    // after the assignment above.
                    System.Collections.BitArray ba6 = rensaRelBinaryEncoding.GDTI174ToBinary(companyPrefix, itemReference, xlh, (GDTIFilterValue)crownComboBox7.SelectedIndex);


                    // The binary text and the hex text both come from the same BitArray, so
                    // crownTextBox10 and crownTextBox9 always describe the same bits.
                    strBinary = RensaRelCommon.BitArray2BinaryString(ba6);
                    byte[] Bytes6 = RensaRelCommon.BitArray2Bytes(ba6);
                    strEPC = RensaRelCommon.BitArray2HexString(ba6);

                    // crownComboBox1 is set to row 20 again after encoding. This is the value the
                    // second stage reads when it picks the URN prefix.
                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    // GDTI URNs carry no partition digit in this code, so the partition box goes
                    // back to row 0.
                    crownComboBox6.SelectedIndex = 0;
                    // crownTextBox9 receives the hex produced by encoding the parsed fields, not
                    // the epc argument.
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.GDTI113:

                    // This case runs the same steps as GDTI-174, but uses row 19 (mapped below to
                    // the gdti-113 prefixes) and GDTI113ToBinary.
                    crownComboBox1.SelectedIndex = 19;
                  
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[3];
                    // GDTI113ToBinary takes the same three fields and the same filter type as the
                    // GDTI-174 encoder. Only the scheme row and the encoder method differ between
                    // the three GDTI cases.
                    System.Collections.BitArray ba5 = rensaRelBinaryEncoding.GDTI113ToBinary(companyPrefix, itemReference, xlh, (GDTIFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba5);
                    byte[] Bytes5 = RensaRelCommon.BitArray2Bytes(ba5);
                    strEPC = RensaRelCommon.BitArray2HexString(ba5);

                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.GDTI96:
                    // Row 18 maps to the gdti-96 prefixes in the second stage, and GDTI96ToBinary
                    // does the encoding.
                    crownComboBox1.SelectedIndex = 18;
                   
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[3];
                    System.Collections.BitArray ba4 = rensaRelBinaryEncoding.GDTI96ToBinary(companyPrefix, itemReference, xlh, (GDTIFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba4);
                    byte[] Bytes4 = RensaRelCommon.BitArray2Bytes(ba4);
                    strEPC = RensaRelCommon.BitArray2HexString(ba4);

                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.GSRN96:
                    // Row 21 maps to gsrn-96. Both second-stage URNs for this row are built from
                    // the company and item boxes only.
                    crownComboBox1.SelectedIndex = 21;
                   
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));                    
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    // Only fields 0 to 2 of the URN body are read here: filter, company prefix and
                    // item reference.
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];

                    System.Collections.BitArray ba1 = rensaRelBinaryEncoding.GSRN96ToBinary(companyPrefix, itemReference, xlh, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(ba1);
                    byte[] Bytes1 = RensaRelCommon.BitArray2Bytes(ba1);
                    strEPC = RensaRelCommon.BitArray2HexString(ba1);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    // The serial box is written back with xlh here, but neither URN built for row
                    // 21 includes it.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.GSRNP96:
                    // Row 22 maps to gsrnp-96. Like GSRN-96, it reads three fields and its URNs
                    // use only company and item.
                    crownComboBox1.SelectedIndex = 22;
                    
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                   
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];

                    // GSRNPToBinary takes the same arguments and filter enum type as
                    // GSRN96ToBinary.
                    System.Collections.BitArray ba2 = rensaRelBinaryEncoding.GSRNPToBinary(companyPrefix, itemReference, xlh, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                    strBinary = RensaRelCommon.BitArray2BinaryString(ba2);
                    byte[] Bytes2= RensaRelCommon.BitArray2Bytes(ba2);
                    strEPC = RensaRelCommon.BitArray2HexString(ba2);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                // In the SGTIN and SSCC forms the second URN field begins with one extra
                // digit, which this code treats as the partition. It is moved into Partition and
                // the rest stays as the item field.
                case BarCodePrint.EPCT.SGTIN96:

                    // Row 3 maps to the sgtin-96 prefixes. Row 2 maps to the same prefixes in the
                    // second stage, but this case selects row 3.
                    crownComboBox1.SelectedIndex = 3;
                     crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];

                    // Example: a second field of "812345" gives Partition "8" and itemReference "12345". An
                    // empty second field makes Substring throw ArgumentOutOfRangeException.
                    Partition = itemReference.Substring(0,1);
                    // A one-character field such as "8" takes the else branch. The whole field
                    // becomes Partition, and itemReference is left empty.
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1,itemReference.Length-1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    // The serial is the fourth dotted field. The partition split above changes
                    // only the item field, so the serial is read here unchanged.
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[3];

                    // SGTIN96ToBinary takes the partition as its own argument. That is why the
                    // leading digit is cut off the item field above.
                    System.Collections.BitArray ba7 = rensaRelBinaryEncoding.SGTIN96ToBinary(companyPrefix, itemReference, Partition, xlh, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba7);
                    byte[] Bytes7 = RensaRelCommon.BitArray2Bytes(ba7);
                    strEPC = RensaRelCommon.BitArray2HexString(ba7);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    // The partition digit becomes the row of crownComboBox6. The second stage
                    // reads that row back and puts it in front of crownTextBox5, so "8" and
                    // "12345" rebuild the original field "812345". A non-digit first character
                    // makes Convert.ToInt32 throw FormatException.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Partition);
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.SSCC96:

                    // Row 5 maps to the sscc-96 prefixes. Row 4 gives the same URNs, but this case
                    // selects row 5.
                    crownComboBox1.SelectedIndex = 5;
                  
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];

                    // This is the same partition split as in SGTIN-96. For a second field of
                    // "71234567" it gives Partition "7" and itemReference "1234567".
                    Partition = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    // SSCC96ToBinary gets the partition separately, like the SGTIN encoders.
                    System.Collections.BitArray ba8 = rensaRelBinaryEncoding.SSCC96ToBinary(companyPrefix, itemReference, Partition, xlh, (SSCCFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba8);
                    byte[] Bytes8 = RensaRelCommon.BitArray2Bytes(ba8);
                    strEPC = RensaRelCommon.BitArray2HexString(ba8);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    // The serial box is written back, but the URNs built for row 5 end after the
                    // item field, so crownTextBox7 plays no part in them.
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Partition);
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.SGLN195:

                    // Row 15 maps to the sgln-195 prefixes. Fields 1 to 3 become company prefix,
                    // location reference and serial, with no partition split.
                    crownComboBox1.SelectedIndex = 15;
                   
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[3];
                    // SGLN195ToBinary receives the three text fields and the filter row, cast to
                    // SGLNFilterValue.
                    System.Collections.BitArray ba9 = rensaRelBinaryEncoding.SGLN195ToBinary(companyPrefix, itemReference, xlh, (SGLNFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba9);
                    byte[] Bytes9 = RensaRelCommon.BitArray2Bytes(ba9);
                    strEPC = RensaRelCommon.BitArray2HexString(ba9);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.SGLN96:
                    // Row 7 maps to the sgln-96 prefixes. Row 6 gives the same URNs, but this case
                    // selects row 7.
                    crownComboBox1.SelectedIndex = 7;                   

                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[3];
                    System.Collections.BitArray ba10 = rensaRelBinaryEncoding.SGLN96ToBinary(companyPrefix, itemReference, xlh, (SGLNFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba10);
                    byte[] Bytes10 = RensaRelCommon.BitArray2Bytes(ba10);
                    strEPC = RensaRelCommon.BitArray2HexString(ba10);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.GRAI96:
                    // Row 9 maps to the grai-96 prefixes. Row 8 gives the same URNs, but this case
                    // selects row 9.
                    crownComboBox1.SelectedIndex = 9;
                     crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[3];
                    System.Collections.BitArray ba11 = rensaRelBinaryEncoding.GRAI96ToBinary(companyPrefix, itemReference, xlh, (GRAIFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba11);
                    byte[] Bytes11 = RensaRelCommon.BitArray2Bytes(ba11);
                    strEPC = RensaRelCommon.BitArray2HexString(ba11);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.GRAI170:
                    // Row 16 maps to the grai-170 prefixes. The fields are read as in GRAI-96, and
                    // only the encoder differs.
                    crownComboBox1.SelectedIndex = 16;
                 
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[3];
                    System.Collections.BitArray ba12 = rensaRelBinaryEncoding.GRAI170ToBinary(companyPrefix, itemReference, xlh, (GRAIFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba12);
                    byte[] Bytes12 = RensaRelCommon.BitArray2Bytes(ba12);
                    strEPC = RensaRelCommon.BitArray2HexString(ba12);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.GIAI202:
                    // Row 17 maps to the giai-202 prefixes. The URNs for this row use only the
                    // company and item boxes, so only fields 0 to 2 are read.
                    crownComboBox1.SelectedIndex = 17;
                    
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];
                    // GIAI202ToBinary also receives xlh, which this case does not parse from the
                    // URN.
                    System.Collections.BitArray ba13 = rensaRelBinaryEncoding.GIAI202ToBinary(companyPrefix, itemReference, xlh, (GIAIFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba13);
                    byte[] Bytes13 = RensaRelCommon.BitArray2Bytes(ba13);
                    strEPC = RensaRelCommon.BitArray2HexString(ba13);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.GIAI96:
                    // Row 11 maps to the giai-96 prefixes. Row 10 gives the same URNs, but this
                    // case selects row 11.
                    crownComboBox1.SelectedIndex = 11;
                  
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];
                    System.Collections.BitArray ba14 = rensaRelBinaryEncoding.GIAI96ToBinary(companyPrefix, itemReference, xlh, (GIAIFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba14);
                    byte[] Bytes14 = RensaRelCommon.BitArray2Bytes(ba14);
                    strEPC = RensaRelCommon.BitArray2HexString(ba14);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.GID96:

                    // The GID tag URI body has no filter field. Company, item and serial are
                    // therefore fields 0, 1 and 2, and no filter row is parsed.
                    crownComboBox1.SelectedIndex = 1;
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[0];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[1];
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[2];
                  
                    // GID96ToBinary is the only encoder here called without a filter argument.
                    System.Collections.BitArray ba15 = rensaRelBinaryEncoding.GID96ToBinary(companyPrefix, itemReference, xlh);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba15);
                    byte[] Bytes15 = RensaRelCommon.BitArray2Bytes(ba15);
                    strEPC = RensaRelCommon.BitArray2HexString(ba15);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;

                    // With no filter in GID, crownComboBox7 is reset to row 0. The gid-96 tag URN
                    // built below does not include a filter.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.SGTIN198:

                    // Row 14 maps to the sgtin-198 prefixes. Fields are read and split exactly as
                    // in SGTIN-96, with a different encoder.
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];

                    // The leading digit becomes the partition. The rest of the field, or an empty
                    // string when the field has one character, is the item reference.
                    Partition = itemReference.Substring(0, 1);
                    
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[3];
                    

                    // SGTIN198ToBinary takes the same argument order as SGTIN96ToBinary: company,
                    // item, partition, serial, filter.
                    System.Collections.BitArray ba16 = rensaRelBinaryEncoding.SGTIN198ToBinary(companyPrefix, itemReference, Partition, xlh, (SGTINFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba16);
                    byte[] Bytes16 = RensaRelCommon.BitArray2Bytes(ba16);
                    strEPC = RensaRelCommon.BitArray2HexString(ba16);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Partition);
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;


                case BarCodePrint.EPCT.CPIVar:
                    // Row 34 maps to the cpi-var prefixes. Company, item and serial are fields 1
                    // to 3.
                    crownComboBox1.SelectedIndex = 34;
             
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];

                    // Partition is fixed at "0" here only to reset crownComboBox6 to row 0.
                    // CPI_varToBinary takes no partition argument.
                    Partition = "0";
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[3];
                    // CPI_varToBinary gets the three fields and the filter row, cast to
                    // CPIFilterValue.
                    System.Collections.BitArray ba17 = rensaRelBinaryEncoding.CPI_varToBinary(companyPrefix, itemReference, xlh, (CPIFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba17);
                    byte[] Bytes17 = RensaRelCommon.BitArray2Bytes(ba17);
                    strEPC = RensaRelCommon.BitArray2HexString(ba17);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Partition);
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;


                case BarCodePrint.EPCT.CPI96:
                    // Row 23 maps to the cpi-96 prefixes.
                    crownComboBox1.SelectedIndex = 23;
                   
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];

                    // CPI-96 does not split a digit from the item field. The literal "0" is passed
                    // as the partition, and crownComboBox6 ends on row 0.
                    Partition = "0";
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[3];
                    System.Collections.BitArray ba18 = rensaRelBinaryEncoding.CPI96ToBinary(companyPrefix, itemReference, Partition, xlh, (CPIFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba18);
                    byte[] Bytes18 = RensaRelCommon.BitArray2Bytes(ba18);
                    strEPC = RensaRelCommon.BitArray2HexString(ba18);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(Partition);
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.SGCN96:

                    // Row 24 maps to the sgcn-96 prefixes. Company, item and serial are fields 1
                    // to 3.
                    crownComboBox1.SelectedIndex = 24;
                   
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];                    
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[3];
                    System.Collections.BitArray ba19 = rensaRelBinaryEncoding.SGCN96ToBinary(companyPrefix, itemReference, xlh, (SGCNFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba19);
                    byte[] Bytes19 = RensaRelCommon.BitArray2Bytes(ba19);
                    strEPC = RensaRelCommon.BitArray2HexString(ba19);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.SylaVan:  
                    
                    // Row 40 maps to the adi-var prefixes. The fields are read in the same
                    // filter.company.item.serial order.
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    int ix = Convert.ToInt32(epcTUrn.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = ix;
                    
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[3];
                    // ADI_varToBinary receives the three fields and the filter row, cast to
                    // ADIFilterValue.
                    System.Collections.BitArray ba20 = rensaRelBinaryEncoding.ADI_varToBinary(companyPrefix, itemReference, xlh, (ADIFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba20);
                    byte[] Bytes20 = RensaRelCommon.BitArray2Bytes(ba20);
                    strEPC = RensaRelCommon.BitArray2HexString(ba20);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.ITIP110:
                    
                    // Row 37 maps to the itip-110 prefixes.
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];
                    
                    // In this case the serial is field 4, one position later than in the other
                    // schemes. Field 3 is not read.
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[4];
                    // The three string literals are passed to the encoder as they stand, between
                    // the item reference and the serial.
                    System.Collections.BitArray ba21 = rensaRelBinaryEncoding.ITIP110ToBinary(companyPrefix, itemReference, "0", "10","25", xlh, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba21);
                    byte[] Bytes21 = RensaRelCommon.BitArray2Bytes(ba21);
                    strEPC = RensaRelCommon.BitArray2HexString(ba21);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.ITIP212:                    
                    
                    // Row 38 maps to the itip-212 prefixes. Fields are read as in ITIP-110, with
                    // field 4 as the serial.
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16((epcTUrn.Split(':')[4].Split('.')[0]));
                    companyPrefix = (epcTUrn.Split(':')[4].Split('.'))[1];
                    itemReference = (epcTUrn.Split(':')[4].Split('.'))[2];
                    
                    xlh = (epcTUrn.Split(':')[4].Split('.'))[4];
                    // ITIP212ToBinary gets the same literal arguments and argument order as
                    // ITIP110ToBinary.
                    System.Collections.BitArray ba222 = rensaRelBinaryEncoding.ITIP212ToBinary(companyPrefix, itemReference, "0", "10", "25", xlh, (ITIPFilterValue)crownComboBox7.SelectedIndex);

                    strBinary = RensaRelCommon.BitArray2BinaryString(ba222);
                    byte[] Bytes22 = RensaRelCommon.BitArray2Bytes(ba222);
                    strEPC = RensaRelCommon.BitArray2HexString(ba222);

                    crownTextBox4.Text = companyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = xlh;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = strEPC;
                    crownTextBox10.Text = strBinary;
                    break;

                case BarCodePrint.EPCT.CPIPlus:

                    // The plus schemes are neither parsed nor re-encoded. Only the scheme row and
                    // the raw input hex are set, and the company, item, serial, filter, partition
                    // and binary boxes keep their previous contents.
                    crownComboBox1.SelectedIndex = 35;
                    
                    // The epc argument goes into crownTextBox9 as passed, so its case and spacing
                    // are whatever the caller supplied.
                    crownTextBox9.Text = epc;

                    break;

                case BarCodePrint.EPCT.GRAIPlus:

                    // Row 29 is one of the plus rows. Both second-stage switches fill the outputs
                    // from the decoder for it.
                    crownComboBox1.SelectedIndex = 29;
                   
                    crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.SGLNPlus:

                   
                    // Row 28 takes both URNs straight from the decoder results in the second
                    // stage.
                    crownComboBox1.SelectedIndex = 28;
                    crownTextBox9.Text = epc;

                    break;

                case BarCodePrint.EPCT.ITIPPlus:
                    
                    // Row 39 is handled in the second stage by copying the decoder's pure and tag
                    // URIs.
                    crownComboBox1.SelectedIndex = 39;
                    crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.GSRNPlus:
                    
                    // Row 31 uses the decoder output directly, like the other plus rows.
                    crownComboBox1.SelectedIndex = 31;
                    crownTextBox9.Text = epc;

                    break;

                case BarCodePrint.EPCT.GSRNPPlus:
                    
                    // Row 32 takes both URNs from the decoder.
                    crownComboBox1.SelectedIndex = 32;
                    crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.GDTIPlus:
                    
                    // Row 33 appears only in the first second-stage switch, where it receives the
                    // decoder's pure and tag URIs.
                    crownComboBox1.SelectedIndex = 33;
                    crownTextBox9.Text = epc;

                    break;

                case BarCodePrint.EPCT.SGTINPlus:
                    
                    // Row 25 is the row for this scheme in both second-stage switches.
                    crownComboBox1.SelectedIndex = 25;
                    crownTextBox9.Text = epc;

                    break;

                case BarCodePrint.EPCT.SGCNPlus:
                    
                    // Row 36 has no label in the second stage, but it copies the decoder output
                    // like the named plus rows.
                    crownComboBox1.SelectedIndex = 36;
                    crownTextBox9.Text = epc;

                    break;

               
                case BarCodePrint.EPCT.SSCCPlus:
                    // Row 27 takes its URNs from the decoder in the second stage.
                    crownComboBox1.SelectedIndex = 27;
                   
                    crownTextBox9.Text = epc;

                    break;

                case BarCodePrint.EPCT.GIAIPlus:
                    // Row 30 takes its URNs from the decoder in the second stage.
                    crownComboBox1.SelectedIndex = 30;
                    crownTextBox9.Text = epc;
                    break;

                case BarCodePrint.EPCT.DSGTINPlus:
                    // Row 26 takes its URNs from the decoder in the second stage.
                    crownComboBox1.SelectedIndex = 26;
                   
                    crownTextBox9.Text = epc;
                    break;
            }  //ePct判断的括号  
            
            #region//block comment解码 TAG 和 URI TAG编码 URI，

            // Both outputs are cleared because strEPC still holds the re-encoded hex. Without the
            // reset, a row with no case below would show that hex in crownTextBox3 instead of an
            // empty line.
            SerialNNumber = "";
            strEPC = "";

            // The row is read back from the control, not from ePCT. For any ePCT the first switch
            // does not handle, the URN format follows the row the user had selected.
            Int32 epcStanard1 = crownComboBox1.SelectedIndex;
            // This switch builds the pure identity URN into strEPC from the text boxes that the
            // first switch has just filled. For the plus rows it copies the decoder results
            // instead.
            switch (epcStanard1)
            {
                case 1://GID 
                    // GID joins company, item and serial with dots. For fields 4012345, 100 and 7
                    // this gives urn:epc:id:gid:4012345.100.7.
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:gid:" + IDValue;
                    break;

                case 2://SGTIN-96 
                    // The partition row is turned back into its digit and joined to the item
                    // reference with no separator. This reverses the split done during decoding.
                    PartitionValue = crownComboBox6.SelectedIndex.ToString();
                    IDValue = crownTextBox4.Text + "." + PartitionValue + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:sgtin-96:" + IDValue;
                    break;
                case 3://SGTIN-96 
                    PartitionValue = crownComboBox6.SelectedIndex.ToString();
                    IDValue = crownTextBox4.Text + "." + PartitionValue + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:sgtin-96:" + IDValue;
                    break;

                case 14://SGTIN-198
                    PartitionValue = crownComboBox6.SelectedIndex.ToString();
                    IDValue = crownTextBox4.Text + "." + PartitionValue + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:sgtin-198:" + IDValue;
                    break;

                // SSCC URNs end after the combined partition and item field, so the serial box is
                // not used.
                case 4:  //SSCC-96  
                    PartitionValue = crownComboBox6.SelectedIndex.ToString();
                    IDValue = crownTextBox4.Text + "." + PartitionValue + crownTextBox5.Text;
                    strEPC = "urn:epc:id:sscc-96:" + IDValue;
                    break;

                case 5:  //SSCC-96  
                    PartitionValue = crownComboBox6.SelectedIndex.ToString();
                    IDValue = crownTextBox4.Text + "." + PartitionValue + crownTextBox5.Text;
                    strEPC = "urn:epc:id:sscc-96:" + IDValue;
                    break;

                // Rows 6 and 7 build identical sgln-96 URNs from company, location reference and
                // serial.
                case 6://SGLN-96  
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:sgln-96:" + IDValue;
                    break;

                case 7:  //SGLN-96  
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:sgln-96:" + IDValue;
                    break;

                case 15:  //SGLN-195  
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:sgln-195:" + IDValue;
                    break;

                // Rows 8 and 9 build identical grai-96 URNs.
                case 8://GRAI-96  
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:grai-96:" + IDValue;
                    break;

                case 9://GRAI-96  
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:grai-96:" + IDValue;
                    break;
                case 16://GRAI-170  
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:grai-170:" + IDValue;
                    break;

                // Rows 10 and 11 build identical giai-96 URNs from company and item only.
                case 10://GIAI-96   
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text;
                    strEPC = "urn:epc:id:giai-96:" + IDValue;
                    break;

                case 11://GIAI-96   
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text;
                    strEPC = "urn:epc:id:giai-96:" + IDValue;
                    break;

                case 17://GIAI-202   
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text;
                    strEPC = "urn:epc:id:giai-202:" + IDValue;
                    break;

                // Rows 12 and 13 use the company and serial boxes but not the item box. The first
                // switch never selects these rows, so they apply only when crownComboBox1 already
                // held them.
                case 12://USDOD-96 
                    IDValue = crownTextBox4.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:usdod:" + IDValue;
                    break;

                case 13://USDOD-96 
                    IDValue = crownTextBox4.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:usdod:" + IDValue;
                    break;

                case 18://GDTI-96
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:gdti-96:" + IDValue;
                    break;

                case 19://GDTI-113
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:gdti-113:" + IDValue;
                    break;

                case 20://GDTI-174
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:gdti-174:" + IDValue;
                    break;

                case 21://GSRN-96  
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text;
                    strEPC = "urn:epc:id:gsrn-96:" + IDValue;
                    break;

                case 22://GSRNP-96 
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text;
                    strEPC = "urn:epc:id:gsrnp-96:" + IDValue;
                    break;

                case 23://CPI-96  
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:cpi-96:" + IDValue;
                    break;

                case 24://SGCN-96  
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:sgcn-96:" + IDValue;
                    break;

                // The plus rows put the decoder's pure identity URI in strEPC and its tag URI in
                // SerialNNumber. These values do not depend on the text boxes, which the plus
                // cases leave stale.
                case 25://SGTIN+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 26://DSGTIN+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 27://SSCC+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 28://SGLN+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 29://GRAI+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 30://GIAI+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 31://GSRN+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 32://GSRNP+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;
                case 33://GDTI+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 34://cpi-var  
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:cpi-var:" + IDValue;
                    break;

                // Rows 35 and 36 are the rows the first switch selects for CPIPlus and SGCNPlus.
                // They take the decoder output in the same way as the named plus rows.
                case 35:
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 36:
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                // The ITIP rows join company and item with a dot, then append the literal "1025"
                // and the serial with no separators.
                case 38://ITIP  
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    strEPC = "urn:epc:id:itip-212:" + IDValue;
                    break;

                case 37://ITIP
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    strEPC = "urn:epc:id:itip-110:" + IDValue;
                    break;

                case 39:
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                // adi-var joins company, item and serial with dots, like cpi-var.
                case 40://adi-var  
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    strEPC = "urn:epc:id:adi-var:" + IDValue;
                    break;
                // Row 0 leaves both outputs empty, so crownTextBox3 shows only the line break.
                case 0:
                    break;
            }


            // This switch builds the tag URN into SerialNNumber. Unlike the pure URN, it puts the
            // filter row of crownComboBox7 first.
            Int32 epcStanard2 = crownComboBox1.SelectedIndex;
            switch (epcStanard2)
            {
                case 1://GID 
                    SerialNNumber = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 2://SGTIN-96 
                    PartitionValue = crownComboBox6.SelectedIndex.ToString();
                    // For filter row 3, company 4012345, partition row 8, item 12345 and serial
                    // 6789, this gives urn:epc:tag:sgtin-96:3.4012345.812345.6789.
                    SerialNNumber = @"urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + PartitionValue + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3://SGTIN-96 
                    PartitionValue = crownComboBox6.SelectedIndex.ToString();
                    SerialNNumber = @"urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + PartitionValue + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14://SGTIN-198 
                    PartitionValue = crownComboBox6.SelectedIndex.ToString();
                    SerialNNumber = @"urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + PartitionValue + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;


                case 4://SSCC-96  
                    PartitionValue = crownComboBox6.SelectedIndex.ToString();
                    // SSCC tag URNs end after the combined partition and item field, with no
                    // serial part.
                    SerialNNumber = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + PartitionValue + crownTextBox5.Text;
                    break;

                case 5://SSCC-96  
                    PartitionValue = crownComboBox6.SelectedIndex.ToString();
                    SerialNNumber = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + PartitionValue + crownTextBox5.Text;
                    break;

                case 6://SGLN-96  
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    // The tag URN is assembled directly from the boxes. The IDValue string
                    // computed just above is not part of it.
                    SerialNNumber = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 7:  //SGLN-96  
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    SerialNNumber = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 15:  //SGLN-195  
                    IDValue = crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    SerialNNumber = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 8://GRAI-96  
                    // Rows 8 and 9 give the same grai-96 tag URN.
                    SerialNNumber = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 9://GRAI-96  
                    SerialNNumber = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 16://GRAI-170  
                    SerialNNumber = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 10://GIAI-96   
                    // The GIAI tag URNs hold only filter, company and item.
                    SerialNNumber = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 11://GIAI-96   
                    SerialNNumber = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 17://GIAI-202   
                    SerialNNumber = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 12://USDOD-96 
                    // The usdod tag URN has no filter part. It joins only company and serial.
                    SerialNNumber = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 13://USDOD-96 
                    SerialNNumber = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 18://GDTI-96
                    // The GDTI tag URNs for rows 18 to 20 differ only in the scheme label.
                    SerialNNumber = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 19://GDTI-113
                    SerialNNumber = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 20://GDTI-174
                    SerialNNumber = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 21://GSRN-96  
                    // The GSRN and GSRNP tag URNs hold filter, company and item, with no serial
                    // part.
                    SerialNNumber = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 22://GSRNP-96 
                    SerialNNumber = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                case 23://CPI-96  
                    // cpi-96 puts the filter row first, then company, item and serial.
                    SerialNNumber = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 24://SGCN-96  
                    // sgcn-96 follows the same four-part layout as cpi-96.
                    SerialNNumber = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 25://SGTIN+  
                    strEPC = epcTUrn;
                    SerialNNumber = epcUrn;
                    break;

                // Rows 26 to 32 repeat the assignments of the first switch, so their output is the
                // same whichever switch set it.
                case 26://DSGTIN+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 27://SSCC+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 28://SGLN+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 29://GRAI+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 30://GIAI+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 31://GSRN+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 32://GSRNP+  
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;
                case 34://cpi-var  
                    // The cpi-var tag URN has the same four-part layout as cpi-96, with only the
                    // label changed.
                    SerialNNumber = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // Rows 35 and 36 again copy the decoder results, as in the first switch.
                case 35:
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 36:
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                // Rows 37 and 38 differ only in the scheme label. The filter index comes first, then
                // the fields are joined with the literal "1025" as in the pure identity form.
                case 37:
                    SerialNNumber = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;

                case 38:

                    SerialNNumber = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;

                // Row 39, the ITIPPlus row, copies the decoder results again.
                case 39:
                    strEPC = epcUrn;
                    SerialNNumber = epcTUrn;
                    break;

                case 40://adi-var  
                    // The adi-var tag URN has the same filter.company.item.serial layout as
                    // cpi-var.
                    SerialNNumber = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Row 33 has no case in this switch, so it keeps the URNs assigned by the first
                // switch. Row 0 keeps both outputs empty.
                case 0:
                    break;
            }

            #endregion


            // The pure identity URN goes on the first line and the tag URN on the second,
            // separated by Environment.NewLine. Either line can be empty when its switch did not
            // match the row.
            crownTextBox3.Text = strEPC + System.Environment.NewLine + SerialNNumber;



        }
    }
}
