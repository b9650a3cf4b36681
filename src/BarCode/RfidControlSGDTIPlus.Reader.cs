/*
 * Drives an RFID reader through Global.g_fm.reader18 and builds a GDTI data source for variable
 * printing, all from this form's controls. Each reader button opens the serial link from app
 * settings, runs one command (reader info, EPC or TID inventory, EPC write, tag kill) and closes
 * the link again. Inventory results go into crownTextBox2 or crownTextBox9, and crownTextBox9's
 * change handler copies the EPC into attr1 and gbcl and repaints gbcl. The generate button checks
 * the GS1 fields, replaces the GDTI data source with one five-field row per serial number, then
 * re-checks crownRadioButton2 to refill the source and field pickers. The fields fCmdRet, fComAdr,
 * fPassWord, ferrorcode, Maskadr and MaskLen are shared by the reader commands.
 */
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGDTIPlus : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Runs on typing and also when Inventory writes a read EPC into crownTextBox9, so a
        /// scanned tag updates the preview the same way as manual input.
        /// </summary>
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            // PropertyChange gets the updated attr1 before Invalidate, so the repaint draws the
            // new content.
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
        /// Turns hex text into bytes two characters at a time after dropping spaces, e.g. "12 AB"
        /// becomes "12AB" and then {0x12, 0xAB}. A non-hex pair throws FormatException, and an odd
        /// length throws once Substring reaches the last lone character; the callers catch these.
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
        /// Clears the info fields first, so a failed query leaves them blank instead of showing an
        /// earlier reader. The fields are filled only when the command returns 0, yet the method
        /// returns true either way.
        /// </summary>
        private bool GetReaderInfomation()
        {
            byte VersionInfo = new byte();
            byte[] ReaderType = new byte[2];
            byte TrType = new byte();
            byte dmaxfre = new byte();
            byte dminfre = new byte();
            byte powerdBm = new byte();
            byte ScanTime = new byte();
            byte band = new byte();

            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";


            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, ReaderType, ref TrType, ref VersionInfo, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
            if (fCmdRet == 0)
            {
                // The two ReaderType bytes become a zero-padded "major.minor" text, e.g. {3, 5}
                // gives "03.05".
                Edit_Version.Text = Convert.ToString(ReaderType[0], 10).PadLeft(2, '0') + '.' +
                                    Convert.ToString(ReaderType[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');

                // The band code joins the top two bits of each frequency byte: bits 6-7 of dmaxfre
                // become bits 2-3, and bits 6-7 of dminfre become bits 0-1. The low six bits of
                // each byte are the channel index within that band.
                band = Convert.ToByte(((dmaxfre & 0xC0) >> 4) | (dminfre >> 6));
                // Each band has its own base frequency and channel step. For example dmaxfre 0x4A
                // and dminfre 0x05 give band 4, so the minimum is 865.1 + 5 * 0.2, about 866.1
                // MHz, and the maximum is 865.1 + 10 * 0.2, about 867.1 MHz. A band code above 4
                // matches no case and leaves fdminfre and fdmaxfre at their earlier values.
                switch (band)
                {
                    case 0x00:
                        {
                            fdminfre = 902.6 + (dminfre & 0x3f) * 0.4;
                            fdmaxfre = 902.6 + (dmaxfre & 0x3f) * 0.4;
                        }
                        break;
                    case 0x01:
                        {
                            fdminfre = 920.125 + (dminfre & 0x3f) * 0.25;
                            fdmaxfre = 920.125 + (dmaxfre & 0x3f) * 0.25;
                        }
                        break;
                    case 0x02:
                        {
                            fdminfre = 902.75 + (dminfre & 0x3f) * 0.5;
                            fdmaxfre = 902.75 + (dmaxfre & 0x3f) * 0.5;
                        }
                        break;
                    case 0x03:
                        {
                            fdminfre = 917.1 + (dminfre & 0x3f) * 0.2;
                            fdmaxfre = 917.1 + (dmaxfre & 0x3f) * 0.2;
                        }
                        break;
                    case 0x04:
                        {
                            fdminfre = 865.1 + (dminfre & 0x3f) * 0.2;
                            fdmaxfre = 865.1 + (dmaxfre & 0x3f) * 0.2;
                        }
                        break;
                }
                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";
                if (TrType == 3)
                {
                    Edit_Type.Text = "";
                }
                if (TrType == 6)
                {
                    Edit_Type.Text = "";
                }
                if (TrType == 9)
                {
                    Edit_Type.Text = "UHFReader18";
                }
                // Bit 1 of VersionInfo sets both protocol boxes together; every other value clears
                // both.
                if ((VersionInfo & 0x02) == 0x02)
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
        /// Reads the port settings from app config, for example "COM3:" gives port 3. A parse
        /// failure is swallowed, and values already parsed are kept, so a bad baud setting still
        /// keeps the parsed port and the default address 0xff.
        /// </summary>
        private bool Open()
        {
            var ports = ConfigurationManager.AppSettings["RfidComPorts"];
            var ip = ConfigurationManager.AppSettings["RfidIP"];
            var port = ConfigurationManager.AppSettings["RfidPort"];
            var addr = ConfigurationManager.AppSettings["RfidAddr"];
            var bauds = ConfigurationManager.AppSettings["RfidComBauds"];
            var db = ConfigurationManager.AppSettings["RfidDb"];
            var isauto = ConfigurationManager.AppSettings["IsRfidAuto"];

            int comport = 1;
            int Baud = 0;
            byte Addr = 0xff;
            try
            {
                comport = Convert.ToInt32(ports.Replace("COM", "").Replace(":", ""));
                Baud = Convert.ToInt32(bauds);
                // Baud indexes of 3 and above are moved up by two before they are passed on.
                if (Baud >= 3) { Baud += 2; }
                Addr = Convert.ToByte(addr);
            }
            catch
            {

            }
            // After a successful open, the reader information is queried into locals that are then
            // discarded; only the boolean result reaches the caller.
            if (OpenReader(comport, Baud, Addr))
            {
                byte ComAdr = new byte();
                byte[] ReaderType = new byte[2];
                byte TrType = new byte();
                byte VersionInfo = new byte();
                byte dmaxfre = new byte();
                byte dminfre = new byte();
                byte powerdBm = new byte();
                byte ScanTime = new byte();
                Global.g_fm.reader18.GetReaderInformation(ref ComAdr, ReaderType, ref TrType, ref VersionInfo, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Chooses how to open the port by Global.PrinterPorts. An empty value opens with port 0
        /// and baud 0; otherwise the given port, address and baud are used. Only the two paths that
        /// close the port return false; a reply of 0x35 in the configured branch shows the "port
        /// already open" message and counts as success.
        /// </summary>
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int port;
            byte ComAddr = 0;
            port = 30;
            byte fBaud;
            int openComIndex = -1;
            // The wait cursor is reset in the finally block, so the early returns inside the try
            // also restore it.
            this.Cursor = Cursors.WaitCursor;
            string printerPorts = Global.PrinterPorts;
            try
            {
                if (Global.PrinterPorts == "")
                {
                    fBaud = Convert.ToByte(Baud);
                    if (fBaud > 2)
                    {
                        fBaud = Convert.ToByte(fBaud + 2);
                    }
                    port = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    openComIndex = comport;
                    if (port == 0 && (ComAddr == 0x35) | (ComAddr == 0x30))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {
                    printerPorts = printerPorts.Trim();
                    openComIndex = comport;
                    port = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    if (port == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    if (port == 0)
                    {
                        if (ComAddr == 0x35 | ComAddr == 0x30)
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
            if ((openComIndex == -1) && (port == 0x30))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if ((!(openComIndex == -1))
                & (!(port == 0x35))
                & (!(port == 0x30))
                & (ComAddr == 0)
                && printerPorts.Length >= 4)
            {
                // For a port text longer than four characters, the number between the first three
                // characters and the last one is taken, e.g. "COM12:" gives "12".
                int.TryParse(printerPorts.Length > 4 ? printerPorts.Substring(3, printerPorts.Length - 4) : "", out comport);
            }
            return true;
        }

        private bool fClose()
        {
            Global.g_fm.reader18.CloseByCom();
            return true;
        }
        /// <summary>
        /// Runs one Gen2 inventory and shows the reads. With IsTID true, the TID flag is set and 6
        /// words are requested from TID address 0; otherwise only EPCs are read.
        /// </summary>
        private void Inventory(bool IsTID)
        {
            int CardNum = 0;
            int Totallen = 0;
            byte ComAddr = 1;
            int i;
            byte AdrTID = 0;
            byte LenTID = 0;
            byte TIDFlag = 0;

            if (IsTID == true)
            {
                TIDFlag = 1;
                LenTID = 6;
            }
            List<string> sss = new List<string>();
            int result = Global.g_fm.reader18.Inventory_G2(ref ComAddr, AdrTID, LenTID, TIDFlag, sss, ref Totallen, ref CardNum);

            // These reply codes are treated as completed inventories that may carry tags; any
            // other code is ignored without a message.
            if ((result == 1) | (result == 2) | (result == 3) | (result == 4) | (result == 0xFB) | (result == 0x30))
            {
                if (CardNum == 0)
                {
                    return;
                }
                // Each tag overwrites the same text box, so after a read of several tags only the
                // last one stays shown. Writing crownTextBox9 also fires its change handler, which
                // updates attr1 and gbcl.
                for (i = 0; i < CardNum; i++)
                {
                    if (IsTID == true)
                    {
                        gbcl.RfidId = sss[i];
                        crownTextBox2.Text=gbcl.RfidId;
                    }
                    else
                    {
                        gbcl.RfidContent = sss[i];
                        crownTextBox9.Text = gbcl.RfidContent;
                    }
                }
                sss.Clear();
            }
        }
        /// <summary>
        /// Writes a new EPC using the 8-hex-digit access password. The EPC must be whole 16-bit
        /// words, 4 hex digits each. For example "12345678" gives Writebyte 4, which is passed as
        /// the data length. The parsed password is kept in the shared fPassWord field.
        /// </summary>
        private bool WriteEpc(string epc, string pwd)
        {
            epc = RensaRelCommon.HexStringFixWord(epc);
            byte[] EPC = new byte[100];
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            if ((epc.Length % 4) != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            byte Writebyte = Convert.ToByte(epc.Length / 2);
            byte WriteWordPtr = Convert.ToByte(epc.Length / 4);
            byte[] WriteData = new byte[Writebyte];

            try
            {
                WriteData = HexStringToByteArray(epc);
                fPassWord = HexStringToByteArray(pwd);
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is OverflowException)
            {
                return false;
            }

            // Success is decided only by a return code of 0; ferrorcode receives the tag-side
            // error code but is not checked.
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, WriteData,
                                     Writebyte, ref ferrorcode);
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
        /// Kills a tag after the user confirms. The kill password must be exactly 8 hex digits,
        /// while WriteEpc accepts 8 or more. Maskadr and MaskLen are reset to 0 first, so the
        /// command is sent without a mask.
        /// </summary>
        private bool DestroyTag(string epc, string pwd)
        {
            Maskadr = 0;
            MaskLen = 0;
            DialogResult dr = MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel);
            if (dr != DialogResult.OK)
            {
                return false;
            }
            //销毁标签6C
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            // ENum counts 16-bit words, e.g. a 24-digit EPC gives 6.
            byte ENum = Convert.ToByte(epc.Length / 4);
            byte WriteWordPtr = Convert.ToByte(epc.Length / 2);
            byte[] EPC = new byte[ENum];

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


            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, EPC, ENum, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {

                return true;
            }
            return false;
        }


        /// <summary>
        /// Every reader button follows the same pattern: open, run one command, then close. No
        /// connection is kept between clicks, and fClose runs even when the open or the command
        /// fails.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            this.Open();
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

        private void crownButton12_Click(object sender, EventArgs e)
        {
            this.Open();
            this.GetReaderInfomation();
            this.fClose();
        }
        private void crownButton7_Click(object sender, EventArgs e)
        {
            this.Open();
            this.Inventory(false);
            this.fClose();
        }
        private void crownButton11_Click(object sender, EventArgs e)
        {
            this.Open();
            this.Inventory(true);
            this.fClose();

        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
            this.Open();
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
        /// Checking the box selects GDTI++ mode, which makes the host name and its encoding
        /// editable and switches the crownComboBox1 selection; unchecking does the reverse.
        /// </summary>
        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {

            if (crownCheckBox2.Checked)
            {
                crownTextBox12.ReadOnly = false;
                crownComboBox10.Enabled = true;
                crownComboBox1.SelectedIndex = 49;
            }
            else
            {
                crownTextBox12.ReadOnly = true;
                crownComboBox10.Enabled = false;
                crownComboBox1.SelectedIndex = 33;
            }
        }
        /// <summary>
        /// Rebuilds the "GDTI数据源" data source with sncount rows. Each row holds five fields joined
        /// by the shared separator ",", matching dataCols = 5. snlength comes from the length of
        /// the start text. An empty start is therefore rejected here, before the hex parse could
        /// throw.
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle
             , drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator,
             string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {

            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            Global.g_fm.contentList.Clear();
            // Only the first existing GDTI source is removed before the new one is added.
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "GDTI数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }
            BarCode.melteRia.DataSource dataSource = new melteRia.DataSource();
            dataSource.dataSourceName = "GDTI数据源";

            dataSource.dataRows = sncount;
           Global.g_fm.sp = ",";
            dataSource.dataCols = 5;
            dataSource.dataConent = new List<string>();

            long sn_startStartValue = 0;

            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression rensaRelGS1DigitalLinkCompression = new RensaRelGS1DigitalLinkCompression();

            switch (numberType)//序列号增长方式
            {
                case 0://十进制
                    // In decimal mode an unparsable start silently becomes 0. In hex mode
                    // crownButton4_Click_1 refuses a start that is not hex.
                    long.TryParse(sn_start, out sn_startStartValue);
                    break;

                case 1://十六进制
                    // Throws on non-hex text; the generate button checks the hex start before it
                    // calls this method.
                    sn_startStartValue = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;

                default:
                    long.TryParse(sn_start, out sn_startStartValue);
                    break;
            }

            // contentList was cleared above, so the row index i also indexes the line just added.
            for (int i = 0; i < dataSource.dataRows; i++)
            {
               

                string currentsn = serial;
                switch (numberType)//序列号增长方式
                {
                    case 0:
                        // The counter is padded to the width of the start text but never cut, e.g.
                        // start "9999" counting up by 1 gives serials ending 9999, then 10000.
                        currentsn = currentsn + sn_startStartValue.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        // Hex counters are upper case and padded, e.g. start "0FF" counting up by
                        // 1 gives 0FF, 100, 101.
                        currentsn = currentsn + Convert.ToString(sn_startStartValue, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        currentsn = currentsn + sn_startStartValue.ToString().PadLeft(snlength, '0');
                        break;
                }


                if (addOrDec == 0)
                {
                    sn_startStartValue += a;
                }
                else
                {
                    sn_startStartValue -= a;
                }
                string info = "";
                // The check digit is always recomputed from Prefix+Item with mod-10, so the
                // checkNum argument is overwritten. The 12 validated digits plus this digit give
                // the 13-digit GDTI.
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix + Item).ToCharArray()).ToString();
         
 
                System.Collections.BitArray bitarray;

                string gs1DigitalLink = "";
                string s = "";
                if (!isPlusPlus)
                {

                    // The tag bits are encoded, turned into bytes and decoded again, so the GS1
                    // Digital Link in field 3 is read back from the same bits that fields 1 and 2
                    // show.
                    bitarray = rensaRelBinaryEncoding.GDTIPlusToBinary(Toggle, Prefix,
                                Item,
                                checkNum,
                                encodingIndicator,
                                currentsn, (drivers.RensaRelRFIDrivers.GDTIFilterValue)filter);
                    var binaryBytes = RensaRelCommon.BitArray2Bytes(bitarray);

                    gs1DigitalLink = rensaRelBinaryDecoding.DeCodingGDTIPlusStruct(binaryBytes).Gs1DigitalLink;
                }
                else
                {
                    bitarray = rensaRelBinaryEncoding.GDTIPlusPlusToBinary(Toggle, Prefix,
                                    Item,
                                    checkNum,
                                    encodingIndicator,
                                    currentsn, (drivers.RensaRelRFIDrivers.GDTIFilterValue)filter, hostname, hostNameEncodingIndicator);
                    var binaryBytes = RensaRelCommon.BitArray2Bytes(bitarray);

                    gs1DigitalLink = rensaRelBinaryDecoding.DeCodingGDTIPlusPlusStruct(binaryBytes).Gs1DigitalLink;
                }

                // The row fields are, in order: hex, binary string, Digital Link, compressed
                // Digital Link, and an element string with (253) plus the GDTI and (21) plus the
                // serial.
                s = RensaRelCommon.BitArray2BinaryString(bitarray);
                info = RensaRelCommon.BitArray2HexString(bitarray);
                info = info + Global.g_fm.sp + s;
                info = info + Global.g_fm.sp + gs1DigitalLink;


                info = info + Global.g_fm.sp + rensaRelGS1DigitalLinkCompression.Compression(gs1DigitalLink,
drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII,
drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                info = info + Global.g_fm.sp + "(253)" + Prefix + Item + checkNum + "(21)" + currentsn;
              

                Global.g_fm.contentList.Add(info);
               
                dataSource.dataConent.Add(Global.g_fm.contentList[i]);

            }

            dataSource.sp = Global.g_fm.sp;
            // The tree reload is what makes the new source visible in the data tree.
            Global.g_fm.datalist.Add(dataSource);
            Global.g_fm.loadDataTree();//载入数据树
            MessageBox.Show("GDTI数据源已生成完毕，请到可变数据设置对应字段");

        }

        private void clearData()
        {
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();//载入数据树
        }

        /// <summary>
        /// Checks that the prefix, document type and serial are all digits, that prefix plus
        /// document type are 12 digits, and that the serial plus the start number are at most 17
        /// characters. For example "0614141" plus "12345" passes the length check.
        /// </summary>
        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text)
                                    || (crownTextBox4.Text + crownTextBox5.Text).Length != 12
                                    || ((crownTextBox7.Text.Length + crownTextBox15.Text.Length) > 17))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Document Type、序列号是否符合GS1规范");
                return;
            }
            long hexStart;
            // With crownComboBox12 at index 1 the start number counts in hex, so it must parse as
            // hex before anything is cleared.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Document Type、序列号是否符合GS1规范");
                return;
            }
            clearData();
            bool Toggle = false;


            if (crownComboBox11.SelectedIndex == 0)
            {
                Toggle = false;
            }
            else
            {
                Toggle = true;
            }

            string Prefix = crownTextBox4.Text;
            int filter = crownComboBox6.SelectedIndex;
            string Item = crownTextBox5.Text;
            string checkNum = crownTextBox11.Text;
            string serial = crownTextBox7.Text;
            drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator = (drivers.RensaRelRFIDrivers.EncodingIndicator)crownComboBox9.SelectedIndex;
            bool isplusplus = false;
            if (crownCheckBox2.Checked)
            {
                isplusplus = true;
            }
            string host_Name = crownTextBox12.Text;
            drivers.RensaRelRFIDrivers.HostNameEncodingIndicator host_NameEncodingIndicator = (drivers.RensaRelRFIDrivers.HostNameEncodingIndicator)crownComboBox10.SelectedIndex;
            int indicat = crownComboBox7.SelectedIndex;
            string sn_Start = crownTextBox15.Text;
            int sn_Length = crownTextBox15.Text.Length;
            int count = (int)crownNumeric2.Value;
            int numberType = 0;
            if (crownCheckBox3.Checked)
            {
                numberType = 0;
            }

            // When both boxes are checked, decrementing wins. When neither is checked, the counter
            // counts up.
            if (crownCheckBox4.Checked)
            {
                numberType = 1;
            }
            int addOrDec = crownComboBox12.SelectedIndex;
            int increaseValue = (int)crownNumeric10.Value;
            // Arguments are matched by position: indicat fills setDatabase's filter slot and
            // filter its indicat slot, and addOrDec fills its numberType slot and numberType its
            // addOrDec slot. So crownComboBox12 selects decimal or hex, and the checkboxes select
            // up or down.
            setDatabase(indicat, filter, Prefix, Item, checkNum, serial, Toggle,
                encodingIndicator, isplusplus, host_Name, host_NameEncodingIndicator,
                sn_Start, sn_Length, count, addOrDec, numberType, increaseValue);





            // Unchecking and rechecking forces crownRadioButton2_CheckedChanged to run, which
            // refills the source and field lists with the new data source.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;

            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Switches to variable-data mode, but only for the Checked transition, since unchecking
        /// also raises this event.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;

            // Without the required token, the form is closed before any list is touched.
            if (BraraTra.melteRia.Account.CheckUserToken(100) == false)
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
                WX wx = new WX();
                wx.ShowDialog();
                this.Close();
                return;
            }
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Show();
            crownGroupBox1.Show();
            crownGroupBox8.Show();
            // Resets the counter base to decimal each time this mode is entered.
            crownComboBox12.SelectedIndex = 0;
            if (crownRadioButton2.Checked)
            {
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();
            }
            if (Global.datalist.Count==0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
            }
            // The pickers are emptied before the data-source check, so with no sources they stay
            // empty and gbcl.IsVar is left unchanged.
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

            // Field names follow the column count of the first data source only, e.g. five columns
            // give 字段0 to 字段4.
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }

            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            // Variable mode is set on gbcl only when both pickers have a selection.
            gbcl.IsVar = true;

        }

        /// <summary>
        /// Switches to fixed-content mode: crownTextBox3 becomes editable, the variable-data group
        /// is hidden and gbcl stops using variable data. Unchecking crownRadioButton2 here raises
        /// its handler, which returns at once.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (crownRadioButton1.Checked)
            {

                crownRadioButton2.Checked = false;
                crownTextBox3.ReadOnly = false;
                crownGroupBox1.Show();
                crownTextBox3.Show();
                crownGroupBox8.Hide();
                gbcl.IsVar = false;
            }
        }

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
