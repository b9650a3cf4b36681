using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode;

public partial class RfidControlSGDTI96 : LostForm
{
    /// <summary>
    /// Reads an EPC given as hex, picks a branch from its first byte, fills the form fields from
    /// the decoded text, and re-encodes those fields. The result is shown as hex and as a bit
    /// string, and the identity URI and tag URI are written into crownTextBox3. The input must
    /// convert to at least one byte; an empty array makes the switch on epcBytes[0] throw.
    /// </summary>
    private void DeCoding(string epc)
    {
        // The parsed fields come only from the decoder's text output; the raw bytes are used just
        // to choose the branch.
        RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
        byte[] epcBytes = HexString2Bytes(epc);
        // Every branch reads the fifth colon-separated field of this string and splits it on dots.
        // The string must therefore have at least four colons and the dotted parts each branch
        // indexes, or indexing throws. For "a:b:c:d:1.0123456.712345.99", field [4] is
        // "1.0123456.712345.99".
        string tagFormat = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes);
        RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
        // These stay empty only on paths that break without encoding, and those paths do not write
        // crownTextBox9 or crownTextBox10, so both keep their previous text.
        string binaryStr = "";
        string memoryContents = "";
        // company, item and serNo start from the current text boxes, so a branch that does not
        // parse one of them encodes and writes back the value already on screen. Headers 45, 46,
        // 49, 52, 53 and 56 leave serNo this way.
        string company = this.crownTextBox4.Text;
        string item = this.crownTextBox5.Text;
        string serNo = this.crownTextBox7.Text;
        // indicator starts as the current crownComboBox6 index; only branches that split an
        // indicator digit off the third field replace it.
        int comboIndex = this.crownComboBox6.SelectedIndex;
        string indicator = comboIndex.ToString();
        BitArray binary;
        // Each branch sets crownComboBox1 to a fixed index, and both URI switches below read that
        // index back to choose the layout. A header value and its combo index must stay paired
        // with the matching cases there.
        switch (epcBytes[0])
        {
            case 62:
                // This index is what the URI switches later read to pick the gdti-174 layout.
                this.crownComboBox1.SelectedIndex = 20;
                // The first dotted field is parsed as a number and used as the crownComboBox7
                // index. A non-numeric field throws FormatException, and the number must be a
                // valid item index in that list.
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                item = tagFormat.Split(':')[4].Split('.')[2];
                serNo = tagFormat.Split(':')[4].Split('.')[3];
                // The filter is read back from crownComboBox7 rather than from the parsed text, so
                // this call must follow the assignment that sets the combo box.
                binary = rensaRelBinaryEncoding.GDTI174ToBinary(company, item, serNo, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                // Both the bit string here and the hex string below describe the re-encoded
                // fields, not the input bytes directly.
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownComboBox1.SelectedIndex = 20;
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                // This scheme has no indicator digit, so the indicator list is reset to its first
                // entry.
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 58:
                this.crownComboBox1.SelectedIndex = 19;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                item = tagFormat.Split(':')[4].Split('.')[2];
                serNo = tagFormat.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.GDTI113ToBinary(company, item, serNo, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownComboBox1.SelectedIndex = 19;
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 44:
                this.crownComboBox1.SelectedIndex = 18;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                item = tagFormat.Split(':')[4].Split('.')[2];
                serNo = tagFormat.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.GDTI96ToBinary(company, item, serNo, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownComboBox1.SelectedIndex = 18;
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 45:
                this.crownComboBox1.SelectedIndex = 21;
                // Only filter, company and item are parsed here; serNo is whatever crownTextBox7
                // held, and it is written back unchanged.
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                item = tagFormat.Split(':')[4].Split('.')[2];
                binary = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 46:
                this.crownComboBox1.SelectedIndex = 22;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                item = tagFormat.Split(':')[4].Split('.')[2];
                binary = rensaRelBinaryEncoding.GSRNPToBinary(company, item, serNo, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 48:
                this.crownComboBox1.SelectedIndex = 3;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                // The third dotted field starts with a single indicator digit followed by the item
                // reference. For "712345", indicator is "7" and item is "12345". A one-character
                // field gives an empty item, and an empty field makes Substring(0, 1) throw.
                indicator = tagFormat.Split(':')[4].Split('.')[2].Substring(0, 1);
                item = ((tagFormat.Split(':')[4].Split('.')[2].Length > 1) ? tagFormat.Split(':')[4].Split('.')[2].Substring(1, tagFormat.Split(':')[4].Split('.')[2].Length - 1) : "");
                serNo = tagFormat.Split(':')[4].Split('.')[3];
                // The indicator is passed apart from the item, so the encoder receives the digit
                // and the item reference as separate arguments.
                binary = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                // The indicator digit is used directly as the crownComboBox6 index, so that list
                // must be ordered by digit value from 0. A non-digit throws FormatException.
                this.crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 49:
                this.crownComboBox1.SelectedIndex = 5;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                indicator = tagFormat.Split(':')[4].Split('.')[2].Substring(0, 1);
                item = ((tagFormat.Split(':')[4].Split('.')[2].Length > 1) ? tagFormat.Split(':')[4].Split('.')[2].Substring(1, tagFormat.Split(':')[4].Split('.')[2].Length - 1) : "");
                // No serial is parsed for this scheme; the third field supplies only indicator and
                // item, and serNo keeps the text box value.
                binary = rensaRelBinaryEncoding.SSCC96ToBinary(company, item, indicator, serNo, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 57:
                this.crownComboBox1.SelectedIndex = 15;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                item = tagFormat.Split(':')[4].Split('.')[2];
                serNo = tagFormat.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.SGLN195ToBinary(company, item, serNo, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 50:
                this.crownComboBox1.SelectedIndex = 7;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                item = tagFormat.Split(':')[4].Split('.')[2];
                serNo = tagFormat.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.SGLN96ToBinary(company, item, serNo, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 51:
                this.crownComboBox1.SelectedIndex = 9;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                item = tagFormat.Split(':')[4].Split('.')[2];
                serNo = tagFormat.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.GRAI96ToBinary(company, item, serNo, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 55:
                this.crownComboBox1.SelectedIndex = 16;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                item = tagFormat.Split(':')[4].Split('.')[2];
                serNo = tagFormat.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.GRAI170ToBinary(company, item, serNo, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 56:
                this.crownComboBox1.SelectedIndex = 17;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                item = tagFormat.Split(':')[4].Split('.')[2];
                binary = rensaRelBinaryEncoding.GIAI202ToBinary(company, item, serNo, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 52:
                this.crownComboBox1.SelectedIndex = 11;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                item = tagFormat.Split(':')[4].Split('.')[2];
                // As under header 56, only filter, company and item come from the decoded text.
                binary = rensaRelBinaryEncoding.GIAI96ToBinary(company, item, serNo, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 53:
                this.crownComboBox1.SelectedIndex = 1;
                // This branch parses no filter field, so company is dotted field [0] and item is
                // field [1]. The filter combo is set to 0 below instead of being parsed.
                company = tagFormat.Split(':')[4].Split('.')[0];
                item = tagFormat.Split(':')[4].Split('.')[1];
                binary = rensaRelBinaryEncoding.GID96ToBinary(company, item, serNo);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox7.SelectedIndex = 0;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 54:
                // Same parsing and encoding call as header 48; only the crownComboBox1 index
                // differs, 14 instead of 3.
                this.crownComboBox1.SelectedIndex = 14;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                indicator = tagFormat.Split(':')[4].Split('.')[2].Substring(0, 1);
                item = ((tagFormat.Split(':')[4].Split('.')[2].Length > 1) ? tagFormat.Split(':')[4].Split('.')[2].Substring(1, tagFormat.Split(':')[4].Split('.')[2].Length - 1) : "");
                serNo = tagFormat.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.SGTIN96ToBinary(company, item, indicator, serNo, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 61:
                this.crownComboBox1.SelectedIndex = 34;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                indicator = tagFormat.Split(':')[4].Split('.')[2].Substring(0, 1);
                item = ((tagFormat.Split(':')[4].Split('.')[2].Length > 1) ? tagFormat.Split(':')[4].Split('.')[2].Substring(1, tagFormat.Split(':')[4].Split('.')[2].Length - 1) : "");
                serNo = tagFormat.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.CPI_varToBinary(company, item, serNo, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 60:
                this.crownComboBox1.SelectedIndex = 23;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                indicator = tagFormat.Split(':')[4].Split('.')[2].Substring(0, 1);
                item = ((tagFormat.Split(':')[4].Split('.')[2].Length > 1) ? tagFormat.Split(':')[4].Split('.')[2].Substring(1, tagFormat.Split(':')[4].Split('.')[2].Length - 1) : "");
                serNo = tagFormat.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.CPI96ToBinary(company, item, indicator, serNo, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = Convert.ToInt32(indicator);
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 63:
                this.crownComboBox1.SelectedIndex = 24;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                item = tagFormat.Split(':')[4].Split('.')[2];
                serNo = tagFormat.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.SGCN96ToBinary(company, item, serNo, (SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 59:
                this.crownComboBox1.SelectedIndex = 40;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                this.crownComboBox7.SelectedIndex = Convert.ToInt32(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                item = tagFormat.Split(':')[4].Split('.')[2];
                serNo = tagFormat.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.ADI_varToBinary(company, item, serNo, (ADIFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 64:
                this.crownComboBox1.SelectedIndex = 37;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                item = tagFormat.Split(':')[4].Split('.')[2];
                // The serial here is the fifth dotted field [4]; field [3] is not read. The
                // encoder also receives the fixed strings "0", "10" and "25". The URI cases for
                // indices 37 and 38 insert the literal "1025", matching "10" followed by "25", so
                // changing these arguments means changing that text as well.
                serNo = tagFormat.Split(':')[4].Split('.')[4];
                binary = rensaRelBinaryEncoding.ITIP110ToBinary(company, item, "0", "10", "25", serNo, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            case 65:
                this.crownComboBox1.SelectedIndex = 38;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(tagFormat.Split(':')[4].Split('.')[0]);
                company = tagFormat.Split(':')[4].Split('.')[1];
                item = tagFormat.Split(':')[4].Split('.')[2];
                serNo = tagFormat.Split(':')[4].Split('.')[4];
                binary = rensaRelBinaryEncoding.ITIP212ToBinary(company, item, "0", "10", "25", serNo, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                binaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = company;
                this.crownTextBox5.Text = item;
                this.crownTextBox7.Text = serNo;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = binaryStr;
                break;
            // These headers, and any header with no case, change nothing on the form. The URI
            // switches then run on whatever crownComboBox1 and the text boxes already hold.
            case 47:
            case 240:
            case 241:
            case 242:
            case 243:
            case 244:
            case 245:
            case 246:
            case 247:
            case 248:
            case 249:
            case 250:
            case 251:
            case 252:
            case 253:
            case 254:
                break;
        }
        // Both strings stay empty when crownComboBox1 holds an index with no case, for example 0.
        // crownTextBox3 then receives only a line break.
        string idUri = "";
        string humanContents = "";
        // The index comes from the combo box, not from the header. The cases also cover selections
        // the decode switch never sets (2, 4, 6, 8, 10, 12, 13, 25 to 33, 35, 36 and 39). Those
        // are reached when the header matched no branch and an earlier selection remains.
        comboIndex = this.crownComboBox1.SelectedIndex;
        switch (comboIndex)
        {
            case 1:
                idUri = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 2:
                // The indicator digit, taken from the crownComboBox6 index, is joined to the front
                // of the item with no separator. Company "0123456", indicator 7, item "12345" and
                // serial "99" give "urn:epc:id:sgtin-96:0123456.712345.99".
                idUri = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 3:
                idUri = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 14:
                idUri = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 4:
                // This layout has no serial part; the URI ends after indicator and item, and
                // crownTextBox7 is not used.
                idUri = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                break;
            case 5:
                idUri = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                break;
            case 6:
                idUri = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 7:
                idUri = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 15:
                idUri = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 8:
                idUri = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 9:
                idUri = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 16:
                idUri = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 10:
                // Only company and item are used; crownTextBox7 is ignored.
                idUri = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 11:
                idUri = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 17:
                idUri = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 12:
                // This layout uses company and serial and skips crownTextBox5.
                idUri = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                break;
            case 13:
                idUri = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                break;
            case 18:
                idUri = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 19:
                idUri = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 20:
                idUri = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 21:
                idUri = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 22:
                idUri = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 23:
                idUri = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 24:
                idUri = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 25:
            {
                string gtin2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                idUri = "https://id.gs1.org/01/0" + gtin2 + "/21/" + this.crownTextBox7.Text;
                break;
            }
            case 26:
            {
                string gtin2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                idUri = "https://id.gs1.org/01/0" + gtin2 + "/21/" + this.crownTextBox7.Text;
                break;
            }
            case 27:
                // No helper call here; company and item are appended after "0" exactly as typed.
                idUri = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 28:
            {
                string gtin2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                // Unlike the 01 and 8003 forms, no "0" is put before the helper result.
                idUri = "https://id.gs1.org/414/" + gtin2 + "/254/" + this.crownTextBox7.Text;
                break;
            }
            case 29:
            {
                string gtin2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                // The serial follows the helper result directly, with no separator segment.
                idUri = "https://id.gs1.org/8003/0" + gtin2 + this.crownTextBox7.Text;
                break;
            }
            case 30:
                idUri = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 31:
                idUri = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 32:
                idUri = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 33:
            {
                string gtin2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                // As with 8003, the serial is appended straight after the helper result.
                idUri = "https://id.gs1.org/253/" + gtin2 + this.crownTextBox7.Text;
                break;
            }
            case 34:
                idUri = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 35:
                // Company and item form the 8010 value as typed, and the serial goes in its own
                // 8011 segment.
                idUri = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                break;
            case 36:
            {
                string gtin2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                // Here the helper result and the serial are joined with no 8011 segment between
                // them.
                idUri = "https://id.gs1.org/8010/" + gtin2 + this.crownTextBox7.Text;
                break;
            }
            case 37:
                // The filter index from crownComboBox7 comes first. "1025" sits between item and
                // serial with no dot, so item "123" and serial "99" end the URI with "123102599".
                idUri = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                break;
            case 38:
                idUri = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                break;
            case 39:
            {
                // Filter index, company, item and "1025" are joined with no separators to form the
                // 8006 value.
                string gtin2 = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                idUri = "https://id.gs1.org/8006/" + gtin2 + "/21/" + this.crownTextBox7.Text;
                break;
            }
            case 40:
                // The filter index leads, followed by company, item and serial, each separated by
                // a dot.
                idUri = "urn:epc:id:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
        }
        // The first URI switch does not change the selection, so both switches see the same index.
        comboIndex = this.crownComboBox1.SelectedIndex;
        switch (comboIndex)
        {
            // In the URN cases the tag form adds the crownComboBox7 filter index as the first
            // dotted part; gid and usdod have no filter part, and the https forms are identical to
            // the identity strings.
            case 1:
                humanContents = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 2:
                // With filter 1 and the values in the identity example, this gives
                // "urn:epc:tag:sgtin-96:1.0123456.712345.99".
                humanContents = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 3:
                humanContents = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 14:
                humanContents = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 4:
                // As in the identity URI, there is no serial part: filter, company, then indicator
                // digit joined to item.
                humanContents = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                break;
            case 5:
                humanContents = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                break;
            case 6:
                humanContents = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 7:
                humanContents = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 15:
                humanContents = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 8:
                humanContents = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 9:
                humanContents = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 16:
                humanContents = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 10:
                humanContents = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 11:
                humanContents = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 17:
                humanContents = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 12:
                // No filter part here, matching the identity URI apart from the "tag" segment.
                humanContents = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                break;
            case 13:
                humanContents = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                break;
            case 18:
                humanContents = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 19:
                humanContents = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 20:
                humanContents = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 21:
                humanContents = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 22:
                humanContents = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 23:
                humanContents = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 24:
                humanContents = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 25:
            {
                string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                humanContents = "https://id.gs1.org/01/0" + gtin + "/21/" + this.crownTextBox7.Text;
                break;
            }
            case 26:
            {
                string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                humanContents = "https://id.gs1.org/01/0" + gtin + "/21/" + this.crownTextBox7.Text;
                break;
            }
            case 27:
                humanContents = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 28:
            {
                string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                humanContents = "https://id.gs1.org/414/" + gtin + "/254/" + this.crownTextBox7.Text;
                break;
            }
            case 29:
            {
                string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                humanContents = "https://id.gs1.org/8003/0" + gtin + this.crownTextBox7.Text;
                break;
            }
            case 30:
                humanContents = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 31:
                humanContents = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 32:
                humanContents = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 33:
            {
                string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                humanContents = "https://id.gs1.org/253/" + gtin + this.crownTextBox7.Text;
                break;
            }
            case 34:
                humanContents = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 35:
                humanContents = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                break;
            case 36:
            {
                string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                humanContents = "https://id.gs1.org/8010/" + gtin + this.crownTextBox7.Text;
                break;
            }
            case 37:
                humanContents = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                break;
            case 38:
                humanContents = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                break;
            case 39:
            {
                string gtin = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                humanContents = "https://id.gs1.org/8006/" + gtin + "/21/" + this.crownTextBox7.Text;
                break;
            }
            case 40:
                humanContents = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
        }
        // The identity URI goes on the first line and the tag URI on the second; either may be
        // empty when the selected index has no case.
        this.crownTextBox3.Text = idUri + Environment.NewLine + humanContents;
    }
}
