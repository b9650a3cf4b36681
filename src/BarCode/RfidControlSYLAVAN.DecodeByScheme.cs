using System;
using ReaLTaiizor.Controls;

using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Media;
using System.Drawing.Imaging;
using File = System.IO.File;
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;
using BarCode;
using System.Timers;
using BarCodePrint;


namespace BarCode
{
    public partial class RfidControlSYLAVAN : LostForm
    {

        /// <summary>
        /// Reads a hex EPC as the given scheme and fills the editor controls from it. For
        /// structured schemes it parses the decoded tag URI into fields, encodes those fields again
        /// and shows the result. It then builds the pure and tag URIs from the control contents and
        /// writes both into crownTextBox3.
        /// </summary>
        private void DeCoding(string epc,EPCT ePCT)
        {
            drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            // The epc argument is a hex string here. The "Plus" cases below show this same string
            // unchanged in crownTextBox9.
            byte[] binaryValue = HexString2Bytes(epc);
            // Every structured case takes its fields from this string. The string is split on ':'
            // and the fifth part is then split on '.'. For
            // "urn:epc:tag:sgtin-96:3.0614141.812345.6789" that fifth part is
            // "3.0614141.812345.6789", which gives fields "3", "0614141", "812345" and "6789".
            string decodedTagUri = rensaRelBinaryDecoding.DeCoding2TagFormat(binaryValue, ePCT);
 
            // In the URI switches below, this value is used only for the "Plus" indices. The
            // structured schemes build their URIs from the controls instead.
            string gs1EpcReadable = rensaRelBinaryDecoding.DeCoding(binaryValue, ePCT);
            drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            string binary = "";
            string hexStr = "";
            // These start as the current control contents. A case that never assigns serial
            // (GSRN96, GSRNP96, SSCC96, GIAI96, GIAI202) passes this existing text to its encoder
            // and writes it back to crownTextBox7 unchanged.
            string serial = crownTextBox7.Text;
            string subCompanyPrefix = crownTextBox4.Text;
            string itemReference = crownTextBox5.Text;
            // This default is the current combo index. SGTIN96, SSCC96 and SGTIN198 replace it
            // with the first digit of the item reference. CPIVar and CPI96 replace it with "0".
            string indicatorDigit = crownComboBox6.SelectedIndex.ToString();
            // An EPCT value with no case here leaves every control untouched, including
            // crownComboBox1. The URI switches below then follow whatever scheme was already
            // selected.
            switch (ePCT)
            {
                case EPCT.GDTI174:
                    // The index chosen here is the key the URI switches below use. Each scheme
                    // must map to the same number in all three switches.
                    crownComboBox1.SelectedIndex = 20;
                    // Field 0 is the filter value and becomes the crownComboBox7 index. The
                    // encoder call then casts that index to the scheme's filter enum, so the combo
                    // items must stay in the enum's numeric order. A non-numeric field makes
                    // Convert.ToInt16 throw a FormatException. A URI with fewer colon or dot parts
                    // makes the split indexing throw an IndexOutOfRangeException.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    // The fields are encoded again rather than copied from the input. The hex and
                    // bit strings shown afterwards are therefore what the parsed fields produce,
                    // not the raw epc.
                    BitArray bitsGDTI174 = rensaRelBinaryEncoding.GDTI174ToBinary(subCompanyPrefix, itemReference, serial, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsGDTI174);
                    byte[] bytesGDTI174 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsGDTI174);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsGDTI174);
                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    // crownTextBox9 shows the hex form and crownTextBox10 the bit string of the
                    // re-encoded value.
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GDTI113:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray bitsGDTI113 = rensaRelBinaryEncoding.GDTI113ToBinary(subCompanyPrefix, itemReference, serial, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsGDTI113);
                    byte[] bytesGDTI113 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsGDTI113);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsGDTI113);
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GDTI96:
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray bitsGDTI96 = rensaRelBinaryEncoding.GDTI96ToBinary(subCompanyPrefix, itemReference, serial, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsGDTI96);
                    byte[] bytesGDTI96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsGDTI96);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsGDTI96);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GSRN96:
                    crownComboBox1.SelectedIndex = 21;
                    // GSRN96 reads only the filter, the prefix and field 2. Field 2 is kept as
                    // itemReference, and the serial argument is the unchanged text box value.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    BitArray bitsGSRN96 = rensaRelBinaryEncoding.GSRN96ToBinary(subCompanyPrefix, itemReference, serial, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsGSRN96);
                    byte[] bytesGSRN96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsGSRN96);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsGSRN96);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GSRNP96:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    BitArray bitsGSRNP = rensaRelBinaryEncoding.GSRNPToBinary(subCompanyPrefix, itemReference, serial, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsGSRNP);
                    byte[] bytesGSRNP = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsGSRNP);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsGSRNP);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.SGTIN96:
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // The first digit of the item reference is split off as the indicator digit.
                    // For "812345" the indicator is "8" and the item reference becomes "12345". An
                    // empty field makes Substring(0, 1) throw an ArgumentOutOfRangeException.
                    indicatorDigit = itemReference.Substring(0, 1);
                    // A one-digit field leaves an empty item reference rather than calling
                    // Substring past the end.
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray bitsSGTIN96 = rensaRelBinaryEncoding.SGTIN96ToBinary(subCompanyPrefix, itemReference, indicatorDigit, serial, (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsSGTIN96);
                    byte[] bytesSGTIN96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsSGTIN96);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsSGTIN96);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    // The indicator digit is used as a combo index, so crownComboBox6 must list
                    // the digits 0 to 9 in order. A non-digit first character makes
                    // Convert.ToInt32 throw a FormatException.
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.SSCC96:
                    crownComboBox1.SelectedIndex = 5;
                    // SSCC96 reads three fields: filter, prefix and serial reference. The serial
                    // reference is split the same way into an indicator digit and the rest. No
                    // fourth field is read.
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicatorDigit = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }

                    BitArray bitsSSCC96 = rensaRelBinaryEncoding.SSCC96ToBinary(subCompanyPrefix, itemReference, indicatorDigit, serial, (drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsSSCC96);
                    byte[] bytesSSCC96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsSSCC96);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsSSCC96);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.SGLN195:
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray bitsSGLN195 = rensaRelBinaryEncoding.SGLN195ToBinary(subCompanyPrefix, itemReference, serial, (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsSGLN195);
                    byte[] bytesSGLN195 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsSGLN195);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsSGLN195);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.SGLN96:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray bitsSGLN96 = rensaRelBinaryEncoding.SGLN96ToBinary(subCompanyPrefix, itemReference, serial, (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsSGLN96);
                    byte[] bytesSGLN96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsSGLN96);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsSGLN96);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GRAI96:
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray bitsGRAI96 = rensaRelBinaryEncoding.GRAI96ToBinary(subCompanyPrefix, itemReference, serial, (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsGRAI96);
                    byte[] bytesGRAI96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsGRAI96);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsGRAI96);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GRAI170:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray bitsGRAI170 = rensaRelBinaryEncoding.GRAI170ToBinary(subCompanyPrefix, itemReference, serial, (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsGRAI170);
                    byte[] bytesGRAI170 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsGRAI170);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsGRAI170);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GIAI202:
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // GIAI202 reads only the filter, the prefix and field 2, as GIAI96 does below.
                    // The serial argument is the unchanged text box value.
                    BitArray bitsGIAI202 = rensaRelBinaryEncoding.GIAI202ToBinary(subCompanyPrefix, itemReference, serial, (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsGIAI202);
                    byte[] bytesGIAI202 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsGIAI202);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsGIAI202);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GIAI96:
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    BitArray bitsGIAI96 = rensaRelBinaryEncoding.GIAI96ToBinary(subCompanyPrefix, itemReference, serial, (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsGIAI96);
                    byte[] bytesGIAI96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsGIAI96);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsGIAI96);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GID96:
                    crownComboBox1.SelectedIndex = 1;
                    // GID96 has no filter field, so its fields start at index 0. Its encoder takes
                    // no filter argument, and crownComboBox7 is reset to 0 further down.
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[0];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[1];
                    serial = decodedTagUri.Split(':')[4].Split('.')[2];
                    BitArray bitsGID96 = rensaRelBinaryEncoding.GID96ToBinary(subCompanyPrefix, itemReference, serial);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsGID96);
                    byte[] bytesGID96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsGID96);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsGID96);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    // The filter combo is set to 0 here because GID96 has no filter field to take
                    // it from.
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.SGTIN198:
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicatorDigit = itemReference.Substring(0, 1);
                    if (itemReference.Length > 1)
                    {
                        itemReference = itemReference.Substring(1, itemReference.Length - 1);
                    }
                    else
                    {
                        itemReference = "";
                    }
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray bitsSGTIN198 = rensaRelBinaryEncoding.SGTIN198ToBinary(subCompanyPrefix, itemReference, indicatorDigit, serial, (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsSGTIN198);
                    byte[] bytesSGTIN198 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsSGTIN198);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsSGTIN198);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.CPIVar:
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // CPI schemes carry no indicator digit. "0" is used so that crownComboBox6 is
                    // set to index 0.
                    indicatorDigit = "0";
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray bitsCPI_var = rensaRelBinaryEncoding.CPI_varToBinary(subCompanyPrefix, itemReference, serial, (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsCPI_var);
                    byte[] bytesCPI_var = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsCPI_var);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsCPI_var);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.CPI96:
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    indicatorDigit = "0";
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray bitsCPI96 = rensaRelBinaryEncoding.CPI96ToBinary(subCompanyPrefix, itemReference, indicatorDigit, serial, (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsCPI96);
                    byte[] bytesCPI96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsCPI96);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsCPI96);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.SGCN96:
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    BitArray bitsSGCN96 = rensaRelBinaryEncoding.SGCN96ToBinary(subCompanyPrefix, itemReference, serial, (drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsSGCN96);
                    byte[] bytesSGCN96 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsSGCN96);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsSGCN96);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.SylaVan:
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);

                    // This sets the same filter index as the line above, this time parsed with
                    // Convert.ToInt32.
                    int ent = Convert.ToInt32(decodedTagUri.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = ent;
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[3];
                    // SylaVan tags are encoded with the ADI encoder and its filter enum. Index 40
                    // maps to "adi-var" in both URI switches.
                    BitArray bitsADI_var = rensaRelBinaryEncoding.ADI_varToBinary(subCompanyPrefix, itemReference, serial, (drivers.RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsADI_var);
                    byte[] bytesADI_var = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsADI_var);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsADI_var);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.ITIP110:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    // ITIP takes its serial from field 4. Field 3 is not read.
                    serial = decodedTagUri.Split(':')[4].Split('.')[4];
                    // The constants "0", "10" and "25" are passed in place of parsed fields. Both
                    // URI switches insert the literal "1025" between the item reference and the
                    // serial. The encoder arguments and those literals must change together.
                    BitArray bitsITIP110 = rensaRelBinaryEncoding.ITIP110ToBinary(subCompanyPrefix, itemReference, "0", "10", "25", serial, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsITIP110);
                    byte[] bytesITIP110 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsITIP110);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsITIP110);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.ITIP212:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(decodedTagUri.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = decodedTagUri.Split(':')[4].Split('.')[1];
                    itemReference = decodedTagUri.Split(':')[4].Split('.')[2];
                    serial = decodedTagUri.Split(':')[4].Split('.')[4];
                    BitArray bitsITIP212 = rensaRelBinaryEncoding.ITIP212ToBinary(subCompanyPrefix, itemReference, "0", "10", "25", serial, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitsITIP212);
                    byte[] bytesITIP212 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitsITIP212);
                    hexStr = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitsITIP212);

                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = itemReference;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = hexStr;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.CPIPlus:
                    crownComboBox1.SelectedIndex = 35;
                    // The "Plus" schemes are not parsed into fields. Only the scheme index and the
                    // raw hex are set. The binary box and the field boxes keep their previous
                    // contents, and both URIs come straight from the decoder output.
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GRAIPlus:
                    crownComboBox1.SelectedIndex = 29;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SGLNPlus:
                    crownComboBox1.SelectedIndex = 28;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.ITIPPlus:
                    crownComboBox1.SelectedIndex = 39;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GSRNPlus:
                    crownComboBox1.SelectedIndex = 31;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GSRNPPlus:
                    crownComboBox1.SelectedIndex = 32;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GDTIPlus:
                    crownComboBox1.SelectedIndex = 33;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SGTINPlus:
                    crownComboBox1.SelectedIndex = 25;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SGCNPlus:
                    crownComboBox1.SelectedIndex = 36;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SSCCPlus:
                    crownComboBox1.SelectedIndex = 27;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GIAIPlus:
                    crownComboBox1.SelectedIndex = 30;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.DSGTINPlus:
                    crownComboBox1.SelectedIndex = 26;
                    crownTextBox9.Text = epc;
                    break;
            }
            string pureUri = "";
            string tagUri = "";
            // This switch is keyed on the combo index, not on ePCT, and uses the text in the
            // controls just filled. Indices that the switch above never selects still produce a
            // URI from whatever the controls hold. An index with no case leaves the pure URI
            // empty.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    pureUri = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // The indicator digit is put back in front of the item reference. Prefix
                    // "0614141", indicator 8, item "12345" and serial "6789" give
                    // "urn:epc:id:sgtin-96:0614141.812345.6789".
                    pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    pureUri = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    pureUri = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    // SSCC has no serial part, so crownTextBox7 is not included.
                    pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    pureUri = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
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
                    // GIAI has no separate serial part. The pure URI is only the prefix and the
                    // item reference field.
                    pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    pureUri = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    pureUri = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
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
                case 25:
                    // For "Plus" schemes the decoder output is used as is, because no fields were
                    // parsed into the controls.
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 26:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 27:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 28:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 29:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 30:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 31:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 32:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 33:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 34:
                    pureUri = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 36:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 38:
                    // The fixed "1025" follows the item reference with no separator. Its digits
                    // match the "10" and "25" passed to the ITIP encoders above.
                    pureUri = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 37:
                    pureUri = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 40:
                    pureUri = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                default:
                    break;
            }
            // This switch runs after the pure-URI switch. For the "Plus" indices it assigns both
            // strings again, which replaces the first switch's values. For 34, 37, 38 and 40 it
            // sets only the tag URI, so the pure URI from the first switch stands. Index 33 has no
            // case here and keeps both values from the first switch.
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    tagUri = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    // The tag URI inserts the filter index before the prefix. With filter 3 this
                    // gives "urn:epc:tag:sgtin-96:3.0614141.812345.6789".
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    tagUri = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    tagUri = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    tagUri = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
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
                    // The usdod tag URI has no filter value, unlike the other structured schemes.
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
                    tagUri = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    tagUri = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    tagUri = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    pureUri = decodedTagUri; tagUri = gs1EpcReadable;
                    break;
                case 26:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 27:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 28:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 29:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 30:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 31:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 32:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 34:
                    tagUri = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 36:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 37:
                    tagUri = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    tagUri = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    pureUri = gs1EpcReadable; tagUri = decodedTagUri;
                    break;
                case 40:
                    tagUri = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                default:
                    break;
            }
            // The pure URI goes on the first line and the tag URI on the second. Either line is
            // empty when its switch had no case for the current index.
            crownTextBox3.Text = pureUri + Environment.NewLine + tagUri;
        }



    }
}
