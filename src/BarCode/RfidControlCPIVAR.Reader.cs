/*
 * Drives a serial-connected RFID reader and builds a variable-data source of CPI-encoded tag
 * content for a label designer form. Each reader button opens the reader with port, baud and
 * address from the application configuration, runs one operation (reader info, EPC or TID
 * inventory, EPC write, tag kill) and closes it again, reporting through message boxes. Tag values
 * read back are written into text boxes, and crownTextBox9's change handler pushes its text into
 * the preview control gbcl. The generate button formats a run of serial numbers, encodes each one,
 * and stores five separated fields per row as a data source in Global.g_fm. It then re-checks
 * crownRadioButton2 so the source and field pickers are rebuilt from the current data list.
 */
namespace BarCode
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using BarCodePrint;

    public partial class RfidControlCPIVAR : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Fires both on typing and when Inventory writes an EPC into the box, so every change
        /// reaches the preview without a separate refresh call.
        /// </summary>
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = this.crownTextBox9.Text.Trim();
            gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            // The attribute object is handed to gbcl before the repaint so that Invalidate draws
            // with the updated RFID content.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// The prefix and item boxes need no live handling, because crownButton4_Click_1 reads
        /// their text directly when it generates the data source.
        /// </summary>
        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {
        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Spaces are dropped and every two characters become one byte, e.g. "12 AB" gives {0x12,
        /// 0xAB}. An odd length makes the last Substring run past the end, and the resulting
        /// ArgumentOutOfRangeException is caught by callers as ArgumentException. A non-hex pair
        /// raises FormatException.
        /// </summary>
        private byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] c = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                c[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return c;
        }

        private bool GetReaderInfomation()
        {
            byte ScanTime = 0;
            byte[] Version = new byte[2];
            byte Type = 0;
            byte dmaxfre = 0;
            byte dminfre = 0;
            byte powerdBm = 0;
            byte ScanTime2 = 0;
            byte fBaudRate = 0;

            // The outputs are blanked first, so a failed query leaves the form empty rather than
            // showing values from an earlier reader.
            this.Edit_Version.Text = "";
            this.Edit_ComAdr.Text = "";
            this.Edit_scantime.Text = "";
            this.Edit_Type.Text = "";
            this.ISO180006B.Checked = false;
            this.EPCC1G2.Checked = false;
            this.Edit_powerdBm.Text = "";
            this.Edit_dminfre.Text = "";
            this.Edit_dmaxfre.Text = "";


            // fComAdr is passed by ref, so the address the reader reports is kept in the field
            // that WriteEpc and DestroyTag use later.
            this.fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, Version, ref Type, ref ScanTime, ref dmaxfre, ref dminfre, ref powerdBm, ref fBaudRate);
            if (this.fCmdRet == 0)
            {
                // Version bytes 1 and 5 display as "01.05".
                this.Edit_Version.Text = Convert.ToString(Version[0], 10).PadLeft(2, '0') + "." + Convert.ToString(Version[1], 10).PadLeft(2, '0');
                this.Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                // Edit_scantime is filled from the fBaudRate output, padded to two digits and
                // given a "*100ms" suffix.
                this.Edit_scantime.Text = Convert.ToString(fBaudRate, 10).PadLeft(2, '0') + "*100ms";
                this.Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');

                // The top two bits of dmaxfre become bits 2-3 and the top two bits of dminfre
                // become bits 0-1 of the selector. For example, dmaxfre 0x4A and dminfre 0x05 give
                // (0x40>>4)|(0x00>>6) = 4.
                ScanTime2 = Convert.ToByte(((byte)((dmaxfre & (uint)0xC0) >> 4)) | (((byte)((dminfre & (uint)0xC0) >> 6))));
                // Each case adds the low six bits, used as a channel count, times a step to a base
                // frequency. Continuing the example in case 4, min = 865.1 + 5*0.2 = 866.1 and max
                // = 865.1 + 10*0.2 = 867.1. Selectors 5 to 15 fall to default and leave fdminfre
                // and fdmaxfre at whatever they held before.
                switch (ScanTime2)
                {
                    case 0:
                        {
                            // With a low-bit value of 10 this gives 902.6 + 10*0.4 = 906.6 MHz.
                            this.fdminfre = 902.6 + ((dminfre & 0x3F) * 0.4);
                            this.fdmaxfre = 902.6 + ((dmaxfre & 0x3F) * 0.4);
                            break;
                        }
                    case 1:
                        {
                            this.fdminfre = 920.125 + ((dminfre & 0x3F) * 0.25);
                            this.fdmaxfre = 920.125 + ((dmaxfre & 0x3F) * 0.25);
                            break;
                        }
                    case 2:
                        {
                            this.fdminfre = 902.75 + ((dminfre & 0x3F) * 0.5);
                            this.fdmaxfre = 902.75 + ((dmaxfre & 0x3F) * 0.5);
                            break;
                        }
                    case 3:
                        {
                            this.fdminfre = 917.1 + ((dminfre & 0x3F) * 0.2);
                            this.fdmaxfre = 917.1 + ((dmaxfre & 0x3F) * 0.2);
                            break;
                        }
                    case 4:
                        {
                            this.fdminfre = 865.1 + ((dminfre & 0x3F) * 0.2);
                            this.fdmaxfre = 865.1 + ((dmaxfre & 0x3F) * 0.2);
                            break;
                        }
                    case 5:

                    case 6:

                    case 7:

                    case 8:

                    default:
                        {
                            break;
                        }
                }
                this.Edit_dminfre.Text = Convert.ToString(this.fdminfre) + "MHz";
                this.Edit_dmaxfre.Text = Convert.ToString(this.fdmaxfre) + "MHz";
                // Only type 9 produces a visible name. Types 3 and 6 set an empty string, and
                // other types keep the blank set at the top.
                if (Type == 3)
                {
                    this.Edit_Type.Text = "";
                }
                if (Type == 6)
                {
                    this.Edit_Type.Text = "";
                }
                if (Type == 9)
                {
                    this.Edit_Type.Text = "UHFReader18";
                }
                // Bit 1 of ScanTime drives both protocol boxes together; they are never set
                // independently.
                if ((ScanTime & 2) == 2)
                {
                    this.ISO180006B.Checked = true;
                    this.EPCC1G2.Checked = true;
                }
                else
                {
                    this.ISO180006B.Checked = false;
                    this.EPCC1G2.Checked = false;
                }
            }
            // The result is true whether or not the reader answered, so callers cannot use it to
            // detect failure.
            return true;
        }

        private bool Open()
        {
            // Only the port, baud and address settings feed the open call below.
            string comPort = System.Configuration.ConfigurationManager.AppSettings["RfidComPorts"];
            string rfidIP = System.Configuration.ConfigurationManager.AppSettings["RfidIP"];
            string rfidPort = System.Configuration.ConfigurationManager.AppSettings["RfidPort"];
            string rfidAddr = System.Configuration.ConfigurationManager.AppSettings["RfidAddr"];
            string rfidBauds = System.Configuration.ConfigurationManager.AppSettings["RfidComBauds"];
            string rfidDb = System.Configuration.ConfigurationManager.AppSettings["RfidDb"];
            string isRfidAuto = System.Configuration.ConfigurationManager.AppSettings["IsRfidAuto"];

            // These defaults stay in effect for any value not reached before an exception in the
            // try block. For example, a missing RfidComPorts setting throws on Replace and leaves
            // port 1, baud 0 and address 255.
            int Port = 1;
            int b = 0;
            byte adr = 255;
            try
            {
                // "COM3:" becomes 3, since both "COM" and ":" are stripped before parsing.
                Port = Convert.ToInt32(comPort.Replace("COM", "").Replace(":", ""));
                b = Convert.ToInt32(rfidBauds);
                // Configured baud indices of 3 and above are shifted by two, so 3 becomes 5, while
                // 0 to 2 pass through unchanged.
                if (b >= 3)
                {
                    b = b + 2;
                }
                adr= Convert.ToByte(rfidAddr);
            }
            catch
            {

            }
            if (OpenReader(Port,b, adr) == true)
            {
                byte ScanTime = 0;
                byte[] Version = new byte[2];
                byte Type = 0;
                byte dmaxfre = 0;
                byte dminfre = 0;
                byte powerdBm = 0;
                byte ScanTime2 = 0;
                byte fBaudRate = 0;
                // The values read here go into locals that are discarded. The method returns true
                // once the open has succeeded, whatever this query returns.
                Global.g_fm.reader18.GetReaderInformation(ref ScanTime, Version, ref Type, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime2, ref fBaudRate);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns true when the open call returns 0 or 0x35; the else branch also returns early
        /// with true on 0x35. Both early returns still pass through the finally block, so the
        /// cursor is restored on every path.
        /// </summary>
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int fOpenComIndex;
            byte fBaud = 0;
            int openRet;
            // The decimal value 30 means a branch that never calls OpenByCom would not be taken as
            // success at the final return.
            openRet = 30;
            byte baudByte;
            fOpenComIndex = -1;
            this.Cursor = Cursors.WaitCursor;
            string comPort = Global.PrinterPorts;

            try
            {
                // With no configured printer port, the reader is opened with port 0 and baud 0,
                // ignoring the comport and Baud arguments.
                if (Global.PrinterPorts == "")
                {

                    baudByte = Convert.ToByte(Baud);
                    if (baudByte > 2)
                    {
                        baudByte = Convert.ToByte(baudByte + 2);
                    }
                    openRet = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);//自动连接
                    fOpenComIndex = comport;
                    if ((openRet == 0) && (fBaud == 0x35 | fBaud == 0x30))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {
                    comPort = comPort.Trim();
                    fOpenComIndex = comport;
                    // Here the port number and the baud value already adjusted in Open are passed
                    // straight to the reader library. Convert.ToByte throws OverflowException if
                    // Baud exceeds 255, and nothing in this method catches it.
                    openRet = Global.g_fm.reader18.OpenByCom(comport, ref Addr, Convert.ToByte(Baud));
                    if (openRet == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    if (openRet == 0)
                    {
                        if (fBaud == 0x35 | fBaud == 0x30)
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
                //重新设定Cursor为正常形状
                this.Cursor = Cursors.Default;
            }
            if ((fOpenComIndex == -1) && (openRet == 0x30))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if ((fOpenComIndex !=-1) && (openRet != 0x35) && (openRet != 0x30) && (fBaud == 0) && (comPort.Length > 4))
            {
                int.TryParse(comPort.Length > 4 ? comPort.Substring(3, comPort.Length - 4) : "", out comport);
            }
            return (openRet == 0) || (openRet == 0x35);
        }

        private bool fClose()
        {
            // Every button handler calls this after its operation, so the port is held only for
            // the length of one click.
            Global.g_fm.reader18.CloseByCom();
            return true;
        }

        /// <summary>
        /// With IsTID set, the inventory asks for memory bank 1 with a six-word length, which
        /// yields TID values. Otherwise both stay zero and the list holds EPCs.
        /// </summary>
        private void Inventory(bool IsTID)
        {
            int CardNum = 0;
            int Totallen = 0;
            int CardIndex;
            byte Ant;
            byte AdrTID = 0;
            byte LenTID = 0;
            byte MaskMem = 0;
            if (IsTID == true)
            {
                MaskMem = 1;
                LenTID = 6;
            }

            // Ant is passed by ref, so the library may overwrite it.
            Ant = 1;
            System.Collections.Generic.List<string> epcList = new System.Collections.Generic.List<string>();
            int cmdRet = Global.g_fm.reader18.Inventory_G2(ref Ant, AdrTID, LenTID, MaskMem, epcList, ref Totallen, ref CardNum);
            // Only these return codes are treated as carrying tag data; any other code leaves the
            // form unchanged.
            if ((cmdRet == 0x01) | (cmdRet == 0x02) | (cmdRet == 0x03) | (cmdRet == 0x04) | (cmdRet == 0xFB) | (cmdRet == 0x30))
            {
                if (CardNum == 0)
                {
                    return;
                }

                // Every tag found is written to the same property and text box, so after the loop
                // only the last one remains. With three tags, the third is shown.
                for (CardIndex = 0; CardIndex < CardNum; CardIndex++)
                {
                    if (IsTID == true)
                    {
                        gbcl.RfidId = epcList[CardIndex];
                        this.crownTextBox2.Text = gbcl.RfidId;
                    }
                    else
                    {
                        gbcl.RfidContent = epcList[CardIndex];
                        // Setting this text box fires crownTextBox9_TextChanged, which copies the
                        // EPC into attr1 and repaints the preview.
                        this.crownTextBox9.Text = gbcl.RfidContent;
                    }
                }
                epcList.Clear();
            }
        }

        private bool WriteEpc(string epc, string pwd)
        {
            // The EPC is normalised by the library helper before any length checks run on it.
            epc = drivers.RensaRelRFIDrivers.RensaRelCommon.HexStringFixWord(epc);
            // The password must be at least eight hex characters. A longer even-length password is
            // also accepted and converts to more than four bytes, e.g. ten characters give five.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            // EPC data is written in 16-bit words, so the hex length must be a multiple of four.
            // "12345678" passes and is sent as 4 bytes.
            if (epc.Length % 4 != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            byte epcLen = Convert.ToByte(epc.Length / 2);
            byte[] data = new byte[epcLen];
            try
            {
                data = this.HexStringToByteArray(epc);
                // The converted password is kept in the shared fPassWord field, which DestroyTag
                // also overwrites.
                fPassWord = this.HexStringToByteArray(pwd);
            }
            catch (FormatException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }

            // fComAdr holds the address from the last GetReaderInfomation call, or the field's
            // initial value if no query has run.
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, data, epcLen, ref this.ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            else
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
            // The mask fields are reset before each kill so that a previous mask does not restrict
            // which tag is addressed.
            Maskadr = 0;
            MaskLen = 0;
            // The user must confirm before any input is checked, so cancelling skips validation
            // entirely.
            DialogResult r = MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel);
            if (r == DialogResult.Cancel)
            {
                return false;
            }
            // Unlike WriteEpc, the kill password must be exactly eight hex characters, i.e. four
            // bytes.
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            // The word count is the hex length divided by four, e.g. 24 hex characters give 6
            // words.
            byte wordLen = Convert.ToByte(epc.Length / 4);
            byte epcLen = Convert.ToByte(epc.Length / 2);
            byte[] data = new byte[wordLen];
            try
            {
                data = this.HexStringToByteArray(epc);
                fPassWord = this.HexStringToByteArray(pwd);
            }
            catch (FormatException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }

            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, data, wordLen, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            else
                return false;

        }

        private void crownButton6_Click(object sender, EventArgs e)
        {
            // Open's return value is not checked here, so the write is attempted after the open
            // call whatever its outcome. The same pattern holds in the other reader buttons.
            this.Open();
            // crownTextBox9 supplies the EPC and crownTextBox6 the access password.
            if (WriteEpc(this.crownTextBox9.Text, this.crownTextBox6.Text))
            {
                MessageBox.Show("写EPC成功");
            }
            else
            {
                MessageBox.Show("写EPC失败");
            }
            this.fClose();
        }

        private void crownButton7_Click(object sender, EventArgs e)
        {
            this.Open();
            // false selects EPC inventory, which fills crownTextBox9; the TID button passes true
            // and fills crownTextBox2.
            Inventory(false);
            this.fClose();
        }

        private void crownButton11_Click(object sender, EventArgs e)
        {
            this.Open();
            Inventory(true);
            this.fClose();
        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
            this.Open();
            // The kill uses the EPC from crownTextBox9 and the kill password from crownTextBox1.
            if (DestroyTag(this.crownTextBox9.Text, this.crownTextBox1.Text))
            {
                MessageBox.Show("标签已销毁");
            }
            else
            {
                MessageBox.Show("销毁失败");
            }
            this.fClose();
        }

        private void crownButton12_Click(object sender, EventArgs e)
        {
            this.Open();
            GetReaderInfomation();
            this.fClose();

        }
        /// <summary>
        /// Builds sncount rows, each with five fields joined by Global.g_fm.sp. It stores them both
        /// in Global.g_fm.contentList and in a new data source named "CPI数据源", replacing any
        /// earlier source of that name.
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix,string Item, string checkNum, string serial, bool Toggle, drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec,int a)
        {
            // A zero or negative length or count aborts before any existing data is touched.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            Global.g_fm.contentList.Clear();
            // The loop stops at the first match, so only one earlier source with this name is
            // removed.
            for (int x = 0; x < Global.g_fm.datalist.Count; x++)
            {
                if (Global.g_fm.datalist[x].dataSourceName == "CPI数据源")
                {
                    Global.g_fm.datalist.RemoveAt(x);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }

            BarCode.melteRia.DataSource dsc = new BarCode.melteRia.DataSource();
            dsc.dataSourceName = "CPI数据源";
            dsc.dataRows = sncount;
            Global.g_fm.sp = ",";
            // The five columns match the five fields appended to _content for each row below.
            int cols = 5;
            dsc.dataCols = cols;
            dsc.dataConent = new System.Collections.Generic.List<string>();
            long startSn = 0;
            drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression rensaRelGS1 = new drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression();
            // numberType 1 parses and formats the counter as hex; every other value uses decimal.
            switch (numberType)
            {
                case 0:
                    Int64.TryParse(sn_start, out startSn);
                    break;
                case 1:
                    // Like the decimal branches, hex parsing uses TryParse, which leaves startSn
                    // at 0 on bad input.
                    System.Int64.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out startSn);
                    break;
                default:
                    Int64.TryParse(sn_start, out startSn);
                    break;
            }
            // With serial "A", start "0099", snlength 4, decimal format and step 1, rows get
            // "A0099", "A0100" and so on. In hex, "00FF" is followed by "0100". PadLeft never
            // truncates, so a counter that outgrows snlength digits makes longer serials.
            for (int x = 0; x < dsc.dataRows; x++)
            {
                string _sn = serial;
                switch (numberType)
                {
                    case 0:
                        _sn = _sn + startSn.ToString().PadLeft(snlength,'0');
                        break;
                    case 1:
                        _sn = _sn + System.Convert.ToString(startSn, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        _sn = _sn + startSn.ToString().PadLeft(snlength, '0');
                        break;
                }
                // addOrDec 0 steps up by a, and any other value steps down. The step is applied
                // after the current serial is formatted, so the first row uses the start value
                // itself.
                if (addOrDec == 0)
                {
                    startSn += a;
                }
                else
                {
                    startSn -= a;
                }
                
                string _content = "";
                System.Collections.BitArray bits;
                string _url0 = "";
                string _url1 = "";
                // The filter index is cast straight to the library enum, so a combo box index maps
                // onto enum values in declaration order.
                bits = rensaRelBinaryEncoding.CPI_varToBinary(Prefix,Item, _sn, (drivers.RensaRelRFIDrivers.CPIFilterValue)filter);
                byte[] db = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bits);
                // Decoding the just-encoded bytes gives the text from which the key parts are
                // split.
                string dCode = rensaRelBinaryDecoding.DeCodingCPI_var(db);
                // The fifth colon-separated field is split on '.' and its first two parts are
                // used. Fewer fields or no dot throws IndexOutOfRangeException, which is not
                // caught here.
                string param1 = dCode.Split(':')[4].Split('.')[0];
                string param2 = dCode.Split(':')[4].Split('.')[1];
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((param1 + param2).ToCharArray()).ToString();
                // A GS1 Digital Link style URL is built with the joined key parts under the 8010
                // path and the serial after an "(8011)" marker.
                _url0 = "https://id.gs1.org/8010/" + param1 + param2 + "(8011)" + _sn;
                _url1 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bits);
                _content = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bits);
                // The row order is: hex of the encoded bits, the same bits as a binary string, the
                // URL, the URL compressed as fully-compressed 7-bit ASCII, and the bracketed
                // element string.
                _content = _content + Global.g_fm.sp +_url1;
                _content = _content + Global.g_fm.sp + _url0;
                _content = _content + Global.g_fm.sp + rensaRelGS1.Compression(_url0, drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                _content = _content + Global.g_fm.sp + "(8010)"+Prefix+Item + "(8011)" + _sn;
                Global.g_fm.contentList.Add(_content);
                // Index x matches the row just added only because contentList was cleared before
                // the loop and this loop is its only writer.
                dsc.dataConent.Add(Global.g_fm.contentList[x]);
            }
            dsc.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(dsc);
            // The tree is reloaded after the new source is added, so it shows the new source.
            Global.g_fm.loadDataTree();
            MessageBox.Show("CPI数据源已生成完毕，请到可变数据设置对应字段");
        }

        private void clearData()
        {
            // Global.datalist is what the crownRadioButton2 handler reads to fill the source and
            // field combo boxes.
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }

        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            long hexStart;
            // Only when crownComboBox12 index is 1 and a start value is present must that value
            // parse as hex. That index reaches setDatabase's numberType parameter, where 1 selects
            // hex formatting.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("序列号起始值设置错误！！");
                return;
            }
            // Existing data is cleared only after the hex check has passed, so a rejected start
            // value leaves the current sources untouched.
            clearData();
            bool Toggle = false;
            string Prefix = this.crownTextBox4.Text;
            int filter = this.crownComboBox6.SelectedIndex;
            string Item = this.crownTextBox5.Text;
            string checkNumber = "0";
            string serial = this.crownTextBox7.Text;
            drivers.RensaRelRFIDrivers.EncodingIndicator et = drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII;
            bool plusplus = false;
            string hostname = "";
            drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator = drivers.RensaRelRFIDrivers.HostNameEncodingIndicator.ASCII7BIT;
            int indicat = this.crownComboBox7.SelectedIndex;
            string sn_start = this.crownTextBox15.Text;
            // The serial width follows the start text, so "0099" gives four-digit serials padded
            // with leading zeros.
            int snlength = this.crownTextBox15.Text.Length;
            int sncount = (int)this.crownNumeric2.Value;
            int numberType = 0;
            if (this.crownCheckBox3.Checked)
            {
                numberType = 0;
            }
            // This check runs after the increment one, so decrementing wins when both boxes are ticked.
            if (this.crownCheckBox4.Checked)
            {
                numberType = 1;
            }
            int addOrDec = this.crownComboBox12.SelectedIndex;
            int addorDecrValue = (int)this.crownNumeric10.Value;
            // Arguments are positional, so indicat fills setDatabase's filter parameter and filter
            // fills indicat. Likewise crownComboBox12's index fills numberType and the
            // checkbox-derived numberType fills addOrDec.
            setDatabase(indicat, filter, Prefix, Item, checkNumber, serial, Toggle, et, plusplus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, addOrDec, numberType, addorDecrValue);
            //根据选择更新当前数据来源到图片组件
            this.crownRadioButton2.Checked = false;
            // Clearing and then setting the radio button forces its CheckedChanged handler to run
            // even if it was already checked, which rebuilds the pickers from the new data.
            this.crownRadioButton2.Checked = true;
            // The handler may leave the pickers empty, so the first entries are selected only when
            // both lists have items.
            if (this.crownComboBox4.Items.Count > 0 && this.crownComboBox5.Items.Count > 0)
            {
                this.crownComboBox4.SelectedIndex = 0;
                this.crownComboBox5.SelectedIndex = 0;
            }
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            // If the token check fails, the dialog is shown modally and the whole form closes
            // before any of the variable-data controls are shown.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:400-000-0000 ！！");
                WX WX = new WX();
                WX.ShowDialog();
                this.Close();
                return;

            }
            this.crownTextBox3.ReadOnly = true;
            this.crownTextBox3.Show();
            this.crownGroupBox1.Show();
            this.crownGroupBox8.Show();
            // This resets the combo box each time the button becomes checked, including the forced
            // re-check after generation, so it returns to index 0.
            this.crownComboBox12.SelectedIndex = 0;
            if (this.crownRadioButton2.Checked)
            {
                this.crownRadioButton1.Checked = false;
                this.crownGroupBox1.Show();
            }
            // Global.datalist is checked here, while setDatabase adds its source to
            // Global.g_fm.datalist.
            if (Global.datalist.Count == 0 && this.crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
            }

            // Both pickers are emptied before the emptiness check, so an empty data list leaves
            // them empty and gbcl.IsVar unchanged.
            this.crownComboBox4.Items.Clear();
            this.crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0)
            {
                return;
            }
            else
            {
                for (int x = 0; x < Global.datalist.Count; x++)
                {
                    this.crownComboBox4.Items.Add(Global.datalist[x].dataSourceName);
                }
                // Field names come from the first data source's column count only. A five-column
                // source gives entries "字段0" to "字段4".
                for (int y = 0; y < Global.datalist[0].dataCols; y++)
                {
                    this.crownComboBox5.Items.Add("字段" + y.ToString());
                }
            }
            if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
            {
                return;
            }

            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            // Variable mode is switched on only after both pickers have a selection.
            gbcl.IsVar = true;

        }

        /// <summary>
        /// Choosing fixed content unchecks the variable radio button. That handler fires but
        /// returns at once because its button is no longer checked.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crownRadioButton1.Checked)
            {
                this.crownRadioButton2.Checked = false;
                this.crownTextBox3.ReadOnly = false;
                this.crownGroupBox1.Show();
                this.crownTextBox3.Show();
                this.crownGroupBox8.Hide();
                // With IsVar false, the preview uses fixed content, and crownTextBox3 is left
                // editable for it.
                gbcl.IsVar = false;
            }
        }

        /// <summary>
        /// Child components are disposed only when called from Dispose rather than from a
        /// finalizer, and the base form is always disposed after them.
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
