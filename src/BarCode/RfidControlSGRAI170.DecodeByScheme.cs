/*
 * Decodes a hex EPC read from a tag, fills the encoding form's fields from it and shows the
 * matching identity URN and tag URI. The hex text becomes bytes that RensaRelBinaryDecoding reads
 * twice: once for a tag-format string and once for an identity string. For most scheme types, the
 * first switch splits the tag-format string into filter, manager, type and serial fields. It then
 * re-encodes those fields with RensaRelBinaryEncoding and writes the fields, hex and binary into
 * the form. Types whose names end in Plus only select a scheme and show the raw hex. The two later
 * switches read crownComboBox1's index and the form's boxes to build the two URIs for
 * crownTextBox3, so the index each case sets must match the branches that print its scheme.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BarCodePrint;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;

namespace BarCode
{
    /// <summary>
    /// RFID编码控件
    /// </summary>
    public partial class RfidControlSGRAI170 : LostForm
    {
        /// <summary>
        /// 解码函数
        /// </summary>
        private void DeCoding(string epc, EPCT ePCT)
        {
            // The two decoding calls run on the same byte array. epc_type is the string that the
            // scheme cases below take apart. epc_code is read only by the branches for the Plus
            // scheme indices in the two URI switches.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // HexString2Bytes turns the epc hex text into the byte array that both decoder calls
            // receive.
            byte[] epcArray = HexString2Bytes(epc);
            // Each scheme case below splits this string at ':', takes the fifth part (index 4) and
            // splits that again at '.'. Fewer than five ':' parts, or too few '.' fields for a
            // case, make the array index throw IndexOutOfRangeException. In most cases field 0 is
            // the filter, field 1 the manager and field 2 the type, and field 3 holds the serial
            // where the scheme has one.
            string epc_type = rensaRelBinaryDecoding.DeCoding2TagFormat(epcArray, ePCT);
            // The identity string from the decoder is copied into the output only for the Plus
            // indices; every other scheme builds its URN from the form's boxes instead.
            string epc_code = rensaRelBinaryDecoding.DeCoding(epcArray, ePCT);

            // The encoder rebuilds the tag bits from the parsed fields. For a decoded scheme, the
            // hex and binary shown are therefore the result of a decode followed by a re-encode,
            // not copies of the epc argument.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();

            // These two strings are filled and written to crownTextBox9 and crownTextBox10 inside
            // the same re-encoding cases, so their empty starting values never reach the form.
            string encodingBinaryString = "";
            string encodingHexString = "";

            // The three working values start as the form's current text. Cases that parse a field
            // from the tag overwrite them. A case that skips a field, such as the serial in the
            // GSRN, GIAI and SSCC cases, passes the box's earlier text to the encoder and writes
            // it back unchanged.
            string tmpManager = crownTextBox4.Text;
            string tmpType = crownTextBox5.Text;
            string tmpSerial = crownTextBox7.Text;

            // This is the starting flag value. Only the SGTIN and SSCC cases replace it with
            // a digit from the tag, and the other cases never pass it to an encoder.
            string tmpFlag = crownComboBox6.SelectedIndex.ToString();

            // Maps the decoded type to a scheme index in crownComboBox1, parses the tag fields,
            // re-encodes them and fills the form. There is no default branch. For a type not
            // listed, nothing in the form changes, and the two URI switches below run on whatever
            // scheme index and box contents were already there.
            switch (ePCT)
            {
                // GDTI-174 layout is filter.manager.type.serial. For example, fields
                // "1.0614141.12345.400" give filter 1, tmpManager "0614141", tmpType "12345" and
                // tmpSerial "400". The encoder turns these into bits, and the form shows them
                // again.
                case BarCodePrint.EPCT.GDTI174:
                    {
                        // Index 20 is the value the two URI switches look for when they build the
                        // gdti-174 identity and tag URIs. Changing it here without changing those
                        // branches would leave crownTextBox3 with another scheme's text or empty.
                        crownComboBox1.SelectedIndex = 20;
                        // Field 0 becomes the filter combo's index. A non-numeric field makes
                        // Convert.ToInt16 throw FormatException, and a value beyond the Int16
                        // range makes it throw OverflowException. Either happens after
                        // crownComboBox1 has already changed but before any box has.
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpType = epc_type.Split(':')[4].Split('.')[2];
                        tmpSerial = epc_type.Split(':')[4].Split('.')[3];
                        // The cast turns the combo's index straight into GDTIFilterValue, so index
                        // N stands for the enum member whose value is N. The filter list's order
                        // has to follow the enum's values for the cast to pick the intended
                        // member.
                        BitArray resultBit = rensaRelBinaryEncoding.GDTI174ToBinary(tmpManager, tmpType, tmpSerial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        // The same BitArray is written out in several forms. The binary text goes
                        // to crownTextBox10 and the hex text to crownTextBox9 at the end of the
                        // case.
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);


                        crownComboBox1.SelectedIndex = 20;
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        // GDTI has no indicator digit, so the flag combo goes back to index 0. The
                        // gdti branches of the URI switches never read it.
                        crownComboBox6.SelectedIndex = 0;
                        // crownTextBox9 shows the re-encoded hex, not the epc argument itself.
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;
                // Same steps as the GDTI-174 case, with index 19 and GDTI113ToBinary, so the URI
                // switches print gdti-113.
                case BarCodePrint.EPCT.GDTI113:
                    {
                        crownComboBox1.SelectedIndex = 19;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpType = epc_type.Split(':')[4].Split('.')[2];
                        tmpSerial = epc_type.Split(':')[4].Split('.')[3];
                        BitArray resultBit = rensaRelBinaryEncoding.GDTI113ToBinary(tmpManager, tmpType, tmpSerial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);


                        crownComboBox1.SelectedIndex = 19;
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;
                // Same steps again, with index 18 and GDTI96ToBinary, giving the gdti-96 URIs.
                case BarCodePrint.EPCT.GDTI96:
                    {
                        crownComboBox1.SelectedIndex = 18;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpType = epc_type.Split(':')[4].Split('.')[2];
                        tmpSerial = epc_type.Split(':')[4].Split('.')[3];
                        BitArray resultBit = rensaRelBinaryEncoding.GDTI96ToBinary(tmpManager, tmpType, tmpSerial, (GDTIFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);


                        crownComboBox1.SelectedIndex = 18;
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;
                // For GSRN, only fields 0 to 2 are read: filter, manager and type. Index 21
                // selects the gsrn-96 branches, which use crownTextBox4 and crownTextBox5 and
                // leave crownTextBox7 out.
                case BarCodePrint.EPCT.GSRN96:
                    {
                        crownComboBox1.SelectedIndex = 21;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpType = epc_type.Split(':')[4].Split('.')[2];
                        // tmpSerial is never set from the tag in this case. It still holds
                        // crownTextBox7's text from the start of the method, and that text is what
                        // the encoder receives here.
                        BitArray resultBit = rensaRelBinaryEncoding.GSRN96ToBinary(tmpManager, tmpType, tmpSerial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        // crownTextBox7 gets back the same text it held before the call.
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;
                // Same as the GSRN96 case except for index 22 and GSRNPToBinary, which lead to the
                // gsrnp-96 URIs.
                case BarCodePrint.EPCT.GSRNP96:
                    {
                        crownComboBox1.SelectedIndex = 22;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpType = epc_type.Split(':')[4].Split('.')[2];
                        BitArray resultBit = rensaRelBinaryEncoding.GSRNPToBinary(tmpManager, tmpType, tmpSerial, (GSRNFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;

                // Field 2 of an SGTIN-96 tag starts with a single digit that this case splits off
                // into tmpFlag. Index 3 selects URI branches that put that digit back in front of
                // the type text.
                case BarCodePrint.EPCT.SGTIN96:
                    {
                        crownComboBox1.SelectedIndex = 3;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        // The chained assignment gives both tmpFlag and tmpType the first
                        // character of field 2, and the next line replaces tmpType, so only
                        // tmpFlag keeps it. With field 2 "812345", tmpFlag becomes "8". An empty
                        // field 2 makes Substring throw ArgumentOutOfRangeException.
                        tmpFlag = tmpType = epc_type.Split(':')[4].Split('.')[2].Substring(0, 1);
                        // Takes every character after the first. For "812345" this gives "12345",
                        // and a one-character field gives an empty string.
                        tmpType = epc_type.Split(':')[4].Split('.')[2].Substring(1, epc_type.Split(':')[4].Split('.')[2].Length - 1);
                        tmpSerial = epc_type.Split(':')[4].Split('.')[3];
                        // Unlike the GDTI encoders, this one takes the flag digit as its own
                        // argument, placed between the type and the serial.
                        BitArray resultBit = rensaRelBinaryEncoding.SGTIN96ToBinary(tmpManager, tmpType, tmpFlag, tmpSerial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        // The flag digit becomes the flag combo's index, so "8" selects index 8. A
                        // non-digit character makes Convert.ToInt32 throw FormatException. The URI
                        // switches read this index back with ToString, so a tag whose field 2 is
                        // "812345" shows "812345" again in both URIs.
                        crownComboBox6.SelectedIndex = Convert.ToInt32(tmpFlag);
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;

                // SSCC-96 uses the same digit split on field 2 but does not read field 3, so
                // tmpSerial keeps crownTextBox7's text. Index 5 selects the sscc-96 branches,
                // which print manager, flag and type and leave crownTextBox7 out.
                case BarCodePrint.EPCT.SSCC96:
                    {
                        crownComboBox1.SelectedIndex = 5;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpFlag = tmpType = epc_type.Split(':')[4].Split('.')[2].Substring(0, 1);
                        tmpType = epc_type.Split(':')[4].Split('.')[2].Substring(1, epc_type.Split(':')[4].Split('.')[2].Length - 1);
                        BitArray resultBit = rensaRelBinaryEncoding.SSCC96ToBinary(tmpManager, tmpType, tmpFlag, tmpSerial, (SSCCFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(tmpFlag);
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;

                    }
                    break;

                // SGLN-195 reads all four fields and uses index 15. The sgln-195 URI branches
                // print manager, type and serial from the boxes this case fills.
                case BarCodePrint.EPCT.SGLN195:
                    {
                        crownComboBox1.SelectedIndex = 15;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpType = epc_type.Split(':')[4].Split('.')[2];
                        tmpSerial = epc_type.Split(':')[4].Split('.')[3];
                        BitArray resultBit = rensaRelBinaryEncoding.SGLN195ToBinary(tmpManager, tmpType, tmpSerial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;
                // SGLN-96 follows the same four-field pattern, with index 7 and SGLN96ToBinary.
                case BarCodePrint.EPCT.SGLN96:
                    {
                        crownComboBox1.SelectedIndex = 7;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpType = epc_type.Split(':')[4].Split('.')[2];
                        tmpSerial = epc_type.Split(':')[4].Split('.')[3];
                        BitArray resultBit = rensaRelBinaryEncoding.SGLN96ToBinary(tmpManager, tmpType, tmpSerial, (SGLNFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;
                // GRAI-96 reads filter, manager, type and serial and uses index 9 for the grai-96
                // URIs.
                case BarCodePrint.EPCT.GRAI96:
                    {
                        crownComboBox1.SelectedIndex = 9;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpType = epc_type.Split(':')[4].Split('.')[2];
                        tmpSerial = epc_type.Split(':')[4].Split('.')[3];
                        BitArray resultBit = rensaRelBinaryEncoding.GRAI96ToBinary(tmpManager, tmpType, tmpSerial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;
                // GRAI-170 uses the same four-field pattern, with index 16 and GRAI170ToBinary.
                case BarCodePrint.EPCT.GRAI170:
                    {
                        crownComboBox1.SelectedIndex = 16;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpType = epc_type.Split(':')[4].Split('.')[2];
                        tmpSerial = epc_type.Split(':')[4].Split('.')[3];
                        BitArray resultBit = rensaRelBinaryEncoding.GRAI170ToBinary(tmpManager, tmpType, tmpSerial, (GRAIFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;
                // For GIAI, only fields 0 to 2 are read, and tmpSerial stays as crownTextBox7's
                // earlier text. Index 17 selects the giai-202 branches, which print the manager
                // and crownTextBox5 only.
                case BarCodePrint.EPCT.GIAI202:
                    {
                        crownComboBox1.SelectedIndex = 17;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpType = epc_type.Split(':')[4].Split('.')[2];
                        BitArray resultBit = rensaRelBinaryEncoding.GIAI202ToBinary(tmpManager, tmpType, tmpSerial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;
                // GIAI-96 follows the GIAI-202 case, with index 11 and GIAI96ToBinary.
                case BarCodePrint.EPCT.GIAI96:
                    {
                        crownComboBox1.SelectedIndex = 11;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpType = epc_type.Split(':')[4].Split('.')[2];
                        BitArray resultBit = rensaRelBinaryEncoding.GIAI96ToBinary(tmpManager, tmpType, tmpSerial, (GIAIFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;
                // GID-96 parsing starts at field 0 rather than 1 because the tag string has no
                // filter field here. Index 1 selects the gid branches.
                case BarCodePrint.EPCT.GID96:
                    {
                        crownComboBox1.SelectedIndex = 1;
                        tmpManager = epc_type.Split(':')[4].Split('.')[0];
                        tmpType = epc_type.Split(':')[4].Split('.')[1];
                        tmpSerial = epc_type.Split(':')[4].Split('.')[2];
                        // This encoder takes no filter argument. The three '.' fields are manager,
                        // object class and serial.
                        BitArray resultBit = rensaRelBinaryEncoding.GID96ToBinary(tmpManager, tmpType, tmpSerial);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        // With no filter in the tag, the filter combo is reset to 0. The index-1
                        // branches of both URI switches do not read this combo, so this value does
                        // not appear in crownTextBox3.
                        crownComboBox7.SelectedIndex = 0;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;

                // SGTIN-198 repeats the SGTIN-96 steps, including the split of the flag digit from
                // field 2, with index 14 and SGTIN198ToBinary. The sgtin-198 URIs rebuild field 2
                // from the flag index and crownTextBox5.
                case BarCodePrint.EPCT.SGTIN198:
                    {
                        crownComboBox1.SelectedIndex = 14;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpFlag = tmpType = epc_type.Split(':')[4].Split('.')[2].Substring(0, 1);
                        tmpType = epc_type.Split(':')[4].Split('.')[2].Substring(1, epc_type.Split(':')[4].Split('.')[2].Length - 1);
                        tmpSerial = epc_type.Split(':')[4].Split('.')[3];
                        BitArray resultBit = rensaRelBinaryEncoding.SGTIN198ToBinary(tmpManager, tmpType, tmpFlag, tmpSerial, (SGTINFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(tmpFlag);
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;

                // CPI-var has no flag digit, so tmpFlag is fixed at "0" only to reset the flag
                // combo; CPI_varToBinary is not given a flag. Index 34 selects the cpi-var
                // branches.
                case BarCodePrint.EPCT.CPIVar:
                    {
                        crownComboBox1.SelectedIndex = 34;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpFlag = "0";
                        tmpType = epc_type.Split(':')[4].Split('.')[2];
                        tmpSerial = epc_type.Split(':')[4].Split('.')[3];
                        BitArray resultBit = rensaRelBinaryEncoding.CPI_varToBinary(tmpManager, tmpType, tmpSerial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(tmpFlag);
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;

                // CPI-96 also fixes tmpFlag at "0", but here that "0" is passed to CPI96ToBinary
                // between the type and the serial. Index 23 selects the cpi-96 branches, which do
                // not read the flag combo.
                case BarCodePrint.EPCT.CPI96:
                    {
                        crownComboBox1.SelectedIndex = 23;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpFlag = "0";
                        tmpType = epc_type.Split(':')[4].Split('.')[2];
                        tmpSerial = epc_type.Split(':')[4].Split('.')[3];
                        BitArray resultBit = rensaRelBinaryEncoding.CPI96ToBinary(tmpManager, tmpType, tmpFlag, tmpSerial, (CPIFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = Convert.ToInt32(tmpFlag);
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;

                // SGCN-96 reads the four usual fields, with index 24 and SGCN96ToBinary.
                case BarCodePrint.EPCT.SGCN96:
                    {
                        crownComboBox1.SelectedIndex = 24;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpType = epc_type.Split(':')[4].Split('.')[2];
                        tmpSerial = epc_type.Split(':')[4].Split('.')[3];
                        BitArray resultBit = rensaRelBinaryEncoding.SGCN96ToBinary(tmpManager, tmpType, tmpSerial, (SGCNFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;

                // The SylaVan type is parsed as filter, manager, type and serial, encoded with
                // ADI_varToBinary and mapped to index 40, whose branches print adi-var URIs.
                case BarCodePrint.EPCT.SylaVan:
                    {
                        crownComboBox1.SelectedIndex = 40;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        // Field 0 is parsed a second time as Int32 and assigned to the filter
                        // combo again. For a numeric field this is the same index the line above
                        // set.
                        int result = Convert.ToInt32(epc_type.Split(':')[4].Split('.')[0]);
                        crownComboBox7.SelectedIndex = result;
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];
                        tmpType = epc_type.Split(':')[4].Split('.')[2];
                        tmpSerial = epc_type.Split(':')[4].Split('.')[3];
                        BitArray resultBit = rensaRelBinaryEncoding.ADI_varToBinary(tmpManager, tmpType, tmpSerial, (ADIFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;
                // ITIP-110 reads fields 1, 2 and 4 and skips field 3, so the tag string needs at
                // least five '.' fields here, one more than the other schemes. Index 37 selects
                // the itip-110 branches.
                case BarCodePrint.EPCT.ITIP110:
                    {
                        crownComboBox1.SelectedIndex = 37;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];//IHI range
                        tmpType = epc_type.Split(':')[4].Split('.')[2]; //ihi issue agency code
                        tmpSerial = epc_type.Split(':')[4].Split('.')[4];//individual asset referance
                        // The encoder gets three fixed strings, "0", "10" and "25", between the
                        // type and the serial, rather than values from the tag. The itip URI
                        // branches below rebuild the middle of the URI with the matching literal
                        // "1025".
                        BitArray resultBit = rensaRelBinaryEncoding.ITIP110ToBinary(tmpManager, tmpType, "0", "10", "25", tmpSerial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;
                // ITIP-212 repeats the ITIP-110 steps with index 38 and ITIP212ToBinary, using the
                // same fields 1, 2 and 4 and the same fixed strings.
                case BarCodePrint.EPCT.ITIP212:
                    {
                        crownComboBox1.SelectedIndex = 38;
                        crownComboBox7.SelectedIndex = Convert.ToInt16(epc_type.Split(':')[4].Split('.')[0]);
                        tmpManager = epc_type.Split(':')[4].Split('.')[1];//IHI范围字段
                        tmpType = epc_type.Split(':')[4].Split('.')[2];//ihi发行机构代码
                        tmpSerial = epc_type.Split(':')[4].Split('.')[4];//个体资产参考号
                        BitArray resultBit = rensaRelBinaryEncoding.ITIP212ToBinary(tmpManager, tmpType, "0", "10", "25", tmpSerial, (ITIPFilterValue)crownComboBox7.SelectedIndex);
                        encodingBinaryString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(resultBit);
                        var encodingBytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(resultBit);
                        encodingHexString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(resultBit);
                        crownTextBox4.Text = tmpManager;
                        crownTextBox5.Text = tmpType;
                        crownTextBox7.Text = tmpSerial;
                        crownComboBox6.SelectedIndex = 0;
                        crownTextBox9.Text = encodingHexString;
                        crownTextBox10.Text = encodingBinaryString;
                    }
                    break;

                //////////////////仅转换///////////////////

                case BarCodePrint.EPCT.CPIPlus:
                    {
                        // The cases from here on only select a scheme index and show the input.
                        // crownTextBox4, crownTextBox5, crownTextBox7, crownTextBox10 and the
                        // filter and flag combos keep what they held before. For these indices,
                        // the URI switches use epc_code and epc_type from the decoder instead of
                        // building text from the boxes.
                        crownComboBox1.SelectedIndex = 35;
                        // crownTextBox9 shows the epc argument itself, since nothing is re-encoded
                        // for these types.
                        crownTextBox9.Text = epc;
                    }
                    break;
                case BarCodePrint.EPCT.GRAIPlus:
                    {
                        crownComboBox1.SelectedIndex = 29;
                        crownTextBox9.Text = epc;
                    }
                    break;
                case BarCodePrint.EPCT.SGLNPlus:
                    {
                        crownComboBox1.SelectedIndex = 28;
                        crownTextBox9.Text = epc;
                    }
                    break;
                case BarCodePrint.EPCT.ITIPPlus:
                    {
                        crownComboBox1.SelectedIndex = 39;
                        crownTextBox9.Text = epc;
                    }
                    break;
                case BarCodePrint.EPCT.GSRNPlus:
                    {
                        crownComboBox1.SelectedIndex = 31;
                        crownTextBox9.Text = epc;
                    }
                    break;
                case BarCodePrint.EPCT.GSRNPPlus:
                    {
                        crownComboBox1.SelectedIndex = 32;
                        crownTextBox9.Text = epc;
                    }
                    break;
                // Index 33 appears in the identity-URN switch but not in the tag-URI switch. That
                // identity branch sets both strings, and the tag-URI switch's default branch
                // leaves them in place.
                case BarCodePrint.EPCT.GDTIPlus:
                    {
                        crownComboBox1.SelectedIndex = 33;
                        crownTextBox9.Text = epc;
                    }
                    break;
                case BarCodePrint.EPCT.SGTINPlus:
                    {
                        crownComboBox1.SelectedIndex = 25;
                        crownTextBox9.Text = epc;
                    }
                    break;
                case BarCodePrint.EPCT.SGCNPlus:
                    {
                        crownComboBox1.SelectedIndex = 36;
                        crownTextBox9.Text = epc;
                    }
                    break;

                case BarCodePrint.EPCT.SSCCPlus:
                    {
                        crownComboBox1.SelectedIndex = 27;
                        crownTextBox9.Text = epc;
                    }
                    break;
                case BarCodePrint.EPCT.GIAIPlus:
                    {
                        crownComboBox1.SelectedIndex = 30;
                        crownTextBox9.Text = epc;
                    }
                    break;
                // DSGTINPlus maps to index 26, which both URI switches handle with the other Plus
                // indices.
                case BarCodePrint.EPCT.DSGTINPlus:
                    {
                        crownComboBox1.SelectedIndex = 26;
                        crownTextBox9.Text = epc;
                    }
                    break;
            }

            //转换部分
            //将二进制格式转换为车牌号格式： 
            string gTIN_URN = "";
            // Both strings start empty. A scheme index with no branch in either switch, such as 0,
            // leaves crownTextBox3 holding only a line break.
            string tag_URI = "";
            // Builds the identity URN from the form's boxes and combos rather than from the tmp
            // variables. The text therefore reflects what the first switch wrote or, when no case
            // matched, what the form held already.
            switch (crownComboBox1.SelectedIndex)
            {
                // GID joins manager, object class and serial with '.', with no filter part.
                case 1:
                    gTIN_URN = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Indexes 2 and 3 give the same sgtin-96 URN, with the flag index placed directly
                // in front of crownTextBox5. Manager "0614141", flag 8, type "12345" and serial
                // "6789" give "urn:epc:id:sgtin-96:0614141.812345.6789".
                case 2:
                    gTIN_URN = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    gTIN_URN = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Same join as sgtin-96 under the sgtin-198 prefix, used for index 14.
                case 14:
                    gTIN_URN = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // SSCC joins the manager with the flag digit and type and has no serial part.
                // Manager "0614141", flag 1 and type "234567890" give
                // "urn:epc:id:sscc-96:0614141.1234567890".
                case 4:
                    gTIN_URN = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    gTIN_URN = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                // Indexes 6 and 7 both produce sgln-96; the first switch sets 7 for SGLN96.
                case 6:
                    gTIN_URN = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    gTIN_URN = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    gTIN_URN = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Indexes 8 and 9 both produce grai-96; the first switch sets 9 for GRAI96.
                case 8:
                    gTIN_URN = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    gTIN_URN = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    gTIN_URN = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // GIAI URNs have two parts, the manager and crownTextBox5, and leave crownTextBox7
                // out. Indexes 10 and 11 give the same text.
                case 10:
                    gTIN_URN = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    gTIN_URN = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    gTIN_URN = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                // The usdod branches join crownTextBox4 and crownTextBox7 and skip crownTextBox5.
                // No case in the first switch sets index 12 or 13, so these run only when that
                // index was already selected and the decoded type matched no case.
                case 12:
                    gTIN_URN = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    gTIN_URN = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                // Indexes 18, 19 and 20 give the gdti-96, gdti-113 and gdti-174 URNs in the same
                // three-part form.
                case 18:
                    gTIN_URN = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    gTIN_URN = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    gTIN_URN = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // GSRN and GSRNP URNs use the manager and crownTextBox5 only.
                case 21:
                    gTIN_URN = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    gTIN_URN = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;

                // The cpi-96 URN has three parts; the fixed "0" flag given to the encoder does not
                // appear in it.
                case 23:
                    gTIN_URN = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 24:
                    gTIN_URN = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // For the Plus indices (25 to 33, 35, 36 and 39), both strings come from the
                // decoder as they are, because the first switch left the boxes untouched for these
                // types.
                case 25:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 26:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 27:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 28:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 29:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 30:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 31:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 32:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 33:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;


                // The cpi-var URN joins manager, type and serial. The flag combo, which the CPIVar
                // case set to 0, is not part of it.
                case 34:
                    gTIN_URN = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 35:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 36:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 38:
                    // The two fields are joined with the literal "1025", with no separators around
                    // it. This literal matches the fixed "10" and "25" passed to the encoder. For
                    // manager "A", type "B" and serial "C", the result is
                    // "urn:epc:id:itip-212:A.B1025C".
                    gTIN_URN = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;

                // Same layout as the itip-212 branch, with the itip-110 prefix.
                case 37:
                    gTIN_URN = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;

                case 39:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                // The adi-var URN for index 40 is built from the three boxes the SylaVan case
                // filled.
                case 40:
                    gTIN_URN = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Any other index leaves gTIN_URN as it was, empty.
                default:
                    break;
            }

            //将二进制格式转换为标签格式：
            switch (crownComboBox1.SelectedIndex)
            {
                // Builds the tag URI. Most branches put crownComboBox7's index first as the filter
                // and then the same parts as the identity URN. The gid-96 branch here has no
                // filter part, which is why resetting that combo in the GID96 case has no effect
                // on the output.
                case 1:
                    tag_URI = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // With filter 3 and the values from the sgtin-96 URN example, this gives
                // "urn:epc:tag:sgtin-96:3.0614141.812345.6789". Indexes 2 and 3 build the same
                // text.
                case 2:
                    tag_URI = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    tag_URI = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    tag_URI = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // The SSCC tag URI holds the filter, the manager, and the flag digit joined to the
                // type, with no serial, matching the identity form.
                case 4:
                    tag_URI = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    tag_URI = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    tag_URI = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    tag_URI = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    tag_URI = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    tag_URI = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    tag_URI = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    tag_URI = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // GIAI tag URIs carry the filter, the manager and crownTextBox5 only; indexes 10
                // and 11 build the same text.
                case 10:
                    tag_URI = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    tag_URI = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    tag_URI = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                // usdod tag URIs have no filter part and, as in the identity form, skip
                // crownTextBox5.
                case 12:
                    tag_URI = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    tag_URI = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;

                case 18:
                    tag_URI = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    tag_URI = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    tag_URI = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // GSRN and GSRNP tag URIs hold the filter, the manager and crownTextBox5.
                case 21:
                    tag_URI = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    tag_URI = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                // The CPI-96 tag URI puts the filter first, then the three parts of the identity
                // form.
                case 23:
                    tag_URI = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    tag_URI = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                // These Plus branches set the same two strings that the identity switch already
                // set. Index 33 has no branch here; its values from the identity switch stay
                // because the default branch changes nothing.
                case 25:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 26:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 27:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 28:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 29:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 30:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 31:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 32:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                // The cpi-var tag URI puts the filter index first, then manager, type and serial.
                case 34:
                    tag_URI = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;

                case 35:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 36:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                case 37:
                    // The filter index appears once at the start, followed by the same "1025"
                    // join as the identity form. With filter 1, manager "A", type "B" and serial
                    // "C", this gives "urn:epc:tag:itip-110:1.A.B1025C".
                    tag_URI = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;

                // Same layout as the itip-110 tag branch, with the itip-212 prefix.
                case 38:
                    tag_URI = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;

                case 39:
                    gTIN_URN = epc_code;
                    tag_URI = epc_type;
                    break;

                // The adi-var tag URI puts the filter index first, then manager, type and serial.
                case 40:
                    tag_URI = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                // Unmatched indices keep whatever the identity switch set, including the tag_URI
                // of index 33.
                default:
                    break;
            }

            // crownTextBox3 shows the identity URN on the first line and the tag URI on the
            // second, with Environment.NewLine between them.
            crownTextBox3.Text = gTIN_URN + Environment.NewLine + tag_URI;
        }
    }
}
