/*
 * Drives a serial-port RFID reader and builds SGTIN-96 data sources for this label form. Each
 * reader button calls Open, which reads connection settings from the app config and connects
 * through Global.g_fm.reader18. It then runs one operation (write EPC, inventory EPC or TID, kill
 * a tag, or read reader details) and always ends with fClose. The operations share the form fields
 * fComAdr, fPassWord, fCmdRet and ferrorcode, which are passed by ref to the reader calls.
 * crownButton4_Click_1 validates the GS1 inputs and clears the global data list, then calls
 * setDatabase to register a five-column data source. It then re-checks crownRadioButton2 so that
 * the data source and field combo boxes are filled from the refreshed list.
 */
using BarCode.drivers;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;
using RensaRelGS1DigitalLinkHeader = BarCode.drivers.RensaRelGS1DigitalLinkHeader;

namespace BarCode
{
    public partial class RfidControlSgtin96 : LostForm
    {

        /// <summary>
        /// Copies the trimmed EPC text into both attr1 and gbcl before PropertyChange and
        /// Invalidate, so the preview redraws with the new content. Inventory(false) writes into
        /// this box, so an EPC read from a tag also passes through here.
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
        /// Removes spaces, then turns each pair of hex digits into one byte, e.g. "12 34" becomes
        /// "1234" and then {0x12, 0x34}. A non-hex pair throws FormatException. An odd digit count
        /// makes the last Substring throw ArgumentOutOfRangeException, which callers catch as
        /// ArgumentException.
        /// </summary>
        private byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
            { buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16); }
            return buffer;
        }

        /// <summary>
        /// Blanks every display field first so that no stale values remain if the reader does not
        /// answer with status 0. It returns true whatever the command status is.
        /// </summary>
        private bool GetReaderInfomation()
        {
            byte[] VersionInfo = new byte[2];
            byte ReaderType = 0;
            byte TrType = 0;
            byte dmaxfre = 0;
            byte dminfre = 0;
            byte powerdBm = 0;
            byte ScanTime = 0;
            byte Band = 0;
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            this.ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";
            // fComAdr goes by ref, so the address the reader reports is what appears in
            // Edit_ComAdr, in hex.
            fCmdRet = BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
            if (fCmdRet == 0)
            {
                // Shows the two version bytes as zero-padded decimals joined by a dot, e.g. {1, 5}
                // gives "01.05".
                Edit_Version.Text = (System.Convert.ToString(System.Convert.ToInt32(VersionInfo[0]), 10)).PadLeft(2, '0') + "." + (System.Convert.ToString(System.Convert.ToInt32(VersionInfo[1]), 10)).PadLeft(2, '0');
                Edit_ComAdr.Text = (System.Convert.ToString(fComAdr, 16)).PadLeft(2, '0');
                // ScanTime counts 100 ms units, e.g. 10 shows as "10*100ms".
                Edit_scantime.Text = (System.Convert.ToString(System.Convert.ToInt32(ScanTime), 10)).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = (System.Convert.ToString(System.Convert.ToInt32(powerdBm), 10)).PadLeft(2, '0');
                // The band code puts the top two bits of dmaxfre into bits 2–3 and the top two
                // bits of dminfre into bits 0–1. For example, dmaxfre 0x45 and dminfre 0x03 give
                // (0x40 >> 4) | 0 = 4.
                Band = System.Convert.ToByte((((dmaxfre & 0xc0) >> 4) | (dminfre >> 6)));
                // For each known band, the low six bits of each byte are a channel index, and the
                // frequency is base + index × step. With band 4 above, min = 865.1 + 3 × 0.2 =
                // 865.7 and max = 865.1 + 5 × 0.2 = 866.1 MHz. A band code outside 0–4 leaves
                // fdminfre and fdmaxfre at whatever they held before.
                if (Band == 0x00)
                {
                    fdminfre = 902.6 + ((dminfre & 0x3f) * 0.4);
                    fdmaxfre = 902.6 + ((dmaxfre & 0x3f) * 0.4);
                }
                if (Band == 0x01)
                {
                    fdminfre = 920.125 + ((dminfre & 0x3f) * 0.25);
                    fdmaxfre = 920.125 + ((dmaxfre & 0x3f) * 0.25);
                }
                if (Band == 0x02)
                {
                    fdminfre = 902.75 + ((dminfre & 0x3f) * 0.5);
                    fdmaxfre = 902.75 + ((dmaxfre & 0x3f) * 0.5);
                }
                if (Band == 0x03)
                {
                    fdminfre = 917.1 + ((dminfre & 0x3f) * 0.2);
                    fdmaxfre = 917.1 + ((dmaxfre & 0x3f) * 0.2);
                }
                if (Band == 0x04)
                {
                    fdminfre = 865.1 + ((dminfre & 0x3f) * 0.2);
                    fdmaxfre = 865.1 + ((dmaxfre & 0x3f) * 0.2);
                }

                Edit_dminfre.Text = System.Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = System.Convert.ToString(fdmaxfre) + "MHz";
                // Only these reader type codes write Edit_Type; any other code leaves it blank
                // from the reset above.
                if (ReaderType == 0x03)
                {
                    Edit_Type.Text = System.Convert.ToString("");
                }
                if (ReaderType == 0x06)
                {
                    Edit_Type.Text = System.Convert.ToString("");
                }
                if (ReaderType == 0x09)
                {
                    Edit_Type.Text = System.Convert.ToString("UHFReader18");
                }
                // Bit 1 of TrType sets both protocol checkboxes together.
                if ((TrType & 0x02) == 0x02)
                {
                    this.ISO180006B.Checked = true;
                    this.EPCC1G2.Checked = true;
                }
                else
                {
                    this.ISO180006B.Checked = false;
                    EPCC1G2.Checked = false;
                }
            }

            return true;
        }
        /// <summary>
        /// Connects using the RfidComPorts, RfidComBauds and RfidAddr settings. Any parse error,
        /// including a missing setting, is swallowed, and the defaults stay: port 1, baud index 0,
        /// address 0xFF. Returns true when OpenReader does, after one information query whose
        /// results go into locals only.
        /// </summary>
        private bool Open()
        {
            String var_comport = System.Configuration.ConfigurationManager.AppSettings["RfidComPorts"];
            String var_ip = System.Configuration.ConfigurationManager.AppSettings["RfidIP"];
            var var_port = System.Configuration.ConfigurationManager.AppSettings["RfidPort"];
            var var_addr = System.Configuration.ConfigurationManager.AppSettings["RfidAddr"];
            var var_baud = System.Configuration.ConfigurationManager.AppSettings["RfidComBauds"];
            var var_db = System.Configuration.ConfigurationManager.AppSettings["RfidDb"];
            var var_isauto = System.Configuration.ConfigurationManager.AppSettings["IsRfidAuto"];
            int comport = 1;
            int baud = 0;
            byte adr = 0xff;
            try
            {
                // Strips "COM" and ":", so "COM3" or "COM3:" both give 3.
                comport = System.Convert.ToInt32(var_comport.Replace("COM", "").Replace(":", ""));
                baud = System.Convert.ToInt32(var_baud);
                if (baud >= 3)
                {
                    // Baud indexes of 3 and above are shifted up by two, e.g. "3" becomes 5.
                    baud = baud + 2;
                }
                adr = System.Convert.ToByte(var_addr);
            }
            catch
            {
            }
            if (OpenReader(comport, baud, adr))
            {
                byte ComAddr = 0;
                byte[] VersionInfo = new byte[2];
                byte ReaderType = 0;
                byte TrType = 0;
                byte dmaxfre = 0;
                byte dminfre = 0;
                byte powerdBm = 0;
                byte ScanTime = 0;
                int fCmdRet = BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref ComAddr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
                return true;
            }
            return false;

        }

        /// <summary>
        /// The path depends on Global.PrinterPorts. When it is empty, OpenByCom is called with port
        /// 0 and baud 0. Otherwise it gets the given port and Baud as a byte. The wait cursor is
        /// restored in finally even if a conversion or the driver throws.
        /// </summary>
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int fCmdRet;
            byte fIsComBusy = 0;
            fCmdRet = 0x1e;
            int fOpenComIndex = -1;
            byte fBaud;
            this.Cursor = Cursors.WaitCursor;
            string PrinterPorts = Global.PrinterPorts;
            try
            {
                if (Global.PrinterPorts == "")
                {
                    fBaud = System.Convert.ToByte(Baud);

                    if (fBaud > 2)
                    {
                        fBaud = System.Convert.ToByte(fBaud + 2);
                    }
                    fCmdRet = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    fOpenComIndex = comport;
                    // Because | binds tighter than &&, this reads as status 0 together with either
                    // busy code.
                    if (fCmdRet == 0 && fIsComBusy == 0x35 | fIsComBusy == 0x30)
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {
                    PrinterPorts = PrinterPorts.Trim();
                    fOpenComIndex = comport;
                    fCmdRet = Global.g_fm.reader18.OpenByCom(comport, ref Addr, System.Convert.ToByte(Baud));
                    // Status 0x35 is shown to the user as a port that is already open and counts
                    // as success.
                    if (fCmdRet == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    if (fCmdRet == 0)
                    {
                        if (fIsComBusy == 0x35 || fIsComBusy == 0x30)
                        {
                            MessageBox.Show("串口通讯错误", "信息提示");
                            Global.g_fm.reader18.CloseByCom();
                            return false;
                        }
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            if (fOpenComIndex == -1 && fCmdRet == 0x30)
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if ((fOpenComIndex != -1) & (fCmdRet != 0x35) & (fCmdRet != 0x30) & (fIsComBusy == 0x00) & (PrinterPorts != ""))
            {
                // Takes the port number from the trimmed PrinterPorts by dropping the first three
                // characters and the last one, e.g. "COM12:" gives "12". Shorter strings parse ""
                // and give 0.
                int.TryParse(PrinterPorts.Length > 4 ? PrinterPorts.Substring(3, PrinterPorts.Length - 4) : "", out comport);
            }
            return true;
        }

        /// <summary>
        /// Every button handler calls this after its operation, whether the operation succeeded or
        /// not.
        /// </summary>
        private bool fClose()
        {
            Global.g_fm.reader18.CloseByCom();
            return true;
        }
        /// <summary>
        /// IsTID selects the mask memory bank 1 with length 6 for a TID read; otherwise all mask
        /// values stay 0 for an EPC read. Only the listed status codes are treated as a reply that
        /// may carry tags; any other code leaves the form unchanged.
        /// </summary>
        private void Inventory(bool IsTID)
        {
            int CardNum1 = 0;
            int Totallen = 0;
            byte EPC_Address = 1;
            byte[] EPC = new byte[5000];
            int fCmdRet;
            byte MaskMem = 0;
            byte MaskAdr = 0;
            byte MaskLen = 0;

            if (IsTID)
            {
                MaskMem = 1;
                MaskLen = 6;
            }
            List<string> InventoryList = new List<string>();
            fCmdRet = Global.g_fm.reader18.Inventory_G2(ref EPC_Address, MaskAdr, MaskLen, MaskMem, InventoryList, ref Totallen, ref CardNum1);
            if ((fCmdRet == 1) | (fCmdRet == 2) | (fCmdRet == 3) | (fCmdRet == 4) | (fCmdRet == 0xFB) | (fCmdRet == 0x30))
            {
                if (CardNum1 == 0)
                { return; }
                else
                {
                    // Each tag overwrites the same field, so with several tags in range only the
                    // last one stays displayed. For EPC this also triggers
                    // crownTextBox9_TextChanged.
                    for (int i = 0; i < CardNum1; i++)
                    {
                        if (IsTID)
                        {
                            gbcl.RfidId = InventoryList[i];
                            crownTextBox2.Text = gbcl.RfidId;
                        }
                        else
                        {
                            gbcl.RfidContent = InventoryList[i];
                            crownTextBox9.Text = gbcl.RfidContent;
                        }
                    }
                    InventoryList.Clear();
                }
            }
        }

        /// <summary>
        /// Rejects a password shorter than 8 characters and an EPC that is not a whole number of
        /// 16-bit words (4 hex digits each). Bad hex in either string returns false without a
        /// message. On success, fPassWord keeps the parsed password for later calls.
        /// </summary>
        private bool WriteEpc(string epc, string pwd)
        {
            epc = RensaRelCommon.HexStringFixWord(epc);
            byte[] WriteData = new byte[100];
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            if (epc.Length % 4 != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            // Writelen is a byte count, e.g. "12345678" gives 4. An EPC over 511 hex digits makes
            // Convert.ToByte throw OverflowException, which is not caught here.
            byte Writelen = System.Convert.ToByte(epc.Length / 2);
            byte EPClen = System.Convert.ToByte(epc.Length / 4);
            byte[] Writedata = new byte[Writelen];
            try
            {
                Writedata = HexStringToByteArray(epc);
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
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, Writedata, Writelen, ref ferrorcode);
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

        /// <summary>
        /// Asks for confirmation before anything else, and resets the mask address and length to 0
        /// before the kill call. Unlike WriteEpc, the password must be exactly 8 hex characters,
        /// which is 4 bytes.
        /// </summary>
        private bool DestroyTag(string epc, string pwd)
        {
            Maskadr = 0;
            MaskLen = 0;
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
            {
                return false;
            }
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            // KillPWDlen holds the EPC length in words, e.g. a 24-digit EPC gives 6, and it is
            // passed as the EPC length argument.
            byte KillPWDlen = System.Convert.ToByte(epc.Length / 4);
            byte EPClen = System.Convert.ToByte(epc.Length / 2);
            byte[] EPC = new byte[KillPWDlen];
            try
            {
                EPC = HexStringToByteArray(epc);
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
            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, EPC, KillPWDlen, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the EPC typed in crownTextBox9 with the access password from crownTextBox6. The
        /// result of Open is not checked.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            Open();
            if (WriteEpc(crownTextBox9.Text, crownTextBox6.Text))
            {
                MessageBox.Show("写EPC成功");
            }
            else
            {
                MessageBox.Show("写EPC失败");
            }
            this.fClose();
        }

        /// <summary>
        /// Reads one EPC into crownTextBox9, which then updates the preview through its TextChanged
        /// handler.
        /// </summary>
        private void crownButton7_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(false);
            this.fClose();
        }
        #region tid
        /// <summary>
        /// Reads a tag's TID into crownTextBox2 and gbcl.RfidId.
        /// </summary>
        private void crownButton11_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(true);
            this.fClose();
        }
        #endregion

        #region 销毁
        /// <summary>
        /// Kills the tag identified by crownTextBox9 using the password in crownTextBox1.
        /// </summary>
        private void crownButton8_Click(object sender, EventArgs e)
        {
            Open();
            if (DestroyTag(crownTextBox9.Text, crownTextBox1.Text))
            {
                MessageBox.Show("标签已销毁");
            }
            else
            {
                MessageBox.Show("销毁失败");
            }
            this.fClose();
        }
        /// <summary>
        /// Fills the reader information fields between an open and a close.
        /// </summary>
        private void crownButton12_Click(object sender, EventArgs e)
        {
            Open();
            GetReaderInfomation();
            this.fClose();
        }

        #endregion
        private void crownButton10_Click(object sender, EventArgs e)
        {

        }

        #region 新添加
        /// <summary>
        /// Replaces the data source that has the SGTIN name with sncount new rows and adds it to
        /// Global.g_fm.datalist. It then reloads the data tree. A length or count of 0 or less
        /// stops with a message before anything is cleared.
        /// </summary>
        private void setDatabase(int filter, int indicat,
                            string Prefix, string Item,
                            string checkNum, string serial,
                            bool Toggle,
                             RensaRelRFIDrivers.EncodingIndicator
                            encodingIndicator,
                            bool isPlusPlus,
                            string hostname,
                            RensaRelRFIDrivers.HostNameEncodingIndicator
                            hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType,
            int addOrDec, int a
            )
        {
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            Global.g_fm.contentList.Clear();
            int i;
            melteRia.DataSource ds;

            // Removes only the first matching source; the break is needed because RemoveAt shifts
            // the later indexes.
            for (i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "SGTIN数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }
            ds = new melteRia.DataSource();
            ds.dataSourceName = "SGTIN数据源";
            ds.dataRows = sncount;
            Global.g_fm.sp = ",";
            ds.dataCols = 5;
            ds.dataConent = new List<string>();
            int m;
            long xh = 0;
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression compression = new RensaRelGS1DigitalLinkCompression();
            switch (numberType)
            {
                // Decimal input that fails to parse leaves the counter at 0. Hex input that fails
                // to parse is refused by crownButton4_Click_1.
                case 0: long.TryParse(sn_start, out xh); break;
                case 1: xh = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber); break;
                default: long.TryParse(sn_start, out xh); break;
            }
            for (m = 0; m < ds.dataRows; m++)
            {
                string sn = serial;
                switch (numberType)
                {
                    // Each serial is the fixed serial part followed by the counter, padded to
                    // snlength. For example, serial "12", start "0098", step 1, adding gives
                    // 120098, 120099, 120100. In hex mode, "00FE" gives 1200FE, 1200FF, 120100.
                    // PadLeft never truncates, so a counter that outgrows the width makes the
                    // serial longer.
                    case 0: sn = sn + xh.ToString().PadLeft(snlength, '0'); break;
                    case 1: sn = sn + Convert.ToString(xh, 16).ToUpper().PadLeft(snlength, '0'); break;
                    default: sn = sn + xh.ToString().PadLeft(snlength, '0'); break;
                }
                if (addOrDec == 0)
                {
                    xh = xh + a;
                }
                else
                {
                    xh = xh - a;
                }
                string content = "";
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix + Item).ToCharArray()).ToString();
                 // Encodes the fields into a 96-bit SGTIN and decodes them back. The fifth
                 // colon-separated part of the result is then expected to hold company prefix,
                 // indicator plus item reference, and serial, separated by dots.
                 BitArray bitArray= rensaRelBinaryEncoding.SGTIN96ToBinary
                        (Prefix, Item, indicat.ToString(), sn, (RensaRelRFIDrivers.SGTINFilterValue)filter);
                string result = rensaRelBinaryDecoding.DeCodingSGTIN96(RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray));
                string urn = result.Split(new char[] { ':' })[4];
                string one = urn.Split('.')[0];
                string two = urn.Split('.')[1];
                // The first digit of the middle part is the indicator, and the rest is the item
                // reference. This handles an empty item reference when that part has only one
                // digit.
                string two1= two.Substring(0, 1);
                if(two.Length>1)
                {
                    two = two.Substring(1, two.Length - 1);
                }
                else
                {
                    two = "";
                }
                // Rebuilds the GTIN-14 as indicator + company prefix + item reference + a mod-10
                // check digit over those 13 digits. For example, "0614141.112345.400" gives the
                // body 1061414112345 and serial 400.
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((two1 + one + two).ToCharArray()).ToString();
                string three = urn.Split('.')[2];
                // Builds the GS1 Digital Link URI with AI 01 for the GTIN and AI 21 for the
                // serial.
                string gs1 = "https://id.gs1.org/01/" + two1 + one +two + checkNum + "/21/" + three;
                string binary = RensaRelCommon.BitArray2BinaryString(bitArray);
                string hex=RensaRelCommon.BitArray2HexString(bitArray);
                            
                 // Five fields joined by the separator, matching dataCols = 5: hex EPC, binary
                 // EPC, Digital Link URI, its fully compressed 7-bit ASCII form, and the element
                 // string "(01)GTIN(21)serial".
                 content = hex+
                Global.g_fm.sp + binary + Global.g_fm.sp +  gs1 
                    + Global.g_fm.sp + compression.Compression(gs1, 
                    RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII,RensaRelGS1DigitalLinkHeader.CompressionType.Fully)
                + Global.g_fm.sp +
                 "(01)" + two1 + one +two + checkNum + "(21)" + three;
                Global.g_fm.contentList.Add(content);
                // contentList was cleared before the loop, so index m is always the row just
                // added.
                ds.dataConent.Add(Global.g_fm.contentList[m]);
            }
            // Stores the comma separator with the source so that readers split each row into its
            // five fields the same way.
            ds.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(ds);
            Global.g_fm.loadDataTree();
            MessageBox.Show("SGTIN数据源已生成完毕，请到可变数据设置对应字段");
        }

        /// <summary>
        /// Empties Global.datalist and reloads the tree so that the tree does not list removed
        /// sources.
        /// </summary>
        private void clearData()
        {
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }
        #endregion

        /// <summary>
        /// Requires all four inputs to be digits. Company prefix plus item reference must total
        /// exactly 12 digits. The fixed serial part plus the start number may total at most 12
        /// digits. In hex mode the start must also parse as hex, which keeps long.Parse in
        /// setDatabase from throwing.
        /// </summary>
        private void crownButton4_Click_1(object sender, EventArgs e)
        {

            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text + crownTextBox15.Text) ||
                (crownTextBox4.Text + crownTextBox5.Text).Length != 12 ||
                crownTextBox7.Text.Length + crownTextBox15.Text.Length > 12)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、产代码、序列号是否符合GS1规范");
                return;
            }
            long hexStart;
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、产代码、序列号是否符合GS1规范");
                return;
            }
            clearData();
            bool Toggle31;
            Toggle31 = false;
            string Prefix31 = crownTextBox4.Text;
            int indicat31 = crownComboBox6.SelectedIndex;
            string Item31 = crownTextBox5.Text;
            string checkNum31 = "0";
            string serial31 = crownTextBox7.Text;
            EncodingIndicator encodingIndicator31 =
                EncodingIndicator.VariableLength7bitASCII;
            bool isPlusPlus31 = false;
            string hostname31 = "";
            HostNameEncodingIndicator hostNameEncodingIndicator31 =
                HostNameEncodingIndicator.ASCII7BIT;
            int filter = crownComboBox7.SelectedIndex;
            string sn_start = crownTextBox15.Text;
            // The width of the typed start sets the counter's padding, e.g. "0001" gives 4. An
            // empty start gives 0, which setDatabase rejects.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int addOrDec1 = 0;
            if (crownCheckBox3.Checked)
            {
                addOrDec1 = 0;
            }

            // If both checkboxes are checked, decrementing wins because this check runs last.
            if (crownCheckBox4.Checked)
            {
                addOrDec1 = 1;
            }
            int numberType = crownComboBox12.SelectedIndex;
            int a = (int)crownNumeric10.Value;
            setDatabase(filter, indicat31, Prefix31, Item31, checkNum31, serial31, Toggle31, encodingIndicator31,
                isPlusPlus31, hostname31, hostNameEncodingIndicator31, sn_start, snlength, sncount, numberType, addOrDec1, a);
            // Toggling off and on forces CheckedChanged to run even if the button was already
            // checked, so the combo boxes pick up the new data source.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Switches the form to variable data. It acts only when the button becomes checked. If the
        /// account check fails, it shows a message and a dialog, then closes this form.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:555-0100 ！！");

                WX w = new WX();
                w.ShowDialog();
                this.Close();
                return;
            }
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Show();
            crownGroupBox1.Show();
            crownGroupBox8.Show();
            crownComboBox12.SelectedIndex = 0;
            if (crownRadioButton2.Checked)
            {
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();
            }
            if (Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
            }

            // Both combo boxes are cleared before refilling, so an empty data list leaves them
            // empty and gbcl.IsVar unchanged.
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0)
            {
                return;
            }
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }

            // Field entries come from the first source's column count only; the SGTIN source gives
            // five entries numbered 0 to 4.
            for (int k = 0; k < Global.datalist[0].dataCols; k++)
            {
                crownComboBox5.Items.Add("字段" + k.ToString());
            }
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            gbcl.IsVar = true;
        }

        /// <summary>
        /// Switches to fixed content: the text becomes editable, the variable-data group is hidden
        /// and gbcl.IsVar is cleared. Unchecking crownRadioButton2 here fires its handler, which
        /// returns at once.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (crownRadioButton1.Checked)
            {
                this.crownRadioButton2.Checked = false;
                this.crownTextBox3.ReadOnly = false;
                crownGroupBox1.Show();
                crownTextBox3.Show();
                crownGroupBox8.Hide();
                gbcl.IsVar = false;
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose(), then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
