/*
 * Takes an EPC given as a hex string, decodes it to a tag-format text, and loads the decoded
 * fields back into the form's editors so the tag can be viewed and re-encoded. The first byte of
 * the EPC picks a branch. That branch sets the scheme selector crownComboBox1, the filter selector
 * crownComboBox7, the company, product and serial text boxes and, for some schemes, the digit held
 * in crownComboBox6. It then re-encodes those fields with RensaRelBinaryEncoding and shows the hex
 * and binary forms in crownTextBox9 and crownTextBox10. Two later switches read the scheme index
 * back from crownComboBox1 and build a pure-identity URI and a tag-encoding URI, or a GS1 web
 * address, from the same controls, then put both on two lines of crownTextBox3. The form's
 * controls are the shared state: each stage reads what the previous stage wrote into them, so the
 * order header switch, pure URI, tag URI has to be kept.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Speech.Synthesis;
using System.IO.Ports;
using System.Management;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlCPIVAR : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Runs three stages with no exception handling, so any parse failure reaches the caller
        /// after some controls may already have been changed. The input must decode to text with at
        /// least five colon-separated fields, and the fifth field is split on dots into the parts
        /// each branch reads. If the first byte matches no case, the controls keep their earlier
        /// contents and scheme, and both URI strings are rebuilt from those.
        /// </summary>
        private void DeCoding(string epc)
        {
         
            // The decoder runs before the header byte is inspected, so it is called for every
            // input, including headers that the switch below has no case for.
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            // epcBytes[0] is read below without a length check, so an input that yields an empty
            // array throws IndexOutOfRangeException at the header switch, after decoding has
            // already run.
            byte[] epcBytes = HexString2Bytes(epc);
            // decodingResult is only ever read through Split(':')[4] followed by Split('.'). For
            // example, a result whose fifth colon field is 0.0614141.0452510.7154 gives the parts
            // 0, 0614141, 0452510 and 7154. Text with fewer than five colon fields throws
            // IndexOutOfRangeException in whichever branch reads it.
            string decodingResult = rensaRelBinaryDecoding.DeCoding2TagFormat(epcBytes);

            // One encoder instance serves whichever branch runs. Each branch turns the parsed
            // fields back into a BitArray, so the hex and binary views show the bits those fields
            // produce under this encoder.
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();

            // Both stay empty when no header case matches, and in that case crownTextBox9 and
            // crownTextBox10 keep their old text, because only the cases write to them.
            string RensaRelbinStr = "";
            string RensaRelHexStr = "";

            // The current editor contents act as defaults. Branches that take no serial from the
            // decoded parts pass this crownTextBox7 value to the encoder and write it back
            // unchanged.
            string m_TempCompany = this.crownTextBox4.Text;
            string m_TempProduct = this.crownTextBox5.Text;
            string m_TempSerial = this.crownTextBox7.Text;

            // Starts as the index of crownComboBox6 written as text. The SGTIN, SSCC and CPI
            // branches overwrite it with the first character of the product part, and the other
            // branches never read it.
            string str_FL = this.crownComboBox6.SelectedIndex.ToString();
            // The first EPC byte is the header that selects the scheme. Each case sets
            // crownComboBox1 to a fixed index, and the two URI switches below key on that index
            // rather than on the byte.
            byte u = epcBytes[0];
            switch (u)
            {
                // GDTI-174 path with scheme index 20. Parts 0 to 3 give the filter, company,
                // product and serial, and nothing is split off the product.
                case 0x3E:
                    {
                        // The scheme is selected before any parsing, so crownComboBox1 already
                        // shows the tag's scheme even if a later Split index throws. The same
                        // index is assigned again after encoding.
                        this.crownComboBox1.SelectedIndex = 20;
                        // Part 0 becomes the filter index. The encoder reads it back from
                        // crownComboBox7.SelectedIndex, so this assignment must come before the
                        // encode call. Convert.ToInt16 throws FormatException if part 0 is not
                        // numeric.
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        // Parts 1 to 3 become company, product and serial. A fifth field with
                        // fewer than four dot parts throws IndexOutOfRangeException before any
                        // text box has been updated.
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        m_TempSerial = decodingResult.Split(':')[4].Split('.')[3];
                        // Re-encodes using the filter read back from crownComboBox7 and cast to
                        // GDTIFilterValue, not the raw parsed number, so the encoder sees exactly
                        // what the combo holds.
                        BitArray hbin = rensaRelBinaryEncoding.GDTI174ToBinary(m_TempCompany, m_TempProduct, m_TempSerial, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        // The binary string and the hex string come from the same BitArray, so
                        // crownTextBox10 and crownTextBox9 always describe one bit pattern.
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        // The repeated scheme assignment leaves crownComboBox1 at 20 once encoding
                        // is done, just before the editors are filled.
                        this.crownComboBox1.SelectedIndex = 20;
                        // Writing the parsed parts back into the editors is what makes the URI
                        // switches below see the decoded values, because they read only the
                        // controls and never the local variables.
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        // crownComboBox6 is reset to 0 because this branch splits no digit off the
                        // product. The GDTI URI cases never read it.
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;
                    }
                    break;
                // GDTI-113 path. It matches the 0x3E branch except for scheme index 19 and the
                // GDTI113ToBinary encoder.
                case 0x3A:
                    {
                        this.crownComboBox1.SelectedIndex = 19;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        m_TempSerial = decodingResult.Split(':')[4].Split('.')[3];
                        // Same argument order as the other GDTI encoders: company, product,
                        // serial, then the filter cast to GDTIFilterValue.
                        BitArray hbin = rensaRelBinaryEncoding.GDTI113ToBinary(m_TempCompany, m_TempProduct, m_TempSerial, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownComboBox1.SelectedIndex = 19;
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;

                    }
                    break;
                // GDTI-96 path with scheme index 18, encoded by GDTI96ToBinary, using the same
                // part layout as the other GDTI branches.
                case 0x2C:
                    {
                        this.crownComboBox1.SelectedIndex = 18;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        m_TempSerial = decodingResult.Split(':')[4].Split('.')[3];
                        // The three GDTI branches differ only in the encoder called and the scheme
                        // index, so a change to part parsing has to be made in all three.
                        BitArray hbin = rensaRelBinaryEncoding.GDTI96ToBinary(m_TempCompany, m_TempProduct, m_TempSerial, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownComboBox1.SelectedIndex = 18;
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;

                    }
                    break;
                // Scheme index 21 path. Only the filter, company and product parts are read, so
                // the serial passed to GSRNPToBinary and written back to crownTextBox7 is whatever
                // that box held on entry.
                case 0x2D:
                    {
                        this.crownComboBox1.SelectedIndex = 21;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        // Part 2 is kept whole here. No digit is split off, unlike the SGTIN and
                        // SSCC branches.
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        // Encodes with GSRNPToBinary and a GSRNFilterValue cast, the same call the
                        // 0x2E branch makes, so the two headers differ only in the scheme index
                        // they select.
                        BitArray hbin = rensaRelBinaryEncoding.GSRNPToBinary(m_TempCompany, m_TempProduct, m_TempSerial, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;

                    }
                    break;
                // Scheme index 22 path. Apart from that index it matches the 0x2D branch,
                // including the serial carried over from crownTextBox7.
                case 0x2E:
                    {
                        this.crownComboBox1.SelectedIndex = 22;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        // The filter is cast to GSRNFilterValue, so crownComboBox7's index has to
                        // fall within the range that encoder accepts.
                        BitArray hbin = rensaRelBinaryEncoding.GSRNPToBinary(m_TempCompany, m_TempProduct, m_TempSerial, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;

                    }
                    break;
                // SGTIN-96 path with scheme index 3. The product part carries a leading digit that
                // is split off into str_FL and shown through crownComboBox6.
                case 0x30:
                    {
                        this.crownComboBox1.SelectedIndex = 3;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        // Takes the first character of the product part. An empty product part
                        // makes Substring(0, 1) throw ArgumentOutOfRangeException. Example: part
                        // 0452510 gives str_FL 0 and, below, product 452510.
                        str_FL = m_TempProduct.Substring(0, 1);
                        // Longer parts drop only their first character. A one-character part such
                        // as 7 gives str_FL 7 and an empty product reference, which this else
                        // branch sets explicitly because Substring(1, 0) is not used for that
                        // case.
                        if (m_TempProduct.Length > 1)
                        {
                            m_TempProduct = m_TempProduct.Substring(1, m_TempProduct.Length - 1);
                        }
                        else
                        {
                            // An empty product string is still passed to the encoder and written
                            // to crownTextBox5, so an empty editor afterwards means the product
                            // part had exactly one character.
                            m_TempProduct = "";
                        }
                        m_TempSerial = decodingResult.Split(':')[4].Split('.')[3];
                        // SGTIN96ToBinary takes the split digit and the shortened reference as
                        // separate arguments, so the split must happen before this call.
                        BitArray hbin = rensaRelBinaryEncoding.SGTIN96ToBinary(m_TempCompany, m_TempProduct, str_FL, m_TempSerial, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        // Convert.ToInt32 throws FormatException if the split character is not a
                        // digit. Otherwise the digit becomes the crownComboBox6 index, which the
                        // URI switches prepend to the product again, rebuilding 0452510 from 0 and
                        // 452510.
                        this.crownComboBox6.SelectedIndex = Convert.ToInt32(str_FL);
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;
                    }
                    break;
                // SSCC-96 path with scheme index 5. It splits the digit off the product like the
                // SGTIN branch but reads no serial part, so the serial passed to SSCC96ToBinary is
                // the text crownTextBox7 held on entry.
                case 0x31:
                    {
                        this.crownComboBox1.SelectedIndex = 5;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        // Same split as in the SGTIN branch: an empty product part throws here,
                        // and a one-character part leaves the product empty.
                        str_FL = m_TempProduct.Substring(0, 1);
                        if (m_TempProduct.Length > 1)
                        {
                            m_TempProduct = m_TempProduct.Substring(1, m_TempProduct.Length - 1);
                        }
                        else
                        {
                            m_TempProduct = "";
                        }
                        // SSCC96ToBinary receives the split digit in str_FL and the shortened
                        // product as separate arguments, with the filter cast to SSCCFilterValue.
                        BitArray hbin = rensaRelBinaryEncoding.SSCC96ToBinary(m_TempCompany, m_TempProduct, str_FL, m_TempSerial, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        // The SSCC URI cases rebuild the full reference as the combo digit
                        // followed by crownTextBox5.
                        this.crownComboBox6.SelectedIndex = Convert.ToInt32(str_FL);
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;

                    }
                    break;
                // SGLN-195 path with scheme index 15. Filter, company, product and serial come
                // from parts 0 to 3, and no digit is split.
                case 0x39:
                    {
                        this.crownComboBox1.SelectedIndex = 15;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        m_TempSerial = decodingResult.Split(':')[4].Split('.')[3];
                        // The filter is cast to SGLNFilterValue, the same enum the SGLN-96 branch
                        // uses.
                        BitArray hbin = rensaRelBinaryEncoding.SGLN195ToBinary(m_TempCompany, m_TempProduct, m_TempSerial, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;

                    }
                    break;
                // SGLN-96 path with scheme index 7. It has the same part layout as the 0x39 branch
                // but is encoded with SGLN96ToBinary.
                case 0x32:
                    {
                        this.crownComboBox1.SelectedIndex = 7;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        m_TempSerial = decodingResult.Split(':')[4].Split('.')[3];
                        BitArray hbin = rensaRelBinaryEncoding.SGLN96ToBinary(m_TempCompany, m_TempProduct, m_TempSerial, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;

                    }
                    break;
                // GRAI-96 path with scheme index 9. Parts 0 to 3 are used as filter, company,
                // product and serial.
                case 0x33:
                    {
                        this.crownComboBox1.SelectedIndex = 9;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        m_TempSerial = decodingResult.Split(':')[4].Split('.')[3];
                        BitArray hbin = rensaRelBinaryEncoding.GRAI96ToBinary(m_TempCompany, m_TempProduct, m_TempSerial, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;

                    }
                    break;
                // GRAI-170 path with scheme index 16. It differs from the 0x33 branch only in the
                // index and the encoder, and both cast the filter to GRAIFilterValue.
                case 0x37:
                    {
                        this.crownComboBox1.SelectedIndex = 16;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        m_TempSerial = decodingResult.Split(':')[4].Split('.')[3];
                        BitArray hbin = rensaRelBinaryEncoding.GRAI170ToBinary(m_TempCompany, m_TempProduct, m_TempSerial, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;

                    }
                    break;
                // GIAI-202 path with scheme index 17. Only the filter, company and product are
                // read, so the serial given to GIAI202ToBinary is the crownTextBox7 text from
                // entry.
                case 0x38:
                    {
                        this.crownComboBox1.SelectedIndex = 17;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        // The GIAI URI cases use only company and product, so the carried-over
                        // serial appears in the hex and binary views but not in the URIs.
                        BitArray hbin = rensaRelBinaryEncoding.GIAI202ToBinary(m_TempCompany, m_TempProduct, m_TempSerial, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;

                    }
                    break;
                // GIAI-96 path with scheme index 11. It uses the same parts and the same
                // carried-over serial as the 0x38 branch.
                case 0x34:
                    {
                        this.crownComboBox1.SelectedIndex = 11;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        BitArray hbin = rensaRelBinaryEncoding.GIAI96ToBinary(m_TempCompany, m_TempProduct, m_TempSerial, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;
                    }
                    break;
                // GID-96 path with scheme index 1. This layout has no filter part, so part 0 is
                // the company and part 1 the product, and crownComboBox7 is set to 0 afterwards
                // instead of being parsed.
                case 0x35:
                    {
                        this.crownComboBox1.SelectedIndex = 1;
                        // The indexes are shifted by one compared with the other branches. A fifth
                        // field with fewer than two dot parts throws here.
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[0];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[1];

                        // GID96ToBinary takes no filter argument. The serial is again the value
                        // read from crownTextBox7 on entry.
                        BitArray hbin = rensaRelBinaryEncoding.GID96ToBinary(m_TempCompany, m_TempProduct, m_TempSerial);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        // The filter combo is zeroed only after encoding, because nothing in this
                        // branch reads it.
                        this.crownComboBox7.SelectedIndex = 0;
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;
                    }
                    break;
                // Scheme index 14 path. It splits the product digit and reads the serial like the
                // 0x30 branch and also encodes with SGTIN96ToBinary, so the hex and binary come
                // from that encoder while the URI switches use the sgtin-198 prefixes selected by
                // index 14.
                case 0x36:
                    {
                        this.crownComboBox1.SelectedIndex = 14;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        str_FL = m_TempProduct.Substring(0, 1);
                        if (m_TempProduct.Length > 1)
                        {
                            m_TempProduct = m_TempProduct.Substring(1, m_TempProduct.Length - 1);
                        }
                        else
                        {
                            m_TempProduct = "";
                        }
                        m_TempSerial = decodingResult.Split(':')[4].Split('.')[3];
                        // The argument order matches the 0x30 branch: company, shortened product,
                        // split digit, serial, then the SGTINFilterValue cast.
                        BitArray hbin = rensaRelBinaryEncoding.SGTIN96ToBinary(m_TempCompany, m_TempProduct, str_FL, m_TempSerial, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = Convert.ToInt32(str_FL);
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;

                    }
                    break;
                // CPI variable-length path with scheme index 34. The product's first character is
                // split into str_FL and shown in crownComboBox6.
                case 0x3D:
                    {
                        this.crownComboBox1.SelectedIndex = 34;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        // Same split rules as the SGTIN branch: an empty product part throws, and
                        // a single character leaves the product empty.
                        str_FL = m_TempProduct.Substring(0, 1);
                        if (m_TempProduct.Length > 1)
                        {
                            m_TempProduct = m_TempProduct.Substring(1, m_TempProduct.Length - 1);
                        }
                        else
                        {
                            m_TempProduct = "";
                        }
                        m_TempSerial = decodingResult.Split(':')[4].Split('.')[3];
                        // CPI_varToBinary receives the shortened product, the serial and the
                        // CPIFilterValue cast. str_FL is not among its arguments and is used only
                        // for crownComboBox6.
                        BitArray hbin = rensaRelBinaryEncoding.CPI_varToBinary(m_TempCompany, m_TempProduct, m_TempSerial, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        // The combo index comes from the split character, so a non-digit first
                        // character throws FormatException after the encode call has already run.
                        this.crownComboBox6.SelectedIndex = Convert.ToInt32(str_FL);
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;

                    }
                    break;
                // CPI-96 path with scheme index 23. It uses the same digit split as the SGTIN
                // branch, with str_FL passed to CPI96ToBinary alongside the shortened product.
                case 0x3C:
                    {
                        this.crownComboBox1.SelectedIndex = 23;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        str_FL = m_TempProduct.Substring(0, 1);
                        if (m_TempProduct.Length > 1)
                        {
                            m_TempProduct = m_TempProduct.Substring(1, m_TempProduct.Length - 1);
                        }
                        else
                        {
                            m_TempProduct = "";
                        }
                        m_TempSerial = decodingResult.Split(':')[4].Split('.')[3];
                        // Unlike CPI_varToBinary, this encoder takes str_FL as its own argument,
                        // between the product and the serial.
                        BitArray hbin = rensaRelBinaryEncoding.CPI96ToBinary(m_TempCompany, m_TempProduct, str_FL, m_TempSerial, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = Convert.ToInt32(str_FL);
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;
                    }
                    break;
                // SGCN-96 path with scheme index 24. Parts 0 to 3 are used as filter, company,
                // product and serial, with the filter cast to SGCNFilterValue.
                case 0x3F:
                    {
                        this.crownComboBox1.SelectedIndex = 24;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        m_TempSerial = decodingResult.Split(':')[4].Split('.')[3];
                        BitArray hbin = rensaRelBinaryEncoding.SGCN96ToBinary(m_TempCompany, m_TempProduct, m_TempSerial, (SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;

                    }
                    break;
                // Scheme index 40 path. Parts 0 to 3 are read like the GDTI branches, and the
                // filter is cast to ADIFilterValue.
                case 0x3B://ADI,GS2,労働者ID
                    {
                        this.crownComboBox1.SelectedIndex = 40;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        // Part 0 is parsed a second time as Int32, and the assignment below puts
                        // the same number into crownComboBox7 again before the encoder reads it.
                        int ADITypeValue = Convert.ToInt32(decodingResult.Split(':')[4].Split('.')[0]);
                        this.crownComboBox7.SelectedIndex = ADITypeValue;
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        m_TempSerial = decodingResult.Split(':')[4].Split('.')[3];
                        // The ADI encoder takes company, product and serial plus the filter from
                        // crownComboBox7. No digit is split.
                        BitArray hbin = rensaRelBinaryEncoding.ADI_varToBinary(m_TempCompany, m_TempProduct, m_TempSerial, (ADIFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;
                    }
                    break;
                // ITIP-110 path with scheme index 37. The serial comes from part 4, so part 3 of
                // the decoded field is skipped and at least five dot parts are needed, or the
                // index throws.
                case 0x40:
                    {
                        this.crownComboBox1.SelectedIndex = 37;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        // Reading index 4 means a four-part field, which is enough for the other
                        // branches, throws IndexOutOfRangeException here.
                        m_TempSerial = decodingResult.Split(':')[4].Split('.')[4];
                        // The three string literals are fixed arguments passed to ITIP110ToBinary
                        // on every call. Nothing from the decoded text or the form reaches those
                        // positions.
                        BitArray hbin = rensaRelBinaryEncoding.ITIP110ToBinary(m_TempCompany, m_TempProduct, "0", "10", "25", m_TempSerial, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;

                    }
                    break;
                // ITIP-212 path with scheme index 38. It reads the parts like the 0x40 branch,
                // including the serial from part 4.
                case 0x41:
                    {
                        this.crownComboBox1.SelectedIndex = 38;
                        this.crownComboBox7.SelectedIndex = Convert.ToInt16(decodingResult.Split(':')[4].Split('.')[0]);
                        m_TempCompany = decodingResult.Split(':')[4].Split('.')[1];
                        m_TempProduct = decodingResult.Split(':')[4].Split('.')[2];
                        m_TempSerial = decodingResult.Split(':')[4].Split('.')[4];
                        // Passes the same fixed literals as the ITIP-110 branch, now to
                        // ITIP212ToBinary.
                        BitArray hbin = rensaRelBinaryEncoding.ITIP212ToBinary(m_TempCompany, m_TempProduct, "0", "10", "25", m_TempSerial, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                        RensaRelbinStr = RensaRelCommon.BitArray2BinaryString(hbin);
                        RensaRelCommon.BitArray2Bytes(hbin);
                        RensaRelHexStr = RensaRelCommon.BitArray2HexString(hbin);
                        this.crownTextBox4.Text = m_TempCompany;
                        this.crownTextBox5.Text = m_TempProduct;
                        this.crownTextBox7.Text = m_TempSerial;
                        this.crownComboBox6.SelectedIndex = 0;
                        this.crownTextBox9.Text = RensaRelHexStr;
                        this.crownTextBox10.Text = RensaRelbinStr;

                    }
                    break;
                // An unknown header changes nothing, so crownComboBox1 keeps the scheme that was
                // already selected and the URI switches build from the current editor contents.
                default:
                    break;
            }

            // Both URI strings start empty. An index with no matching case leaves its line blank
            // in crownTextBox3.
            string pureUriStr = "";
            string tagEncodingStr = "";
            // The header switch assigns none of the indexes 0, 2, 4, 6, 8, 10, 12, 13, 25 to 33,
            // 35, 36 or 39 itself. Those cases are reached when crownComboBox1 already held them
            // before this call, for example after an unknown header.
            int schemeSelectIndex = this.crownComboBox1.SelectedIndex;
            switch (schemeSelectIndex)
            {
                // The pure GID URI joins company, product and serial with dots and has no filter,
                // matching the GID branch above.
                case 1:
                    //urn:epc:id:gid:CompanyPrefix.AssetType.AssetOwner
                    pureUriStr = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 2:
                    //urn:epc:id:sgtin-96:GS1CompanyPrefix.IndividualAssetReference 
                    pureUriStr = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Puts the crownComboBox6 digit back in front of the product, so the example
                // fields give urn:epc:id:sgtin-96:0614141.0452510.7154.
                case 3:
                    //urn:epc:id:sgtin-96:GS1CompanyPrefix.IndividualAssetReference 
                    pureUriStr = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Same assembly as index 3 but with the sgtin-198 prefix, which is the one index
                // 14 from the 0x36 header reaches.
                case 14:
                    //urn:epc:id:sgtin-198:GS1CompanyPrefix.IndividualAssetReference 
                    pureUriStr = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 4:
                    //urn:epc:id:sscc-96:GS1CompanyPrefix.ExtendedSerialNum 
                    pureUriStr = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                // The pure SSCC URI has no serial field. The crownComboBox6 digit and the product
                // are joined into the second field.
                case 5:
                    //urn:epc:id:sscc-96:GS1CompanyPrefix.ExtendedSerialNum 
                    pureUriStr = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    break;
                case 6:
                    //urn:epc:id:sgln-96:GS1CompanyPrefix.ExtendedSerialNum 
                    pureUriStr = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Three dot-separated fields and no filter, the same layout as the other GS1 pure
                // identities in this switch.
                case 7:
                    //urn:epc:id:sgln-96:GS1CompanyPrefix.AssetType.IndividualAssetReference 
                    pureUriStr = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 15:
                    //urn:epc:id:sgln-195:GS1CompanyPrefix.AssetType.IndividualAssetReference 
                    pureUriStr = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 8:
                    //urn:epc:id:grai-96:GS1CompanyPrefix.AssetType.SerialNumber 
                    pureUriStr = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 9:
                    //urn:epc:id:grai-96:GS1CompanyPrefix.AssetType.SerialNumber 
                    pureUriStr = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 16:
                    //urn:epc:id:grai-170:GS1CompanyPrefix.AssetType.SerialNumber 
                    pureUriStr = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Only company and product are used, which matches the GIAI branches that read no
                // serial part.
                case 10:
                    //urn:epc:id:giai-96:GS1CompanyPrefix.IndividualAssetReference 
                    pureUriStr = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 11:
                    //urn:epc:id:giai-96:GS1CompanyPrefix.IndividualAssetReference 
                    pureUriStr = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 17:
                    //urn:epc:id:giai-202:GS1CompanyPrefix.IndividualAssetReference 
                    pureUriStr = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                // Both usdod indexes use crownTextBox4 and crownTextBox7 and skip crownTextBox5.
                case 12://usdod pureidentity 只做展示
                    pureUriStr = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 13:
                    pureUriStr = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                    break;
                case 18:
                    //urn:epc:id:gdti-96:GS1CompanyPrefix.DocumentType.SerialNumber 
                    pureUriStr = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 19:
                    //urn:epc:id:gdti-113:GS1CompanyPrefix.DocumentType.SerialNumber 
                    pureUriStr = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 20:
                    //urn:epc:id:gdti-174:GS1CompanyPrefix.DocumentType.SerialNumber 
                    pureUriStr = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // The GSRN forms, like the GIAI forms, carry only company and product.
                case 21:
                    //urn:epc:id:gsrn-96:GS1CompanyPrefix.ServiceReference 
                    pureUriStr = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 22:
                    //urn:epc:id:gsrnp-96:GS1CompanyPrefix.ServiceReference 
                    pureUriStr = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                    break;
                case 23:
                    //urn:epc:id:cpi-96:GS1CompanyPrefix.CPNComponent.CPISerialComponent 
                    pureUriStr = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 24:
                    //urn:epc:id:sgcn-96:GS1CompanyPrefix.CouponReference.SerialComponent 
                    pureUriStr = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // The web-address forms pass company plus product to EAN13_CRC_TEST and splice its
                // return value into the path. Here a 0 is written before it, and the serial goes
                // after /21/.
                case 25:
                    {
                        //urn:epc:id:sgtin-96:0123684.0030209.2000001
                        //https://id.gs1.org/01/03012345678901/21/100
                        string tempStr = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        pureUriStr = "https://id.gs1.org/01/0" + tempStr + "/21/" + this.crownTextBox7.Text;
                    }
                    break;
                // The concatenation is character for character the same as for index 25.
                case 26:
                    {
                        //urn:epc:id:sscc-96:123436720.1234567890
                        //https://id.gs1.org/00/012343672012345678
                        string tempStr = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        pureUriStr = "https://id.gs1.org/01/0" + tempStr + "/21/" + this.crownTextBox7.Text;
                    }
                    break;
                // No helper call here: the company and product text are joined directly after
                // /00/0.
                case 27:
                    {
                        //urn:epc:id:sscc-96:123436720.1234567890
                        //https://id.gs1.org/00/012343672012345678
                        pureUriStr = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    }
                    break;
                // The helper result goes after /414/ with no added 0, and the serial follows in a
                // /254/ segment.
                case 28:
                    {
                        //urn:epc:id:sgln-96:123436720.12345.6
                        //https://id.gs1.org/414/9012345000012/254/0123634
                        string tempStr = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        pureUriStr = "https://id.gs1.org/414/" + tempStr + "/254/" + this.crownTextBox7.Text;
                    }
                    break;
                // Here the serial is appended directly after the helper result with no separator,
                // behind a /8003/0 prefix.
                case 29:
                    {
                        //urn:epc:id:sgln-96:123436720.12345.6
                        //https://id.gs1.org/414/9012345000012/254/0123634
                        string tempStr = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        pureUriStr = "https://id.gs1.org/8003/0" + tempStr + this.crownTextBox7.Text;
                    }
                    break;
                // Company and product are concatenated after /8004/ with no helper call and no
                // serial.
                case 30:
                    {
                        //urn:epc:id:sgln-195:123436720.123450000F00.6
                        //https://id.gs1.org/8004/12343677201234500000F00
                        pureUriStr = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    }
                    break;
                // The /8018/ form, and the /8017/ form below, join company and product without the
                // helper.
                case 31:
                    {
                        //urn:epc:id:grai-96:123436720.12345.1234567890
                        //https://id.gs1.org/8018/9012345012348
                        pureUriStr = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    }
                    break;
                case 32:
                    {
                        //urn:epc:id:grai-170:123436720.12345.1234567890
                        //https://id.gs1.org/8017/9012345012345
                        pureUriStr = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    }
                    break;
                // The helper result is followed directly by the serial after /253/.
                case 33:
                    {
                        //urn:epc:id:grai-96:123436720.12345.1234567890
                        //https://gs1.org/253/9012345000012ABCD-12
                        //https://id.gs1.org/253/9012345000012ABCD-12
                        string tempStr = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        pureUriStr = "https://id.gs1.org/253/" + tempStr + this.crownTextBox7.Text;
                    }
                    break;
                case 34:
                    //urn:epc:id:cpi-var:9012345.12345.123456000000ABCDEF
                    //https://id.gs1.org/8010/9012345123459/8011/0123634
                    pureUriStr = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Company and product are joined as typed after /8010/, with the serial in its own
                // /8011/ segment.
                case 35://CPID
                    {
                        //urn:epc:id:grai-96:123436720.12345.1234567890
                        //https://id.gs1.org/8010/012345099999901
                        pureUriStr = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                    }
                    break;
                // The helper result and the serial are joined after /8010/ with no /8011/ segment,
                // unlike index 35.
                case 36:
                    {
                        //urn:epc:id:cpi-96:123436720.12345.00ABCDE1234567
                        //https://gs1.org/253/9012345123459ABCD-12//
                        //https://id.gs1.org/8010/9012345123459/8011/0123634
                        string tempStr = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        pureUriStr = "https://id.gs1.org/8010/" + tempStr + this.crownTextBox7.Text;
                    }
                    break;
                // The filter index from crownComboBox7 leads the identifier, and the literal 1025
                // sits between product and serial with no dot.
                case 37:
                    {
                        //urn:epc:id:itip-110:A.B.CC.DDEEEE.FFFFFFV
                        //https://gs1.org/8006/ABCCDDEEEE1025FFFFFFV/21/SN
                        //https://id.gs1.org/8006/ABCCDDEEEE1025FFFFFFV/21/SN
                        pureUriStr = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    }
                    break;
                case 38:
                    {
                        //urn:epc:id:itip-110:A.B.CC.DDEEEE.FFFF..FFV
                        //http://id.gs1.org/8006/ABCCDDEEEE1025FFFF..FFV/21/SN
                        pureUriStr = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    }
                    break;
                case 39:
                    {
                        //urn:epc:id:itip-212:A.B.CC.DDEEEE.FFEEEFFF..FFV
                        //https://id.gs1.org/8006/ABCCDDEEEE1025FFEEEFFF..FFV/21/SN
                        string tempStr = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                        // The prefix string is the filter index, company, product and 1025,
                        // followed by /21/ and the serial.
                        pureUriStr = "https://id.gs1.org/8006/" + tempStr + "/21/" + this.crownTextBox7.Text;
                    }
                    break;
                // The ADI pure URI puts the filter index first, unlike the other pure identities,
                // followed by company, product and serial.
                case 40://ADI,GS2,労働者ID
                    pureUriStr = "urn:epc:id:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    //urn:epc:id:adi-var:CompanyPrefix.AssetType.AssetOwner
                    break;
                // Index 0 and any index not listed leave pureUriStr empty.
                default:
                    break;
            }

            // Reads the same index again. Nothing between the two switches assigns crownComboBox1,
            // so both switches follow one scheme.
            schemeSelectIndex = this.crownComboBox1.SelectedIndex;
            switch (schemeSelectIndex)
            {
                // The GID tag URI matches the pure one apart from the urn:epc:tag:gid-96 prefix,
                // and no filter field is added.
                case 1:
                    //urn:epc:tag:gid-96:GRAI_TagValue 
                    //GRAI_PtrValue=gid95:GRAI.GManagerNumber.ObjectClassNumber.SerialNumber
                    tagEncodingStr = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;

                    break;
                // Tag URIs for most GS1 schemes add the crownComboBox7 filter index as the first
                // field. Here the crownComboBox6 digit is again prefixed to the product.
                case 2:
                    //sgtin_96:Filter_Value.CompanyPrefixIndex + indicatorDigit +  itemref.SerialNumber
                    tagEncodingStr = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // With the example fields this yields urn:epc:tag:sgtin-96:0.0614141.0452510.7154,
                // so the decoded fifth colon field reappears behind the tag prefix.
                case 3:
                    {
                        tagEncodingStr = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;

                    }
                    break;
                case 14:
                    {
                        //全部：8217013452510715.4
                        //urn:epc:tag:sgtin-198:0.8217013.0452510.7154
                        tagEncodingStr = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;

                    }
                    break;
                // Filter, company, then the digit plus the product, with no serial, as in the pure
                // SSCC URI.
                case 4:
                    {
                        //Filter_Value.CompanyPrefixIndex+00+serialNumber
                        //urn:epc:tag:sscc-96:0.0614141.1234567890
                        tagEncodingStr = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                    }
                    break;
                case 5:
                    {
                        tagEncodingStr = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;

                    }
                    break;
                // Filter followed by company, product and serial, each separated by a dot.
                case 6:
                    {
                        //urn:epc:tag:sgln-96:1.0614141.12345.400
                        //urn:epc:tag:sgln-96:$Partition1Value.$CompanyPrefix.$locationReference.$extension
                        tagEncodingStr = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    }
                    break;
                case 7:
                    {
                        //urn:epc:tag:sgln-96:0.1.0614141.12345.400
                        tagEncodingStr = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    }
                    break;
                case 15:
                    {
                        //urn:epc:tag:sgln-195:0.1.0614141.12345.123
                        tagEncodingStr = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    }
                    break;
                case 8:
                    {
                        //urn:epc:tag:grai-96:filtervalue.300.1.1234567890
                        //urn:epc:tag:grai-96:0.0614141.12345.1234567890
                        tagEncodingStr = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;

                    }
                    break;
                case 9:
                    {
                        tagEncodingStr = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;

                    }
                    break;
                case 16:
                    {
                        //urn:epc:tag:grai-170:filtervalue.300.1.1234567890
                        //urn:epc:tag:grai-170:0.0614141.12345.1234567890
                        tagEncodingStr = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;

                    }
                    break;
                // The GIAI tag forms take the filter, company and product only.
                case 10:
                    {
                        //urn:epc:tag:giai-96:filtervalue.300.123436720
                        //urn:epc:tag:giai-96:0.0614141.12345678921234
                        tagEncodingStr = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;

                    }
                    break;
                case 11:
                    {
                        tagEncodingStr = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;

                    }
                    break;
                case 17:
                    {
                        //urn:epc:tag:giai-202:filtervalue.300.123436720
                        //urn:epc:tag:giai-202:0.0614141.12345678921234
                        tagEncodingStr = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;

                    }
                    break;
                // No filter field is added for usdod, so the tag and pure forms differ only in the
                // tag and id segment.
                case 12:
                    {
                        //urn:epc:tag:usdod:CAGECode.ItemSerialNumber
                        //特殊企业标识符和电子产品代码组合的编码--美国国防部
                        //urn:epc:tag:usdod:0.827301.0452510.7154
                        tagEncodingStr = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;

                    }
                    break;
                case 13:
                    //urn:epc:tag:usdod:CAGECode.ItemSerialNumber
                    //特殊企业标识符和电子产品代码组合的编码--美国国防部
                    //urn:epc:tag:usdod:0.827301.0452510.7154
                    tagEncodingStr = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;


                    break;
                // The GDTI tag URIs for indexes 18 to 20 all take filter, company, product and
                // serial in that order.
                case 18:
                    {
                        tagEncodingStr = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;

                    }
                    break;
                case 19:
                    {
                        tagEncodingStr = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;

                    }
                    break;
                case 20:
                    {
                        //urn:epc:tag:gdti-174:filtervalue.123436720.12345.12aBc3449839LK89...KL
                        //urn:epc:tag:gdti-174:0.0614141.12345.0"83749GJJ@```$$"_^$jf88\!;Il||9||898333

                        tagEncodingStr = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;

                    }
                    break;
                // Filter plus company and product. The 0x2D and 0x2E branches fill these from
                // parts 0 to 2.
                case 21:
                    {
                        //urn:epc:tag:gsrn-96:filtervalue.GS1Prefix.300.1234567890
                        //urn:epc:tag:gsrn-96:0.0614141.12345678921234
                        tagEncodingStr = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;

                    }
                    break;
                case 22:
                    {
                        //urn:epc:tag:gsrnp-96:FF009012345.EA00.12345678904600

                        tagEncodingStr = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;

                    }
                    break;
                // Filter, company, product and serial. crownComboBox6 is not read here.
                case 23:
                    {
                        //urn:epc:tag:cpi-96:Group3.GlobalGroupIndicatorPrefix.CompanyPrefixIndex.CPNComponent.CPISerialComponent
                        //urn:epc:tag:cpi-96:000.0614141.0.12345.84113183810
                        tagEncodingStr = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    }
                    break;
                case 24:
                    {
                        //urn:epc:tag:sgcn-96:CompanyPrefixIndex.CouponRef.SerialComponent
                        //urn:epc:tag:sgcn-96:1.0614141.12345.8411318
                        tagEncodingStr = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    }
                    break;
                // For indexes 25 to 33, 35, 36 and 39 the tag string is built the same way as the
                // pure string, so both lines of crownTextBox3 carry the same address.
                case 25:
                    {
                        //urn:epc:tag:sgtin-96:0123684.0030209.2000001
                        //https://id.gs1.org/01/03012345678901/21/100
                        string tempStr = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        tagEncodingStr = "https://id.gs1.org/01/0" + tempStr + "/21/" + this.crownTextBox7.Text;
                    }
                    break;
                case 26:
                    {
                        //urn:epc:tag:sscc-96:123436720.1234567890
                        //https://id.gs1.org/00/012343672012345678
                        string tempStr = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        tagEncodingStr = "https://id.gs1.org/01/0" + tempStr + "/21/" + this.crownTextBox7.Text;
                    }
                    break;
                case 27:
                    {
                        //urn:epc:id:sscc-96:123436720.1234567890
                        //https://id.gs1.org/00/012343672012345678
                        tagEncodingStr = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    }
                    break;
                case 28:
                    {
                        //urn:epc:tag:sgln-96:123436720.12345.6
                        //https://id.gs1.org/414/9012345000012/254/0123634
                        string tempStr = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        tagEncodingStr = "https://id.gs1.org/414/" + tempStr + "/254/" + this.crownTextBox7.Text;
                    }
                    break;
                case 29:
                    {
                        //urn:epc:tag:sgln-96:123436720.12345.6
                        //https://id.gs1.org/414/9012345000012/254/0123634
                        string tempStr = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        tagEncodingStr = "https://id.gs1.org/8003/0" + tempStr + this.crownTextBox7.Text;
                    }
                    break;
                case 30:
                    {
                        //urn:epc:tag:sgln-195:123436720.123450000F00.6
                        //https://id.gs1.org/8004/12343677201234500000F00
                        tagEncodingStr = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                    }
                    break;
                case 31:
                    {
                        //urn:epc:id:grai-96:123436720.12345.1234567890
                        //https://id.gs1.org/8018/9012345012348
                        tagEncodingStr = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;

                    }
                    break;
                case 32:
                    {
                        //urn:epc:tag:grai-170:123436720.12345.1234567890
                        //https://id.gs1.org/8017/9012345012345
                        tagEncodingStr = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;

                    }
                    break;
                case 33:
                    {
                        //urn:epc:tag:grai-96:123436720.12345.1234567890
                        //https://gs1.org/253/9012345000012ABCD-12
                        //https://id.gs1.org/253/9012345000012ABCD-12
                        string tempStr = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        tagEncodingStr = "https://id.gs1.org/253/" + tempStr + this.crownTextBox7.Text;
                    }
                    break;
                // Unlike the pure cpi-var form, the tag form starts with the filter index from
                // crownComboBox7.
                case 34:
                    //urn:epc:id:cpi-var:9012345.12345.123456000000ABCDEF
                    //https://id.gs1.org/8010/9012345123459/8011/0123634

                    tagEncodingStr = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                case 35:
                    {
                        //urn:epc:id:grai-96:123436720.12345.1234567890
                        //https://id.gs1.org/8010/012345099999901
                        tagEncodingStr = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                    }
                    break;
                case 36:
                    {
                        //urn:epc:id:cpi-96:123436720.12345.00ABCDE1234567
                        //https://gs1.org/253/9012345123459ABCD-12//
                        //https://id.gs1.org/8010/9012345123459/8011/0123634
                        string tempStr = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                        tagEncodingStr = "https://id.gs1.org/8010/" + tempStr + this.crownTextBox7.Text;
                    }
                    break;
                case 37:
                    {
                        // Built from the same controls as the pure itip-110 string, with 1025
                        // again placed between product and serial.
                        tagEncodingStr = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    }
                    break;
                case 38:
                    {
                        tagEncodingStr = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                    }
                    break;
                case 39:
                    {
                        // Identical to the pure string for index 39.
                        string tempStr = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                        tagEncodingStr = "https://id.gs1.org/8006/" + tempStr + "/21/" + this.crownTextBox7.Text;
                    }
                    break;
                case 40:
                    // The same fields as the pure adi-var URI, behind the tag prefix.
                    tagEncodingStr = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                    break;
                // Index 0 is listed separately but, like the default, leaves tagEncodingStr empty.
                case 0:
                    break;
                default:
                    break;
            }

            // The pure URI goes on the first line and the tag form on the second. The whole box is
            // replaced, so an empty string from either switch shows as a blank line.
            this.crownTextBox3.Text = pureUriStr + Environment.NewLine + tagEncodingStr;

        }
    }
}
