/*
 * Decodes an EPC given as a hex string under a chosen scheme, shows its fields on the form,
 * re-encodes them and builds the matching URIs. Both decoder calls run first, and a switch on the
 * scheme then writes the parsed fields, filter and indicator into the text boxes and combo boxes.
 * It also sets crownComboBox1 to a template index. Two later switches key on that index and build
 * the pure-identity and tag URIs by reading the controls back, not the local variables, so the
 * first switch must finish writing the controls before they run. Plus schemes skip the parsing and
 * show the decoder's own strings.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlSGIAI202 : LostForm
    {
        /// <summary>
        /// Fills the form from one tag and returns nothing; every result lands in controls. epc is
        /// the tag's hex text and ePCT picks both the decoding and the switch case. Exceptions from
        /// decoding, splitting or number conversion are not caught here, so they reach the caller,
        /// possibly after some controls were already changed. Non-Plus cases write crownComboBox1,
        /// crownComboBox6, crownComboBox7 and crownTextBox4, 5, 7, 9 and 10. Plus cases write only
        /// crownComboBox1 and crownTextBox9. crownTextBox3 always receives the URI pair at the end.
        /// </summary>
        private void DeCoding(string epc, BarCodePrint.EPCT ePCT)
        {
            // One decoder instance serves both decodings below. Both calls happen before any
            // control is touched, so if either throws, the form keeps its previous contents.
            drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // The same byte array feeds both decodings. Plus cases later show the original epc
            // string in crownTextBox9, not anything derived from these bytes.
            byte[] byEPC = HexString2Bytes(epc);
            // decodedTagUri is the tag-format URI. For every non-Plus case, field 4 after splitting
            // on ':' is a dot-separated list. For most schemes it starts with the filter, as in
            // "urn:epc:tag:sgtin-96:3.0614141.812345.6789". A shorter URI throws
            // IndexOutOfRangeException and a non-numeric filter throws FormatException. Nothing
            // here catches either.
            String decodedTagUri = rensaRelBinaryDecoding.DeCoding2TagFormat(byEPC, ePCT);
            // decodedPureUri is the second decoding of the same bytes. The Plus cases display it
            // as-is instead of rebuilding a URI from the fields.
            String decodedPureUri = rensaRelBinaryDecoding.DeCoding(byEPC, ePCT);

            // The encoder is used only by the non-Plus cases. They pass it the fields parsed from
            // decodedTagUri plus the filter read back from crownComboBox7, so the hex and bit
            // strings shown come from re-encoding the parsed fields, not from the input bytes
            // directly.
            drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            // bitString and hexString stay empty unless a non-Plus case assigns them. Plus cases
            // and the default case never copy them into a control.
            String bitString = "";
            String hexString = "";
            // These three start from whatever the text boxes hold now. Each non-Plus case
            // overwrites ManagerNumber and CItemRef, but GSRN96, GSRNP96, SSCC96, GIAI202 and
            // GIAI96 never read a serial from the URI. For those, the current crownTextBox7 text
            // is what the encoder receives and what gets written back to crownTextBox7.
            String ManagerNumber = crownTextBox4.Text;
            String CItemRef = crownTextBox5.Text;
            String serial = crownTextBox7.Text;
            string indicator;


            // indicator defaults to the index of crownComboBox6. Only the SGTIN and SSCC
            // cases replace it with the first digit of the second URI field.
            int selectedIndex = crownComboBox6.SelectedIndex;
            indicator = selectedIndex.ToString();


            // Each non-Plus case follows the same order: set the template index in crownComboBox1,
            // put the filter into crownComboBox7, split the URI fields, encode from them, then
            // copy the fields and the encoded strings into the text boxes. The encoder's filter
            // argument is read from crownComboBox7 after it is set, so that assignment has to come
            // before the encode call.
            switch (ePCT)
            {
                // crownComboBox1 is set to 20 here and again further down, so the URI switches see 20
                // after a GDTI-174 decode.
                case BarCodePrint.EPCT.GDTI174:
                    crownComboBox1.SelectedIndex = 20;
                    // The filter digit becomes a list position directly. The later tag-URI switch
                    // writes crownComboBox7.SelectedIndex back as the filter, so a filter of 3
                    // selects item 3 and later reappears as "3." in the tag URI. The list
                    // positions must therefore match filter values. A number above 32767 makes
                    // Convert.ToInt16 throw OverflowException.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    // In the GDTI layout, fields 1, 2 and 3 after the filter are taken in order as
                    // ManagerNumber, CItemRef and serial. Fewer than four dot fields throws
                    // IndexOutOfRangeException.
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The filter reaches the encoder by casting the combo box index to the enum. A
                    // C# enum cast accepts any int, so the encoder, not this cast, is where an
                    // unmapped value would surface.
                    System.Collections.BitArray GdtiBitGDTI174 = rensaRelBinaryEncoding.GDTI174ToBinary(ManagerNumber, CItemRef, serial, (drivers.RensaRelRFIDrivers.GDTIFilterValue)(crownComboBox7.SelectedIndex));
                    // The same BitArray is turned into three forms by RensaRelCommon: a binary
                    // digit string for crownTextBox10, bytes, and a hex string for crownTextBox9.
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GdtiBitGDTI174);
                    Byte[] tag = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GdtiBitGDTI174);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GdtiBitGDTI174);
                    // This index decides which URI template the later switches use.
                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    // GDTI has no indicator. The gdti templates at indices 18 to 20 never read
                    // crownComboBox6, so resetting it to 0 changes only what the control shows.
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // GDTI-113 is handled like GDTI-174, with template index 19 set before and after
                // the encode.
                case BarCodePrint.EPCT.GDTI113:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray GdtiBitGDTI113 = rensaRelBinaryEncoding.GDTI113ToBinary(ManagerNumber, CItemRef, serial, (drivers.RensaRelRFIDrivers.GDTIFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GdtiBitGDTI113);
                    Byte[] tagGDTI113 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GdtiBitGDTI113);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GdtiBitGDTI113);
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                case BarCodePrint.EPCT.GDTI96:
                    // Set to 18 here and again further down. The URI switches use the 18 (gdti-96)
                    // templates for this decode.
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray GdtiBitGDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(ManagerNumber, CItemRef, serial, (drivers.RensaRelRFIDrivers.GDTIFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(GdtiBitGDTI96);
                    Byte[] tagGDTI96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(GdtiBitGDTI96);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(GdtiBitGDTI96);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // GSRN-96 reads only the filter, ManagerNumber and CItemRef from the URI. The gsrn
                // templates at index 21 use crownTextBox4 and crownTextBox5 only, so whatever
                // crownTextBox7 holds is passed to the encoder but never appears in either URI.
                case BarCodePrint.EPCT.GSRN96:
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    System.Collections.BitArray gsrn96 = rensaRelBinaryEncoding.GSRN96ToBinary(ManagerNumber, CItemRef, serial, (drivers.RensaRelRFIDrivers.GSRNFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrn96);
                    Byte[] tag96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrn96);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrn96);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // GSRNP-96 mirrors GSRN-96, with template index 22 and GSRNPToBinary. Its
                // templates also ignore crownTextBox7.
                case BarCodePrint.EPCT.GSRNP96:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    System.Collections.BitArray gsrnp96 = rensaRelBinaryEncoding.GSRNPToBinary(ManagerNumber, CItemRef, serial, (drivers.RensaRelRFIDrivers.GSRNFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gsrnp96);
                    Byte[] tag96p = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gsrnp96);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gsrnp96);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // Worked example for "urn:epc:tag:sgtin-96:3.0614141.812345.6789": the filter is
                // 3, ManagerNumber is "0614141", and the third field "812345" splits into
                // indicator "8" and CItemRef "12345", with serial "6789". The template at index 3
                // then rebuilds "urn:epc:tag:sgtin-96:3.0614141.812345.6789" by putting
                // crownComboBox6's index 8 directly in front of "12345".
                case BarCodePrint.EPCT.SGTIN96:
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    // The first digit of the third field is the indicator. If that field is empty,
                    // Substring(0, 1) throws ArgumentOutOfRangeException before any text box is
                    // written in this case.
                    indicator = CItemRef.Substring(0, 1);
                    // With a single-digit third field such as "8", the indicator takes that digit
                    // and CItemRef becomes empty. The rebuilt URI then shows just "8" in that
                    // position.
                    if (CItemRef.Length > 1)
                    {
                        CItemRef = CItemRef.Substring(1, CItemRef.Length - 1);
                    }
                    else
                    {
                        CItemRef = "";
                    }
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The indicator reaches the encoder as its own argument, separate from the
                    // shortened CItemRef.
                    System.Collections.BitArray sgtin96 = rensaRelBinaryEncoding.SGTIN96ToBinary(ManagerNumber, CItemRef, indicator, serial, (drivers.RensaRelRFIDrivers.SGTINFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin96);
                    Byte[] sgtin_tag96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin96);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin96);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    // The indicator digit becomes the crownComboBox6 position, which the templates
                    // print back with Convert.ToInt64. A non-digit indicator makes Convert.ToInt32
                    // throw FormatException.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // SSCC-96 reads three fields: filter, ManagerNumber and a serial reference that is
                // split like the SGTIN item reference. For
                // "urn:epc:tag:sscc-96:3.0614141.1234567890" the indicator is "1" and CItemRef is
                // "234567890". The serial passed to the encoder comes from crownTextBox7, and the
                // sscc templates at index 5 never print it.
                case BarCodePrint.EPCT.SSCC96:
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicator = CItemRef.Substring(0, 1);
                    if (CItemRef.Length > 1)
                    {
                        CItemRef = CItemRef.Substring(1, CItemRef.Length - 1);
                    }
                    else
                    {
                        CItemRef = "";
                    }
                    // The encoder receives ManagerNumber, the shortened reference, the indicator
                    // and the crownTextBox7 serial, in that argument order.
                    System.Collections.BitArray sscc96 = rensaRelBinaryEncoding.SSCC96ToBinary(ManagerNumber, CItemRef, indicator, serial, (drivers.RensaRelRFIDrivers.SSCCFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sscc96);
                    Byte[] sscc_tag96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sscc96);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sscc96);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // SGLN-195 uses the four-field layout, with ManagerNumber, CItemRef and serial in
                // fields 1 to 3, and selects template index 15. The later sgln-195 templates print
                // all three fields.
                case BarCodePrint.EPCT.SGLN195:
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray sgln195 = rensaRelBinaryEncoding.SGLN195ToBinary(ManagerNumber, CItemRef, serial, (drivers.RensaRelRFIDrivers.SGLNFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln195);
                    Byte[] sgln_tag96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln195);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln195);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // SGLN-96 differs from SGLN-195 only in its encoder and in template index 7.
                case BarCodePrint.EPCT.SGLN96:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray sgln96 = rensaRelBinaryEncoding.SGLN96ToBinary(ManagerNumber, CItemRef, serial, (drivers.RensaRelRFIDrivers.SGLNFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgln96);
                    Byte[] sgln96_tag96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgln96);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgln96);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // GRAI-96 uses the same four-field layout with template index 9. GRAI-170 below
                // uses index 16 and its own encoder.
                case BarCodePrint.EPCT.GRAI96:
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray grai96 = rensaRelBinaryEncoding.GRAI96ToBinary(ManagerNumber, CItemRef, serial, (drivers.RensaRelRFIDrivers.GRAIFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai96);
                    Byte[] grai96_tag96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai96);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai96);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                case BarCodePrint.EPCT.GRAI170:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray grai170 = rensaRelBinaryEncoding.GRAI170ToBinary(ManagerNumber, CItemRef, serial, (drivers.RensaRelRFIDrivers.GRAIFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(grai170);
                    Byte[] grai170_tag96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(grai170);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(grai170);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // GIAI-202 reads only filter, ManagerNumber and CItemRef. The serial argument is
                // the crownTextBox7 text. The giai templates at index 17 print just crownTextBox4
                // and crownTextBox5, so the serial appears in neither URI.
                case BarCodePrint.EPCT.GIAI202:
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    System.Collections.BitArray giai202 = rensaRelBinaryEncoding.GIAI202ToBinary(ManagerNumber, CItemRef, serial, (drivers.RensaRelRFIDrivers.GIAIFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai202);
                    Byte[] giai202_tag96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai202);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai202);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // GIAI-96 behaves like GIAI-202 but uses template index 11 and GIAI96ToBinary.
                case BarCodePrint.EPCT.GIAI96:
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    System.Collections.BitArray giai96 = rensaRelBinaryEncoding.GIAI96ToBinary(ManagerNumber, CItemRef, serial, (drivers.RensaRelRFIDrivers.GIAIFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(giai96);
                    Byte[] giai96_tag96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(giai96);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(giai96);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // GID-96 has no filter, so its fields start at position 0: ManagerNumber,
                // CItemRef, serial. For "urn:epc:tag:gid-96:95100000.12345.400", ManagerNumber is
                // "95100000", CItemRef "12345" and serial "400". The gid templates at index 1
                // never print a filter.
                case BarCodePrint.EPCT.GID96:
                    crownComboBox1.SelectedIndex = 1;
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[0];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[1];
                    serial = decodedTagUri.Split(':')[4].Split('.')[2];
                    System.Collections.BitArray gid96 = rensaRelBinaryEncoding.GID96ToBinary(ManagerNumber, CItemRef, serial);
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(gid96);
                    Byte[] gid96_tag96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(gid96);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(gid96);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    // crownComboBox7 is set to 0 here because no filter was parsed. The gid
                    // templates do not read it, so the URIs are unaffected.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // SGTIN-198 splits the third field into indicator and item reference exactly as
                // SGTIN-96 does, and selects template index 14.
                case BarCodePrint.EPCT.SGTIN198:
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicator = CItemRef.Substring(0, 1);
                    if (CItemRef.Length > 1)
                    {
                        CItemRef = CItemRef.Substring(1, CItemRef.Length - 1);
                    }
                    else
                    {
                        CItemRef = "";
                    }
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray sgtin198 = rensaRelBinaryEncoding.SGTIN198ToBinary(ManagerNumber, CItemRef, indicator, serial, (drivers.RensaRelRFIDrivers.SGTINFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgtin198);
                    Byte[] sgtin198_tag96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgtin198);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgtin198);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // CPI-var uses the four-field layout and selects template index 34. The indicator
                // is fixed to "0" rather than parsed, and CPI_varToBinary takes no indicator, so
                // the "0" only drives crownComboBox6, which the cpi-var templates do not read.
                case BarCodePrint.EPCT.CPIVar:
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicator = "0";
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray cpivar = rensaRelBinaryEncoding.CPI_varToBinary(ManagerNumber, CItemRef, serial, (drivers.RensaRelRFIDrivers.CPIFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpivar);
                    Byte[] cpivar_tag96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpivar);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpivar);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // CPI-96 also fixes the indicator at "0", but here it is passed to CPI96ToBinary.
                // The cpi-96 templates at index 23 do not print crownComboBox6.
                case BarCodePrint.EPCT.CPI96:
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicator = "0";
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray cpi96 = rensaRelBinaryEncoding.CPI96ToBinary(ManagerNumber, CItemRef, indicator, serial, (drivers.RensaRelRFIDrivers.CPIFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(cpi96);
                    Byte[] cpi96_tag96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(cpi96);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(cpi96);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // SGCN-96 uses the four-field layout with template index 24.
                case BarCodePrint.EPCT.SGCN96:
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray sgcn96 = rensaRelBinaryEncoding.SGCN96ToBinary(ManagerNumber, CItemRef, serial, (drivers.RensaRelRFIDrivers.SGCNFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sgcn96);
                    Byte[] sgcn_tag96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sgcn96);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sgcn96);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // This case selects template index 40, whose templates build adi-var URIs. The
                // filter is parsed twice, once as Int16 and once as Int32, and both assignments
                // select the same crownComboBox7 position. The encoder is ADI_varToBinary with an
                // ADIFilterValue cast.
                case BarCodePrint.EPCT.SylaVan:
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    int filter = Convert.ToInt32(decodedTagUri.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = filter;
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    System.Collections.BitArray sylaVan = rensaRelBinaryEncoding.ADI_varToBinary(ManagerNumber, CItemRef, serial, (drivers.RensaRelRFIDrivers.ADIFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(sylaVan);
                    Byte[] sylaVan_tag96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(sylaVan);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(sylaVan);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // ITIP-110 selects template index 37. It reads fields 0, 1, 2 and 4 and does not
                // read field 3, so the URI needs at least five dot fields or
                // IndexOutOfRangeException is thrown.
                case BarCodePrint.EPCT.ITIP110:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[4];

                    // The encoder receives the literal strings "0", "10" and "25" between CItemRef
                    // and serial. None of them come from the decoded URI.
                    System.Collections.BitArray bitITIP110 = rensaRelBinaryEncoding.ITIP110ToBinary(ManagerNumber, CItemRef, "0","10","25", serial,(drivers.RensaRelRFIDrivers.ITIPFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitITIP110);
                    Byte[] tagITIP110 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitITIP110);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitITIP110);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;

                    break;
                // ITIP-212 matches ITIP-110 with template index 38 and ITIP212ToBinary, reading
                // the serial from the same fifth field.
                case BarCodePrint.EPCT.ITIP212:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    ManagerNumber = decodedTagUri.Split(':')[4].Split('.')[1];
                    CItemRef = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[4];

                    System.Collections.BitArray bitITIP212 = rensaRelBinaryEncoding.ITIP212ToBinary(ManagerNumber, CItemRef, "0", "10", "25", serial, (drivers.RensaRelRFIDrivers.ITIPFilterValue)(crownComboBox7.SelectedIndex));
                    bitString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitITIP212);
                    Byte[] tagITIP212 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitITIP212);
                    hexString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitITIP212);
                    crownTextBox4.Text = ManagerNumber;
                    crownTextBox5.Text = CItemRef;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexString;
                    crownTextBox10.Text = bitString;
                    break;
                // Plus cases only pick a template index and put the epc text as received into
                // crownTextBox9. crownTextBox4, 5, 7 and 10 and both combo boxes keep what they
                // held before, and the URIs for these indices come from the decoder strings
                // instead of from the controls.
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
                // An unmatched scheme changes no control. The URI switches below still run on
                // whatever index crownComboBox1 already had, so they rebuild URIs from the current
                // form contents.
                default:
                    break;
            }

            // pureUri holds the pure-identity URI and tagUri holds the tag URI. They start empty, so an
            // index with no case shows empty lines.
            string pureUri = "";
            string tagUri = "";
            // The index is read back from the control, not from ePCT. That lets indices 2, 4, 6,
            // 8, 10, 12 and 13, which no decode case sets, still produce URIs when the form was
            // already showing them.
            int type = crownComboBox1.SelectedIndex;
            switch (type)
            {
                // The gid identity URI is three dotted fields with no filter, for example
                // "urn:epc:id:gid:95100000.12345.400".
                case 1:
                    pureUri ="urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // The indicator index is concatenated directly in front of the item reference
                    // with no dot. With crownTextBox4 "0614141", index 8, crownTextBox5 "12345"
                    // and crownTextBox7 "6789", the result is
                    // "urn:epc:id:sgtin-96:0614141.812345.6789".
                    pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + Convert.ToInt64(crownComboBox6.SelectedIndex) + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + Convert.ToInt64(crownComboBox6.SelectedIndex) + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    pureUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + Convert.ToInt64(crownComboBox6.SelectedIndex) + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // The sscc identity URI has only two dotted fields. crownTextBox7 is not
                    // printed, so for the earlier example it reads
                    // "urn:epc:id:sscc-96:0614141.1234567890".
                    pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + Convert.ToInt64(crownComboBox6.SelectedIndex) + crownTextBox5.Text;
                    break;
                case 5:
                    pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + Convert.ToInt64(crownComboBox6.SelectedIndex) + crownTextBox5.Text;
                    break;
                case 6:
                    // The sgln, grai, gdti, cpi and sgcn identity templates all print
                    // crownTextBox4, crownTextBox5 and crownTextBox7 joined by dots, with no
                    // filter and no indicator.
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
                    // The giai identity templates print only crownTextBox4 and crownTextBox5,
                    // joined by a single dot.
                    pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    pureUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod templates print crownTextBox4 and crownTextBox7 and leave out
                    // crownTextBox5. No decode case selects indices 12 or 13, so these run only
                    // when the form was already set to them.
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
                    // The gsrn and gsrnp identity templates have two fields, crownTextBox4 and
                    // crownTextBox5.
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
                case 25:
                    // For Plus schemes, pureUri takes the decoder's value string and tagUri takes the
                    // tag-format string.
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 26:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 27:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 28:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 29:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 30:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 31:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 32:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 33:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 34:
                    // The cpi-var identity URI uses the same three-field dotted form as cpi-96,
                    // under its own prefix.
                    pureUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 36:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 38:
                    // Case 38 (ITIP-212) gets an itip-212 identity URI and case 37 (ITIP-110) an
                    // itip-110 one. "1025" is the fixed 10 and 25 components
                    // joined to the reference.
                    pureUri = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text +"1025" + crownTextBox7.Text;
                    break;
                case 37:
                    pureUri = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text +"1025" + crownTextBox7.Text;
                    break;
                case 39:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 40:
                    // The adi-var identity URI joins crownTextBox4, crownTextBox5 and
                    // crownTextBox7 with dots.
                    pureUri = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text+"." + crownTextBox7.Text;
                    break;
                default:
                    break;
            }

            // This switch reads the same index as the one above. For Plus cases it can overwrite
            // pureUri set earlier.
            int tag_type = crownComboBox1.SelectedIndex;
            switch (tag_type)
            {
                case 1:
                    tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // With filter index 3 and the SGTIN example values, this gives
                    // "urn:epc:tag:sgtin-96:3.0614141.812345.6789", the same string the decoder
                    // produced.
                    tagUri = "urn:epc:tag:sgtin-96:" +crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + Convert.ToInt64(crownComboBox6.SelectedIndex) + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    tagUri = "urn:epc:tag:sgtin-96:" +crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + Convert.ToInt64(crownComboBox6.SelectedIndex) + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + Convert.ToInt64(crownComboBox6.SelectedIndex) + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // The sscc tag URI is the filter, crownTextBox4, then the indicator index
                    // joined to crownTextBox5. Filter 3 gives
                    // "urn:epc:tag:sscc-96:3.0614141.1234567890".
                    tagUri = "urn:epc:tag:sscc-96:" +crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + Convert.ToInt64(crownComboBox6.SelectedIndex) + crownTextBox5.Text;
                    break;
                case 5:
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + Convert.ToInt64(crownComboBox6.SelectedIndex) + crownTextBox5.Text;
                    break;
                case 6:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    tagUri = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    tagUri = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    tagUri = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    tagUri = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    tagUri = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    tagUri = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    // The usdod tag templates print no filter, matching their identity templates
                    // apart from the prefix.
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    tagUri = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    tagUri = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    tagUri = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    tagUri = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    tagUri = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    tagUri = "urn:epc:tag:gsrnp-96:" +crownComboBox7.SelectedIndex.ToString() + "." +  crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    // Only index 25 swaps the roles. pureUri gets the tag-format string and tagUri the
                    // value string, the reverse of every other Plus case.
                    pureUri = decodedTagUri;
                    tagUri = decodedPureUri;
                    break;
                // For 26 to 32, 35, 36 and 39, these assignments repeat those of the first switch,
                // so the final pair equals what was set there.
                case 26:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 27:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 28:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 29:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 30:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 31:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 32:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                // Index 33, used by GDTIPlus, has no case in this switch. The pair set by the
                // first switch therefore stands unchanged.
                case 34:
                    tagUri = "urn:epc:tag:cpi-var:" +  crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 36:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 37:
                    // The filter index is written once, and "1025" is appended directly after the
                    // reference text.
                    tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    pureUri = decodedPureUri;
                    tagUri = decodedTagUri;
                    break;
                case 40:
                    // The adi-var tag URI puts the filter index first and then three dotted fields
                    // from the text boxes.
                    tagUri ="urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "."+crownTextBox7.Text;
                    break;
                default:
                    break;
            }
            // The identity URI is written first and the tag URI after a platform newline. If
            // neither switch matched, both are empty and crownTextBox3 holds just the newline.
            crownTextBox3.Text = pureUri + System.Environment.NewLine + tagUri;
        }
    }
}
