/*
 * Drives an RFID reader and an SGTIN+ data generator for this label form. Each reader button
 * handler opens the serial reader from app settings and runs one operation (reading reader info,
 * an EPC or TID inventory, writing an EPC, or killing a tag), then closes the port. Those
 * operations share the form fields fCmdRet, fComAdr, fPassWord and ferrorcode with the reader
 * calls. The generate button validates GS1 inputs and builds a numbered series of encoded rows
 * into a global data source. It then re-checks the variable-data radio button so the source and
 * field combo boxes are reloaded from the global data list.
 */
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Windows.Forms;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
namespace BarCode
{
    public partial class RfidControlSgtinPlus : LostForm
    {
        /// <summary>
        /// Copies the trimmed text into both attr1 and the preview control, then applies it and
        /// repaints. Inventory(false) sets this text box, so a read EPC also reaches the preview
        /// through this handler when the text changes.
        /// </summary>
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

  
        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }
        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Spaces are removed first, then each pair of characters is parsed as one base-16 byte,
        /// e.g. "12 AB" becomes {0x12, 0xAB}. A non-hex pair throws FormatException. An odd length
        /// makes the last Substring throw ArgumentOutOfRangeException, an ArgumentException. The
        /// callers catch both.
        /// </summary>
        private byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        /// <summary>
        /// Blanks every display field first, so the form shows nothing when the reader call returns
        /// a nonzero code. The method returns true either way.
        /// </summary>
        private bool GetReaderInfomation()
        {

            byte[] VersionInfo = new byte[2];
            byte ReaderType = new byte();
            byte TrType = new byte();
            byte dmaxfre = new byte();
            byte dminfre = new byte();
            byte powerdBm = new byte();
            byte FreBand = new byte();
            byte ScanTime = new byte();

            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";

            // fComAdr is passed by ref, so the reader's reply can replace the stored address used
            // by later calls such as WriteEPC_G2.
            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
            if (fCmdRet == 0x00)
            {
                // Shows the two version bytes as a zero-padded decimal pair, e.g. {2, 5} becomes
                // "02.05".
                Edit_Version.Text = Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + '.' + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0');
                // Base-16 Convert.ToString gives lowercase hex, e.g. 255 shows as "ff".
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');

                // The top two bits of dmaxfre become bits 2–3 and the top two bits of dminfre
                // become bits 0–1, so the band is 0–15. Example: dmaxfre 0x05 and dminfre 0x43
                // give (0 >> 4) | (0x43 >> 6) = 1.
                FreBand = Convert.ToByte(((dmaxfre & 0xc0) >> 4) | (dminfre >> 6));
                // The low six bits of each byte are a channel index over the band's base and step.
                // For band 1 in the example, min is 920.125 + 3 × 0.25 = 920.875 and max is
                // 920.125 + 5 × 0.25 = 921.375. A band not listed here leaves fdminfre and
                // fdmaxfre at their previous values.
                switch (FreBand)
                {
                    case 0:
                        fdminfre = 902.6 + (dminfre & 0x3f) * 0.4;
                        fdmaxfre = 902.6 + (dmaxfre & 0x3f) * 0.4;
                        break;
                    case 1:
                        fdminfre = 920.125 + (dminfre & 0x3f) * 0.25;
                        fdmaxfre = 920.125 + (dmaxfre & 0x3f) * 0.25;
                        break;
                    case 2:
                        fdminfre = 902.75 + (dminfre & 0x3f) * 0.5;
                        fdmaxfre = 902.75 + (dmaxfre & 0x3f) * 0.5;
                        break;
                    case 3:
                        fdminfre = 917.1 + (dminfre & 0x3f) * 0.2;
                        fdmaxfre = 917.1 + (dmaxfre & 0x3f) * 0.2;
                        break;
                    case 4:
                        fdminfre = 865.1 + (dminfre & 0x3f) * 0.2;
                        fdmaxfre = 865.1 + (dmaxfre & 0x3f) * 0.2;
                        break;
                }

                // Convert.ToString(double) formats with the current culture, so the decimal
                // separator follows the machine settings.
                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";

                // Only codes 0x03, 0x06 and 0x09 fill the type box, and 0x06 and 0x09 show the
                // same name. Any other code leaves it blank from the reset above.
                if (ReaderType == 0x03)
                {
                    Edit_Type.Text = "UHFReader09";
                }
                if (ReaderType == 0x06)
                {
                    Edit_Type.Text = "UHFReader18";
                }
                if (ReaderType == 0x09)
                {
                    Edit_Type.Text = "UHFReader18";
                }

                // Bit 1 of TrType checks or clears both protocol boxes together.
                if ((TrType & 0x02) == 0x02)
                {
                    ISO180006B.Checked = true;
                    EPCC1G2.Checked = true;
                }
                else
                {
                    ISO180006B.Checked = false;
                    EPCC1G2.Checked = false;
                }
            }
            return true;
        }

        private bool Open()
        {

            // Of these settings, only the COM port, baud index and address are used below.
            string port = ConfigurationManager.AppSettings["RfidComPorts"];
            string ip = ConfigurationManager.AppSettings["RfidIP"];
            string tcpport = ConfigurationManager.AppSettings["RfidPort"];
            string address = ConfigurationManager.AppSettings["RfidAddr"];
            string bauds = ConfigurationManager.AppSettings["RfidComBauds"];
            string dbs = ConfigurationManager.AppSettings["RfidDb"];
            string IsAUtoRfid = ConfigurationManager.AppSettings["IsRfidAuto"];

            int index = 1;
            int baud = 0;
            byte address2 = 0xFF;
            try
            {
                // Strips "COM" and ":" to get the port number, e.g. "COM3:" becomes 3.
                index = Convert.ToInt32(port.Replace("COM", "").Replace(":", ""));

                baud = Convert.ToInt32(bauds);
                // Baud setting indexes 3 and above are shifted by two, e.g. 3 becomes 5, while 0–2
                // pass through unchanged.
                if (baud >= 3)
                    baud += 2;
                address2 = Convert.ToByte(address);
            }
            catch { }

            if (this.OpenReader(index, baud, address2))
            {
                byte Version = new byte();
                byte[] VersionInfo = new byte[2];
                byte ReaderType = new byte();
                byte TrType = new byte();
                byte dmaxfre = new byte();
                byte dminfre = new byte();
                byte powerdBm = new byte();
                byte ScanTime = new byte();

                int fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref Version, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
                // Success here depends only on OpenReader; the information query's result is not
                // checked.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Global.PrinterPorts picks the branch. When it is empty the reader is opened with port 0
        /// and baud 0 instead of the arguments. Otherwise the given port and baud index are used.
        /// </summary>
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int fCmdRet = 30;
            byte fOpenComIndex = 0;
            int port = -1;
            Cursor = Cursors.WaitCursor;
            string PrinterPorts = Global.PrinterPorts;
            try
            {
                if (Global.PrinterPorts == "")
                {
                    byte Baud2 = Convert.ToByte(Baud);
                    if (Baud2 > 2)
                    {
                        Baud2 = Convert.ToByte(Baud2 + 2);
                    }

                    fCmdRet = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    port = comport;
                    if (fCmdRet == 0 && (fOpenComIndex == 0x35 || fOpenComIndex == 0x30))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else if (Global.PrinterPorts != "")
                {
                    PrinterPorts = PrinterPorts.Trim();

                    port = comport;

                    fCmdRet = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    // A 0x35 result is reported with a message and still counts as opened.
                    if (fCmdRet == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");

                        return true;
                    }
                    if (fCmdRet == 0)
                        if (fOpenComIndex == 0x35 || fOpenComIndex == 0x30)
                        {
                            MessageBox.Show("串口通讯错误", "信息提示");
                            Global.g_fm.reader18.CloseByCom();
                            return false;
                        }
                }
            }
            finally
            {
                // Restores the cursor on every exit, including the early returns and exceptions
                // inside the try.
                Cursor = Cursors.Default;
            }

            if (port == -1 && fCmdRet == 0x30)
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if (port != -1 && fCmdRet != 0x35 && fCmdRet != 0x30 && fOpenComIndex == 0 && PrinterPorts.Length > 4 & (PrinterPorts != ""))
            {
                int.TryParse(PrinterPorts.Length > 4 ? PrinterPorts.Substring(3, PrinterPorts.Length - 4) : "", out comport);
            }
            // Reaching the end returns true whatever fCmdRet holds, so Open treats the port as
            // opened.
            return true;
        }
        /// <summary>
        /// Each button handler calls this after its single reader operation, pairing it with Open.
        /// </summary>
        private bool fClose()
        {

            Global.g_fm.reader18.CloseByCom();
            return true;
        }

        /// <summary>
        /// In TID mode a TID read flag and length 6 from address 0 are passed. In EPC mode both
        /// stay 0. The reader fills rtt with one hex string per tag and sets CardNum.
        /// </summary>
        private void Inventory(bool IsTID)
        {
            int CardNum = 0;
            int Totallen = 0;
            byte Qvalue = 1;
            int CardIndex;
            byte AdrTID = 0;
            byte LenTID = 0;
            byte TIDFlag = 0;
            if (IsTID)
            {
                TIDFlag = 1;
                LenTID = 6;
            }


            List<string> rtt = new List<string>();
            int fCmdRet = Global.g_fm.reader18.Inventory_G2(ref Qvalue, AdrTID, LenTID, TIDFlag, rtt, ref Totallen, ref CardNum);
            // Only these return codes count as a finished inventory. Any other code exits without
            // touching the form.
            if ((fCmdRet == 1) | (fCmdRet == 2) | (fCmdRet == 3) | (fCmdRet == 4) | (fCmdRet == 0xFB) | (fCmdRet == 0x30))
            {
                if (CardNum == 0)
                {
                    return;
                }
                // Each tag overwrites the same property and text box, so with several tags in
                // range only the last one stays shown.
                for (CardIndex = 0; CardIndex < CardNum; CardIndex++)
                {
                    if (IsTID)
                    {
                        gbcl.RfidId = rtt[CardIndex];
                        crownTextBox2.Text = gbcl.RfidId;
                    }
                    else
                    {
                        gbcl.RfidContent = rtt[CardIndex];
                        crownTextBox9.Text = gbcl.RfidContent;
                    }
                }
                rtt.Clear();
            }
        }
        private bool WriteEpc(string epc, string pwd)
        {
            // The EPC is normalised by HexStringFixWord before any length check, so the checks
            // below see its output.
            epc = RensaRelCommon.HexStringFixWord(epc);
            // Passwords of 8 or more characters pass this check. They are then parsed as hex, e.g.
            // "00000000" gives 4 bytes.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            // The EPC must be whole 16-bit words, i.e. a multiple of 4 hex digits: "1234" is one
            // word and "12345678" is two.
            if ((epc.Length % 4) != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            // Num is the EPC length in bytes, e.g. 24 hex digits give 12. An EPC over 511 digits
            // makes Convert.ToByte throw OverflowException, which this method does not catch.
            byte Num = Convert.ToByte((epc.Length) / 2);//Data length
            byte Mem = Convert.ToByte((epc.Length) / 4);
            byte[] Data = new byte[Num];
            //Converting hex string to byte array
            try
            {
                Data = HexStringToByteArray(epc);
                // The parsed password is kept in the fPassWord field, which the reader call below
                // reads.
                fPassWord = HexStringToByteArray(pwd);
            }
            catch (FormatException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }


            // A return of 0 means the write succeeded; ferrorcode receives the reader's error code
            // by ref.
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, Data, Num, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            return false;
        }
        private bool SetPassword()
        {


            return true;
        }
        private bool SetEAS()
        {
            return true;
        }
        private bool DestroyTag(string epc, string pwd)
        {
            // No mask is used, so the mask address and length fields sent to KillTag_G2 are
            // zeroed.
            Maskadr = 0; //0
            MaskLen = 0; //0
            //确定是否销毁标签
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }
            // Unlike WriteEpc, the kill password must be exactly 8 hex digits, i.e. 4 bytes.
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            // Num is the EPC length in 16-bit words, e.g. 24 hex digits give 6.
            byte Num = Convert.ToByte((epc.Length) / 4);
            byte Mem = Convert.ToByte((epc.Length) / 2);
            byte[] Data = new byte[Num];
            //Converting hex string to byte array
            try
            {
                Data = HexStringToByteArray(epc);
                fPassWord = HexStringToByteArray(pwd);
            }
            catch (FormatException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }

            // A return of 0 means the tag was killed. Parse failures above return false before
            // reaching this call.
            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, Data, Num, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Writes the EPC from the content box using the access password box. The result is shown
        /// in a message before the port is closed.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            Open();
            if (WriteEpc(crownTextBox9.Text, crownTextBox6.Text))
            {
                MessageBox.Show(@"写EPC成功");
            }
            else
            {
                MessageBox.Show(@"写EPC失败");
            }
            fClose();
        }

        /// <summary>
        /// Opens the reader, fills the information fields and closes the port.
        /// </summary>
        private void crownButton12_Click(object sender, EventArgs e)
        {
            Open();
            GetReaderInfomation();
            fClose();
        }

        /// <summary>
        /// EPC inventory: the read value goes to the content box and the preview.
        /// </summary>
        private void crownButton7_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(false);
            fClose();
        }

        /// <summary>
        /// TID inventory: the read value goes to the ID box and gbcl.RfidId.
        /// </summary>
        private void crownButton11_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(true);
            fClose();
        }

        /// <summary>
        /// Uses the content box as the EPC and the kill password box. DestroyTag asks for
        /// confirmation before touching the reader.
        /// </summary>
        private void crownButton8_Click(object sender, EventArgs e)
        {
            Open();
            if (DestroyTag(crownTextBox9.Text, crownTextBox1.Text))
            {
                MessageBox.Show(@"标签已销毁");
            }
            else
            {
                MessageBox.Show(@"销毁失败");
            }
            fClose();
        }

        /// <summary>
        /// Checking this box enables the host name input and its encoding combo. The generate
        /// button reads the same box to choose the SGTIN++ encoder.
        /// </summary>
        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox2.Checked)
            {
                this.crownTextBox12.ReadOnly = false;
                this.crownComboBox10.Enabled = true;
                this.crownComboBox1.SelectedIndex = 41;
            }
            else
            {
                this.crownTextBox12.ReadOnly = true;
                this.crownComboBox10.Enabled = false;
                this.crownComboBox1.SelectedIndex = 25;
            }
        }
        #region private function
        /// <summary>
        /// Builds sncount rows of five comma-separated fields and replaces any earlier source with
        /// the same name in the global data list. snlength is the zero-padding width of the counter
        /// part of each serial.
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {
            // An empty start value gives snlength 0 and stops here, so the hex Parse below never
            // sees an empty string.
            if ((snlength <= 0) || (sncount <= 0)) { MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！"); return; }
            // Clearing contentList keeps its index i equal to row i, which the Add to dataConent
            // below depends on.
            global::BarCodePrint.Global.g_fm.contentList.Clear();
            drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression rensaRelGS1DigitalLinkCompression = new drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression();
            // Removes only the first source with this name, then stops searching.
            for (int i = 0; i < global::BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                if (global::BarCodePrint.Global.g_fm.datalist[i].dataSourceName == "SGTIN数据源")
                {
                    global::BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    global::BarCodePrint.Global.g_fm.contentList.Clear();
                    break;
                }
            }
            BarCode.melteRia.DataSource dataSource = new BarCode.melteRia.DataSource();
            dataSource.dataSourceName = "SGTIN数据源";
            dataSource.dataRows = sncount;
            global::BarCodePrint.Global.g_fm.sp = ",";
            dataSource.dataCols = 5;
            dataSource.dataConent = new List<string>();
            long sn = 0;
            // numberType 0 parses the start as decimal, falling back to 0 on failure. Type 1
            // parses it as hex and throws on bad text.
            switch (numberType)
            {
                case 0:
                    long.TryParse(sn_start, out sn);
                    break;
                case 1:
                    sn = long.Parse(sn_start, NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out sn);
                    break;
            }
            for (int i = 0; i < dataSource.dataRows; i++)
            {
                // Each serial is the fixed serial text plus the padded counter. With "AB", start
                // "0098", step 1 and add, the rows are AB0098, AB0099, AB0100. PadLeft never
                // truncates, so the counter can grow past the width, e.g. 9999 + 1 gives "10000".
                string sp = serial;
                switch (numberType)
                {
                    case 0:
                        sp += sn.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        sp += Convert.ToString(sn, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        sp += sn.ToString().PadLeft(snlength, '0');
                        break;
                }
                // The step is applied after formatting, so the first row always uses the start
                // value itself.
                if (addOrDec == 0) sn += a; else sn -= a;


                // The check digit is recomputed from Prefix + Item on every row, replacing the
                // checkNum passed in.
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix + Item).ToCharArray()).ToString();
                BitArray binary;
                if (!isPlusPlus)
                {
                    binary = rensaRelBinaryEncoding.SGTINPlusToBinary(Toggle, Prefix, Item, checkNum, indicat.ToString(), encodingIndicator, sp, (SGTINFilterValue)filter);
                }
                else
                {
                    binary = rensaRelBinaryEncoding.SGTINPlusPlusToBinary(Toggle, Prefix, Item, checkNum, indicat.ToString(), encodingIndicator, sp, (SGTINFilterValue)filter, hostname, hostNameEncodingIndicator);
                }

                string dlink = "";
                string binaryStr = "";
                string hexStr = "";
                // The encoded bits are decoded back so the digital link URI comes from the same
                // bytes as the hex and binary fields.
                byte[] bytes = RensaRelCommon.BitArray2Bytes(binary);
                if (!isPlusPlus)
                {
                    dlink = rensaRelBinaryDecoding.DeCodingSGTINPlusStruct(bytes).Gs1DigitalLink;
                }
                else
                {
                    dlink = rensaRelBinaryDecoding.DeCodingSGTINPlusPlusStruct(bytes).Gs1DigitalLink;
                }
                binaryStr = RensaRelCommon.BitArray2BinaryString(binary);
                hexStr = RensaRelCommon.BitArray2HexString(binary);
                // The fields in order are hex, binary, digital link, compressed digital link, and
                // the element string, matching dataCols = 5.
                hexStr = hexStr + global::BarCodePrint.Global.g_fm.sp + binaryStr;
                hexStr = hexStr + global::BarCodePrint.Global.g_fm.sp + dlink;
                hexStr = hexStr + global::BarCodePrint.Global.g_fm.sp + rensaRelGS1DigitalLinkCompression.Compression(dlink, drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                // Element string form, e.g. indicator 0, prefix+item 123456789012, check digit c
                // and serial AB0098 give "(01)0123456789012c(21)AB0098".
                hexStr = hexStr + global::BarCodePrint.Global.g_fm.sp + "(01)" + indicat.ToString() + Prefix + Item + checkNum + "(21)" + sp.ToString();
                global::BarCodePrint.Global.g_fm.contentList.Add(hexStr);
                dataSource.dataConent.Add(global::BarCodePrint.Global.g_fm.contentList[i]);
            }
            dataSource.sp = global::BarCodePrint.Global.g_fm.sp;
            // The new source is appended after the removal above, then the data tree is reloaded
            // to show it.
            global::BarCodePrint.Global.g_fm.datalist.Add(dataSource);
            global::BarCodePrint.Global.g_fm.loadDataTree();
            MessageBox.Show("SGTIN数据源已生成完毕，请到可变数据设置对应字段");
        }

        /// <summary>
        /// Empties Global.datalist and reloads the data tree.
        /// </summary>
        private void clearData()
        {
            global::BarCodePrint.Global.datalist.Clear();
            global::BarCodePrint.Global.g_fm.loadDataTree();
        }

        #endregion

        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            // Company prefix plus item code must be exactly 12 digits, e.g. 6901234 + 56789. The
            // serial text plus counter must total at most 20 characters.
            if (!drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(this.crownTextBox4.Text + this.crownTextBox5.Text) || (this.crownTextBox4.Text + this.crownTextBox5.Text).Length != 12 || this.crownTextBox7.Text.Length + this.crownTextBox15.Text.Length > 20)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、产代码、序列号是否符合GS1规范");
                return;
            }
            long hexStart;
            // In hex counter mode the start value must parse as hex, so setDatabase's long.Parse
            // cannot throw on it.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、产代码、序列号是否符合GS1规范");
                return;
            }
            clearData();

            bool toggle = false;
            // Combo index 0 means toggle off; any other index turns it on.
            if (crownComboBox11.SelectedIndex == 0) toggle = false; else toggle = true;
            string Prefix = this.crownTextBox4.Text;
            int indi = this.crownComboBox6.SelectedIndex;
            string item = this.crownTextBox5.Text;
            string checkNum = this.crownTextBox11.Text;
            string serial = this.crownTextBox7.Text;
            // Combo indexes are cast straight to the enums, so item order must match the enum
            // order.
            EncodingIndicator encodingIndicator = (EncodingIndicator)this.crownComboBox9.SelectedIndex;
            bool isPlusPlus = false;
            if (this.crownCheckBox2.Checked) isPlusPlus = true;
            string hostname = this.crownTextBox12.Text;
            HostNameEncodingIndicator hostNameEncodingIndicator = (HostNameEncodingIndicator)this.crownComboBox10.SelectedIndex;
            int filter = this.crownComboBox7.SelectedIndex;
            string sn_start = this.crownTextBox15.Text;
            // The padding width comes from the typed start value, e.g. "0001" gives width 4.
            int snlength = this.crownTextBox15.Text.Length;
            int sncount = (int)this.crownNumeric2.Value;
            int addOrDec = 0;
            if (crownCheckBox3.Checked) addOrDec = 0;
            // Checked after checkbox 3, so decrement wins when both are checked. With neither
            // checked the counter increments.
            if (crownCheckBox4.Checked) addOrDec = 1;
            int indexs = this.crownComboBox12.SelectedIndex;
            int a = (int)this.crownNumeric10.Value;
            setDatabase(filter, indi, Prefix, item, checkNum, serial, toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, indexs, addOrDec, a);

            // Clearing and re-setting the radio button forces its CheckedChanged handler to run
            // even if it was already checked, reloading the combos from the data list.
            this.crownRadioButton2.Checked = false;
            this.crownRadioButton2.Checked = true;
            if (this.crownComboBox4.Items.Count > 0 && this.crownComboBox5.Items.Count > 0)
            {
                this.crownComboBox4.SelectedIndex = 0;
                this.crownComboBox5.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Runs only on becoming checked. It switches to variable-data mode and lists the sources
        /// and fields from Global.datalist.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            // If the account check with value 100 fails, shows a message and the WX dialog
            // modally, then closes this form.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {

                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:555-0100 ！！");
                WX wx = new WX();
                wx.ShowDialog();
                this.Close();

                return;
            }
            this.crownTextBox3.ReadOnly = true;
            this.crownTextBox3.Show();
            this.crownGroupBox1.Show();
            this.crownGroupBox8.Show();
            // Index 0 resets the counter format to decimal, which also happens after every
            // generate click because of the radio re-check.
            this.crownComboBox12.SelectedIndex = 0;
            if (crownRadioButton2.Checked)
            {
                this.crownRadioButton1.Checked = false;
                this.crownGroupBox1.Show();

            }
            if (global::BarCodePrint.Global.datalist.Count == 0)
            {
                if (crownRadioButton2.Checked)
                {
                    MessageBox.Show("请先导入数据源");
                }
            }
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (global::BarCodePrint.Global.datalist.Count == 0) return;
            for (int i = 0; i < global::BarCodePrint.Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(global::BarCodePrint.Global.datalist[i].dataSourceName);
            }
            // Field entries come from the first source's column count only, named 字段0 up to one
            // less than dataCols.
            for (int i = 0; i < global::BarCodePrint.Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0) return;
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            // Marks the preview as using variable data; the fixed-content radio button sets it
            // back to false.
            gbcl.IsVar = true;
        }

        /// <summary>
        /// Fixed-content mode: the content box becomes editable, the data-source group is hidden
        /// and the preview stops using variable data.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (crownRadioButton1.Checked)
            {
                this.crownRadioButton2.Checked = false;
                this.crownTextBox3.ReadOnly = false;
                this.crownGroupBox1.Show();
                this.crownTextBox3.Show();
                this.crownGroupBox8.Hide();
                gbcl.IsVar = false;
            }
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
