/*
 * Code-behind for an RFID tag form that talks to a UHF reader through a shared reader object and
 * also builds a CPI+/CPI++ batch data source for variable printing. Each reader button runs Open,
 * then one operation (inventory of EPC or TID, EPC write, tag kill, reader info), then fClose, so
 * the serial port is held only for that click. The data-source button checks the input and calls
 * setDatabase, which encodes every serial into five comma-separated fields and registers them
 * under one named source. Text changes and radio buttons feed the preview object gbcl, which
 * redraws after each change.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Timers;
using System.Configuration;
using System.Collections.Generic;
using BraraTra;
using BarCode.drivers.RensaRelRFIDrivers;



namespace BarCode
{
    public partial class RfidControlCPIPlus : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Trims the text and copies it into both attr1 and gbcl before PropertyChange and
        /// Invalidate, so the preview redraws with the new content. Inventory(false) sets this
        /// box's text, so a read tag reaches the preview through this handler too.
        /// </summary>
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = this.crownTextBox9.Text.Trim();
            gbcl.RfidContent = this.crownTextBox9.Text.Trim();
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
        /// Strips spaces and turns each pair of hex digits into one byte, e.g. "12 34" gives {0x12,
        /// 0x34}. A character that is not hex throws FormatException. An odd digit count, e.g.
        /// "123", makes Substring(2, 2) throw ArgumentOutOfRangeException, an ArgumentException.
        /// DestroyTag and crownButton6_Click catch both of these.
        /// </summary>
        private byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
            {
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            }
            return buffer;
        }

        /// <summary>
        /// Clears every info field first, so a failed query leaves them blank rather than showing
        /// an earlier reader's values. The fields are filled only when the reader returns status 0;
        /// the method returns true in either case.
        /// </summary>
        private bool GetReaderInfomation()
        {
            byte ReaderType = 0;
            byte[] Version = new byte[2];
            byte mTrType = 0,
                  dmaxfre = 0,
                  dminfre = 0,
                  powerdBm = 0,
                  ScanTime = 0;

            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";
            fCmdRet = BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref fComAdr,
                                                                             Version,
                                                                             ref ReaderType,
                                                                             ref mTrType,
                                                                             ref dmaxfre,
                                                                             ref dminfre,
                                                                             ref powerdBm,
                                                                             ref ScanTime);

            if ((fCmdRet == 0x00))
            {

                // Version bytes show as two zero-padded decimal parts, e.g. {2, 5} gives "02.05";
                // the address shows in hex.
                Edit_Version.Text = Convert.ToString(Version[0], 10).PadLeft(2, '0') + "." + Convert.ToString(Version[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');

                // The top two bits of dmaxfre move to bits 2–3 and the top two bits of dminfre to
                // bits 0–1, giving the band; the low six bits of each byte are channel indexes.
                // Example: dminfre 0x4A and dmaxfre 0x13 give band 1, so min = 920.125 + 10·0.25 =
                // 922.625 MHz and max = 920.125 + 19·0.25 = 924.875 MHz.
                byte band = Convert.ToByte(((dmaxfre & 0xC0) >> 4) | (dminfre >> 6));
                // Each band has its own base frequency and channel step. A band value above 4
                // matches no case, so fdminfre and fdmaxfre keep whatever they held before.
                switch (band)
                {
                    case 0:
                        fdminfre = 902.6 + (dminfre & 0x3F) * 0.4;
                        fdmaxfre = 902.6 + (dmaxfre & 0x3F) * 0.4;
                        break;
                    case 1:
                        fdminfre = 920.125 + (dminfre & 0x3F) * 0.25;
                        fdmaxfre = 920.125 + (dmaxfre & 0x3F) * 0.25;
                        break;
                    case 2:
                        fdminfre = 902.75 + (dminfre & 0x3F) * 0.5;
                        fdmaxfre = 902.75 + (dmaxfre & 0x3F) * 0.5;
                        break;
                    case 3:
                        fdminfre = 917.1 + (dminfre & 0x3F) * 0.2;
                        fdmaxfre = 917.1 + (dmaxfre & 0x3F) * 0.2;
                        break;
                    // Band 4 comes from dmaxfre's top bits being 01 and dminfre's being 00; e.g.
                    // channel 5 gives 865.1 + 5·0.2 = 866.1 MHz.
                    case 4:
                        fdminfre = 865.1 + (dminfre & 0x3F) * 0.2;
                        fdmaxfre = 865.1 + (dmaxfre & 0x3F) * 0.2;
                        break;

                }
                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";

                // Only type 0x09 gets a name; 0x03 and 0x06 leave the field empty.
                if (ReaderType == (0x03))
                {
                    Edit_Type.Text = "";
                }
                if (ReaderType == (0x06))
                {
                    Edit_Type.Text = "";
                }
                if (ReaderType == (0x09))
                {
                    Edit_Type.Text = "UHFReader18";
                }

                // Bit 1 of the protocol byte checks or unchecks both protocol boxes together.
                if ((mTrType & 0x02) == 0x02)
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

        /// <summary>
        /// Reads the connection settings from the application config. Any parse failure, including
        /// a missing "RfidComPorts" key making comport.Replace throw, is swallowed by the catch.
        /// Because the statements run in order, a failure on the port also skips the baud and
        /// address, leaving the defaults COM 1, baud index 0 and address 0xFF.
        /// </summary>
        private bool Open()
        {
            string comport = ConfigurationManager.AppSettings["RfidComPorts"];
            string ip = ConfigurationManager.AppSettings["RfidIP"];
            string port = ConfigurationManager.AppSettings["RfidPort"];
            string addr = ConfigurationManager.AppSettings["RfidAddr"];
            string baud = ConfigurationManager.AppSettings["RfidComBauds"];
            string dbvalue = ConfigurationManager.AppSettings["RfidDb"];
            string autoValue = ConfigurationManager.AppSettings["IsRfidAuto"];

            int _comport = 1;
            int _baud = 0;
            byte _addr = 0xff;
            try
            {
                // "COM3" or "COM3:" both become 3.
                _comport = Convert.ToInt32(comport.Replace("COM", "").Replace(":", ""));
                _baud = Convert.ToInt32(baud);
                // Baud indexes of 3 and above are shifted by 2, e.g. 3 becomes 5, before they
                // reach OpenReader.
                if (_baud >= 3)
                {
                    _baud = _baud + 2;
                }
                _addr = Convert.ToByte(addr);
            }
            catch
            {

            }
            // After a successful open the reader information is requested once. Its results stay
            // in locals and are never shown, and only OpenReader's answer decides the return
            // value.
            if (OpenReader(_comport, _baud, _addr))
            {
                byte ReaderType = 0, ReadId = 0;
                byte[] Version = new byte[2];
                byte mTrType = 0,
                      dmaxfre = 0,
                  dminfre = 0,
                  powerdBm = 0,
                  ScanTime = 0;
                BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref ReadId, Version, ref ReaderType, ref mTrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Status 30 and handle -1 are set beforehand so the checks after the try can tell whether
        /// an open was attempted. The wait cursor is restored in finally, so it resets on every
        /// path, including the early returns.
        /// </summary>
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int fCmdRet;
            byte ComAdr = 0;
            fCmdRet = 30;
            byte OpenBaud;
            int hOpenCom = -1;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            string PrintPorts = BarCodePrint.Global.PrinterPorts;
            try
            {

                // The branch depends on the shared printer-port string: when it is empty,
                // OpenByCom gets port 0 and baud 0; otherwise it gets the given port and baud.
                if (BarCodePrint.Global.PrinterPorts == "")
                {
                    OpenBaud = System.Convert.ToByte(Baud);

                    if (OpenBaud > 2)
                    {
                        OpenBaud = System.Convert.ToByte(OpenBaud + 2);
                    }
                    fCmdRet = BarCodePrint.Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    hOpenCom = comport;
                    if (fCmdRet == 0x00 & (ComAdr == 0x35 | ComAdr == 0x30))
                    {
                        System.Windows.Forms.MessageBox.Show("串口通讯错误", "信息提示");
                        BarCodePrint.Global.g_fm.reader18.CloseByCom();
                        return false;

                    }
                }
                else
                {
                    PrintPorts = PrintPorts.Trim();
                    hOpenCom = comport;
                    fCmdRet = BarCodePrint.Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    // Status 0x35 shows a message box and then returns true, so callers go on and
                    // use the open connection.
                    if (fCmdRet == 0x35)
                    {
                        System.Windows.Forms.MessageBox.Show("串口已打开", "信息提示");
                        {

                            return true;
                        }
                    }
                    if (fCmdRet == 0x00)
                    {
                        if (ComAdr == 0x35 | ComAdr == 0x30)
                        {
                            System.Windows.Forms.MessageBox.Show("串口通讯错误", "信息提示");
                            BarCodePrint.Global.g_fm.reader18.CloseByCom();
                            return false;
                        }
                    }

                }
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            if (hOpenCom == -1 & fCmdRet == 0x30)
            {
                System.Windows.Forms.MessageBox.Show("串口通讯错误", "信息提示");
            }
            // Runs only when a port was attempted, the status is neither 0x35 nor 0x30 and the
            // printer-port string is longer than four characters; it parses the characters between
            // the first three and the last one into comport.
            if ((hOpenCom != -1) & (fCmdRet != 0x35) & (fCmdRet != 0x30) & (ComAdr == 0x00) && PrintPorts.Length > 4)
            {
                int.TryParse(PrintPorts.Substring(3, PrintPorts.Length - 4), out comport);

            }
            return true;
        }

        /// <summary>
        /// Always returns true whatever CloseByCom reports; every button handler calls it after its
        /// operation.
        /// </summary>
        private bool fClose()
        {
            BarCodePrint.Global.g_fm.reader18.CloseByCom();
            return true;
        }

        /// <summary>
        /// With IsTID the inventory reads the TID memory bank (MaskMem 1) from word address 6;
        /// otherwise it returns EPCs. Each tag found overwrites the same text box, so with several
        /// tags in the field only the last one stays shown.
        /// </summary>
        private void Inventory(bool IsTID)
        {
            int CardNum = 0;
            int Totallen = 0;

            Byte Qvalue = 1, Session = 0, AdrTID = 0, MaskMem = 0;
            Byte[] MaskData = new Byte[5000];
            int EPClen;

            if (IsTID == true)
            {
                MaskMem = 0x01;
                AdrTID = 0x06;
            }
            List<string> EPC = new List<string>();
            int fCmdRet = BarCodePrint.Global.g_fm.reader18.Inventory_G2(ref Qvalue, Session, AdrTID, MaskMem, EPC, ref Totallen, ref CardNum);

            // Results are used only for these status codes; any other status leaves the boxes
            // untouched.
            if (fCmdRet == 0x01 | fCmdRet == 0x02 | fCmdRet == 0x03 | fCmdRet == 0x04 | fCmdRet == 0xFB | fCmdRet == 0x30)
            {
                if (CardNum == 0)
                {
                    return;
                }
                else
                {
                    for (EPClen = 0; EPClen < CardNum; EPClen++)
                    {
                        if (IsTID == true)
                        {
                            // Setting crownTextBox2 keeps the box in step with gbcl.RfidId; in the
                            // EPC branch, setting crownTextBox9 also fires its TextChanged
                            // handler, which updates the preview.
                            gbcl.RfidId = EPC[EPClen];
                            crownTextBox2.Text = gbcl.RfidId;
                        }
                        else
                        {
                            gbcl.RfidContent = EPC[EPClen];
                            crownTextBox9.Text = gbcl.RfidContent;
                        }
                    }
                    EPC.Clear();
                }
            }

        }

        /// <summary>
        /// The password must have at least 8 hex digits, and the EPC must be whole 16-bit words,
        /// i.e. a multiple of 4 hex digits. Example: "12345678" gives Elen = 4 bytes. The result is
        /// true only when the reader returns status 0.
        /// </summary>
        private bool WriteEpc(string epc, string pwd)
        {
            epc = RensaRelCommon.HexStringFixWord(epc);
            byte[] data = new byte[100];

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
            byte Elen;
            byte NEWEPCLen;
            // Convert.ToByte throws OverflowException once the EPC passes 510 hex digits;
            // crownButton6_Click does not catch that type.
            Elen = Convert.ToByte(epc.Length / 2);
            NEWEPCLen = Convert.ToByte(epc.Length / 4);

            byte[] WriteEPC = new byte[Elen];
            WriteEPC = HexStringToByteArray(epc);
            fPassWord = HexStringToByteArray(pwd);
            fCmdRet = BarCodePrint.Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, WriteEPC, Elen, ref ferrorcode);
            if (fCmdRet == 0x00)
            {
                return true;
            }
            else
            {
                return false;
            }


        }

        /// <summary>
        /// Both of these methods return true without calling the reader.
        /// </summary>
        private bool SetPassword()
        {
            return true;
        }

        private bool SetEAS()
        {
            return true;
        }

        /// <summary>
        /// Asks for confirmation before any check, so Cancel returns false at once. The kill
        /// password must be exactly 8 hex digits, i.e. 4 bytes. The mask address and length are
        /// zeroed before the call. The EPC length goes to the reader in words (hex digits / 4), and
        /// bad hex returns false instead of throwing.
        /// </summary>
        private bool DestroyTag(string epc, string pwd)
        {
            Maskadr = 0x00;
            MaskLen = 0x00;
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            byte Elen;
            byte NEWEPCLen;
            NEWEPCLen = Convert.ToByte(epc.Length / 4);
            Elen = Convert.ToByte(epc.Length / 2);
            byte[] WriteEPC = new byte[NEWEPCLen];
            try
            {
                WriteEPC = HexStringToByteArray(epc);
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
            // Returns true only on status 0; any other status, and the error code stored in
            // ferrorcode, count as failure.
            fCmdRet = BarCodePrint.Global.g_fm.reader18.KillTag_G2(ref fComAdr, WriteEPC, NEWEPCLen, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0x00)
            {
                return true;
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// The result of Open is ignored. Failures in converting the text show the same failure
        /// message as a reader error, and the port is closed in finally even when an exception
        /// escapes.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            Open();
            try
            {
                if (WriteEpc(crownTextBox9.Text, crownTextBox6.Text))
                {
                    MessageBox.Show("写EPC成功");
                }
                else
                {
                    MessageBox.Show("写EPC失败");
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("写EPC失败");
            }
            catch (ArgumentException)
            {
                MessageBox.Show("写EPC失败");
            }
            finally
            {
                fClose();
            }
        }

        private void crownButton7_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(false);
            fClose();
        }

        private void crownButton11_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(true);
            fClose();
        }

        /// <summary>
        /// Uses the EPC box and crownTextBox1 as the kill password; unlike the write button, the
        /// port is closed only after the dialogs.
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
            fClose();
        }

        private void crownButton12_Click(object sender, EventArgs e)
        {
            Open();
            GetReaderInfomation();
            fClose();
        }

        /// <summary>
        /// Turning the toggle on makes the hostname box editable and enables its encoding selector;
        /// the same toggle is passed as Toggle when the data source is built. crownComboBox1 is
        /// moved to index 50 or 35, which needs that list to hold at least 51 items.
        /// </summary>
        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox2.Checked)
            {
                crownTextBox12.ReadOnly = false;
                crownComboBox10.Enabled = true;
                crownComboBox1.SelectedIndex = 50;
            }
            else
            {
                crownTextBox12.ReadOnly = true;
                crownComboBox10.Enabled = false;
                crownComboBox1.SelectedIndex = 35;
            }
        }




        /// <summary>
        /// Builds one data source named "CPI+/CPI++数据源" with sncount rows and five fields joined by
        /// ",": the encoded tag as hex, as a binary string, as a GS1 Digital Link URL decoded back
        /// from the same bits, that URL compressed, and a GS1 element string with AIs 8010 and
        /// 8011. A zero or negative width or count shows a message and returns before any shared
        /// state changes.
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle,
            drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator,
            string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // Removes only the first earlier source with this name and then stops, so building
            // again replaces the previous batch instead of adding a second one.
            BarCodePrint.Global.g_fm.contentList.Clear();
            for (int i = 0; i < BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                if (BarCodePrint.Global.g_fm.datalist[i].dataSourceName== "CPI+/CPI++数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    BarCodePrint.Global.g_fm.contentList.Clear();
                    break;
                }
                else
                {
                    continue;
                }
            }
            

            melteRia.DataSource dataSource = new melteRia.DataSource();//数据库
            dataSource.dataSourceName = "CPI+/CPI++数据源";//数据库名字
            dataSource.dataRows = sncount; //多数据源行数
            BarCodePrint.Global.g_fm.sp = ",";//分隔符
            dataSource.dataCols = 5;//字段数
            dataSource.dataConent = new List<string>();  //数据源内容

            long nn = 0;
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression rensaRelGS1DigitalLinkCompression = new drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression();

            switch (numberType)
            {
                case 0:
                    // A decimal start that fails to parse leaves nn at 0. The hex case below
                    // rejects invalid hex input with a message.
                    Int64.TryParse(sn_start, out nn);
                    break;
                // A hex start that fails to parse stops before anything new is added; the earlier
                // source and contentList have already been cleared by then.
                case 1:
                    if (!Int64.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, null, out nn))
                    {
                        MessageBox.Show("序列号起始值设置错误！！");
                        return;
                    }
                    break;
                default:
                    Int64.TryParse(sn_start, out nn);
                    break;
            }

            // Each row appends the counter, zero-padded to snlength, to the serial prefix and then
            // steps the counter by a. Example: serial "A", start "0009", width 4, step 1 gives
            // "A0009", then "A0010". In hex mode, start "00FF" gives "A00FF", then "A0100".
            // PadLeft never cuts, so a counter that outgrows the width makes the serial longer.
            for (int j = 0; j < dataSource.dataRows; j++)
            {
                string ss = serial;
                switch (numberType)
                {
                    case 0:
                        ss += nn.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        ss += Convert.ToString(nn,16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        ss += nn.ToString().PadLeft(snlength, '0');
                        break;
                }
                if (addOrDec == 0)
                {
                    nn += a;
                }
                else
                {
                    nn -= a;
                }
                string temp = "";
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix + Item).ToCharArray()).ToString();

                BitArray bitArray;
                string gs_url = "";
                string encode_type1 = "";

                if (isPlusPlus == false)
                {
                    // The tag is encoded to bits, turned into bytes and decoded again, so the
                    // Digital Link field is exactly what a reader would get from these bits.
                    bitArray = rensaRelBinaryEncoding.CPIPlusToBinary(Toggle, Prefix,
                     encodingIndicator, Item, ss, (CPIFilterValue)filter);
                    byte[] decbuf = RensaRelCommon.BitArray2Bytes(bitArray);
                    gs_url = rensaRelBinaryDecoding.DeCodingCPIPlusStruct(decbuf).Gs1DigitalLink;
                    
                }
                else
                {
                    bitArray = rensaRelBinaryEncoding.CPIPlusPlusToBinary(Toggle, Prefix,
                    encodingIndicator, Item, ss, (CPIFilterValue)filter, hostname, hostNameEncodingIndicator);
                    byte[] decbuf = RensaRelCommon.BitArray2Bytes(bitArray);
                    gs_url = rensaRelBinaryDecoding.DeCodingCPIPlusPlusStruct(decbuf).Gs1DigitalLink;
                }

                encode_type1 = RensaRelCommon.BitArray2BinaryString(bitArray);

                temp = RensaRelCommon.BitArray2HexString(bitArray);
                temp = temp + BarCodePrint.Global.g_fm.sp + encode_type1;

                temp = temp + BarCodePrint.Global.g_fm.sp + gs_url;
                temp = temp + BarCodePrint.Global.g_fm.sp + rensaRelGS1DigitalLinkCompression.Compression(gs_url,
                    drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII,
                    drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                temp = temp + BarCodePrint.Global.g_fm.sp + "(8010)" + Prefix + Item + "(8011)" + ss;

                // contentList was cleared before the loop, so index j is the row just added;
                // adding to it and reading it back keeps the two lists aligned.
                BarCodePrint.Global.g_fm.contentList.Add(temp);
                dataSource.dataConent.Add(BarCodePrint.Global.g_fm.contentList[j]);
            }
            // The source's separator is copied from the shared one set above, and loadDataTree is
            // called after the add so the tree lists the new source.
            dataSource.sp = BarCodePrint.Global.g_fm.sp;
            BarCodePrint.Global.g_fm.datalist.Add(dataSource);
            BarCodePrint.Global.g_fm.loadDataTree();
            MessageBox.Show("CPI+/CPI++数据源已生成完毕，请到可变数据设置对应字段");
        }

        /// <summary>
        /// Clears BarCodePrint.Global.datalist and reloads the tree; setDatabase then adds the new
        /// source through g_fm.
        /// </summary>
        private void clearData()
        {
            BarCodePrint.Global.datalist.Clear();
            BarCodePrint.Global.g_fm.loadDataTree();
        }

        /// <summary>
        /// Rejects input unless prefix plus serial is all digits, prefix plus item is at most 30
        /// characters, and serial plus start value is at most 12 characters. Only then is existing
        /// data cleared and the batch built.
        /// </summary>
        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            if (!BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(this.crownTextBox4.Text + this.crownTextBox7.Text) || (this.crownTextBox4.Text + this.crownTextBox5.Text).Length > 30 || (this.crownTextBox7.Text.Length + this.crownTextBox15.Text.Length) > 12)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Component/Part Reference、Serial是否符合GS1规范");
                return;
            }
            clearData();

            bool isPlusPlus = false;
            if (this.crownComboBox11.SelectedIndex == 0)
            {
                isPlusPlus = false;
            }
            else
            {
                isPlusPlus = true;
            }

            string Prefix = this.crownTextBox4.Text;
            int indicat = this.crownComboBox6.SelectedIndex;
            string Item = this.crownTextBox5.Text;
            string checkNum = "";
            string serial = this.crownTextBox7.Text;
            drivers.RensaRelRFIDrivers.EncodingIndicator encodeType1 = (drivers.RensaRelRFIDrivers.EncodingIndicator)this.crownComboBox9.SelectedIndex;
            bool Toggle = false;

            if (this.crownCheckBox2.Checked)
            {
                Toggle = true;
            }

            string hostname = this.crownTextBox12.Text;
            drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator = (drivers.RensaRelRFIDrivers.HostNameEncodingIndicator)this.crownComboBox10.SelectedIndex;
            int filter = this.crownComboBox7.SelectedIndex;
            string sn_start = this.crownTextBox15.Text;
            // The width of the counter is the length of the typed start value, so "0009" keeps
            // four digits.
            int snlength = this.crownTextBox15.Text.Length;
            int sncount = (int)this.crownNumeric2.Value;
            int addOrDec;
            if (crownCheckBox3.Checked == true)
            {
                addOrDec = 0;
            }
            else
            {
                addOrDec = 0;
            }

            // Only crownCheckBox4 sets a descending step; crownCheckBox3 alone leaves the step
            // ascending.
            if (crownCheckBox4.Checked == true)
            {
                addOrDec = 1;
            }

            int numberType = this.crownComboBox12.SelectedIndex;
            int a = (int)this.crownNumeric10.Value;
            setDatabase(filter, indicat, Prefix, Item, checkNum, serial, Toggle, encodeType1, isPlusPlus, hostname, hostNameEncodingIndicator,
                sn_start, snlength, sncount, numberType,addOrDec,a);

            // Unchecking and checking again makes crownRadioButton2_CheckedChanged fire even if it
            // was already checked, so the source lists are rebuilt and include the new batch.
            this.crownRadioButton2.Checked = false;
            this.crownRadioButton2.Checked = true;

            if (this.crownComboBox4.Items.Count > 0 && this.crownComboBox5.Items.Count > 0)
            {
                this.crownComboBox4.SelectedIndex = 0;
                this.crownComboBox5.SelectedIndex = 0;
            }


        }


        /// <summary>
        /// Does nothing on uncheck. Without the account token the form shows a message, opens the
        /// WX dialog and closes itself. Otherwise it fills crownComboBox4 with every source name
        /// and crownComboBox5 with one entry per column of the first source. gbcl.IsVar is set only
        /// when both lists are non-empty.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            if (BraraTra.melteRia.Account.CheckUserToken(100) == false)
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
                WX wx = new WX();
                wx.ShowDialog();
                this.Close();
                return;
            }

            this.crownTextBox3.ReadOnly = true;
            crownTextBox3.Show();
            crownGroupBox1.Show();
            crownGroupBox8.Show();
            crownComboBox12.SelectedIndex = 0;
            if (crownRadioButton2.Checked == true)
            {
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();
            }
            if (BarCodePrint.Global.datalist.Count == 0 && crownRadioButton2.Checked == true)
            {
                MessageBox.Show("请先导入数据源");
            }




            this.crownComboBox4.Items.Clear();
            this.crownComboBox5.Items.Clear();
            if (BarCodePrint.Global.datalist.Count == 0)
                return;
            for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
            {
                this.crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
            }
            // The column entries come from the first source only, whatever source is picked later
            // in crownComboBox4.
            for (int i = 0; i < BarCodePrint.Global.datalist[0].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
                return;

            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;

            gbcl.IsVar = true;
        }

        /// <summary>
        /// Switches to fixed content: the text box becomes editable, the source selection group is
        /// hidden and the preview stops using variable data. Unchecking crownRadioButton2 here
        /// makes its handler return at once.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {

            if (this.crownRadioButton1.Checked == true)
            {
                crownRadioButton2.Checked = false;
                this.crownTextBox3.ReadOnly = false;
                this.crownGroupBox1.Show();
                crownTextBox3.Show();
                crownGroupBox8.Hide();
                gbcl.IsVar = false;

            }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose() and not from the
        /// finalizer, then lets the base form release its own resources.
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
