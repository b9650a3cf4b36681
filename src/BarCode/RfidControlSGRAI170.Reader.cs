/*
 * Drives a serial UHF RFID reader through the shared reader18 object and builds a GRAI-170
 * variable data source for this form. Each reader button runs the same cycle: Open reads port
 * settings from the application config and calls OpenReader, one operation runs (reader info, EPC
 * or TID inventory, EPC write, tag kill), and fClose closes the port. The form fields fComAdr,
 * fPassWord, fCmdRet and ferrorcode carry reader state between these calls. The generate button
 * validates its inputs, then setDatabase encodes each serial to GRAI-170 binary and stores five
 * derived columns per row as a named data source. Two radio buttons switch the gbcl control
 * between fixed content and variable data bound to that source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using BarCodePrint;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelGS1DigitalLinkHeader;
using BarCode.melteRia;

namespace BarCode
{
    public partial class RfidControlSGRAI170 : ReaLTaiizor.Forms.LostForm
    {

        /// <summary>
        /// Mirrors the trimmed EPC text into both attr1 and gbcl, then calls PropertyChange and
        /// Invalidate so the control redraws with it. Inventory(false) writes crownTextBox9.Text,
        /// so a read EPC also reaches attr1 through this handler.
        /// </summary>
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Spaces are removed first, then each two-character pair is parsed as base 16; for example
        /// "12 AB" gives {0x12, 0xAB}. A non-hex pair throws FormatException. An odd-length string
        /// throws ArgumentOutOfRangeException, a subclass of ArgumentException, at its last
        /// Substring. WriteEpc and DestroyTag catch both exceptions and return false.
        /// </summary>
        private byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        bool GetReaderInfomation()
        {
            byte fVersion = 0;
            byte[] pReaderVersion = new byte[2];
            byte fReaderType = 0;
            byte fTrType = 0;
            byte fdmaxfre = 0;
            byte fdminfre = 0;
            byte fPowerdBm = 0;
            byte fScanTime = 0;
                       

            // The display fields are blanked before the query, so a failed call (fCmdRet not 0)
            // leaves them empty rather than showing stale values.
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";
            // fComAdr is a form field passed by ref, so the reader's reported address replaces it
            // and is reused by later write and kill commands.
            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, pReaderVersion, ref fReaderType, ref fTrType, ref fdmaxfre, ref fdminfre, ref fPowerdBm, ref fScanTime);
            if (fCmdRet == 0)
            {
                // Formats the version bytes as two zero-padded decimals; bytes {1, 5} show as
                // "01.05". The scan time below is in units of 100 ms, so 10 shows as "10*100ms".
                Edit_Version.Text = Convert.ToString(pReaderVersion[0], 10).PadLeft(2, '0') + "." + Convert.ToString(pReaderVersion[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                Edit_scantime.Text = Convert.ToString(fScanTime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(fPowerdBm, 10).PadLeft(2, '0');

                // The band number takes bits 2–3 from the top two bits of the max-frequency byte
                // and bits 0–1 from the top two bits of the min-frequency byte. For example,
                // fdmaxfre 0x40 and fdminfre 0x05 give (0x40 >> 4) | 0 = 4.
                byte band = Convert.ToByte(((fdmaxfre & 192) >> 4) | (fdminfre >> 6));

                // Each band has its own base frequency and channel spacing, indexed by the low six
                // bits of each byte. In band 1, a channel index of 19 gives 920.125 + 19 × 0.25 =
                // 924.875 MHz. A band above 4 matches no case, so the frequency fields keep their
                // previous values.
                switch (band)
                {
                    case 0:
                        this.fdminfre = 902.600 + (fdminfre & 0x3f) * 0.4;
                        this.fdmaxfre = 902.600 + (fdmaxfre & 0x3f) * 0.4;
                        break;
                    case 1:
                        this.fdminfre = 920.125 + (fdminfre & 0x3f) * 0.25;
                        this.fdmaxfre = 920.125 + (fdmaxfre & 0x3f) * 0.25;
                        break;
                    case 2:
                        this.fdminfre = 902.750 + (fdminfre & 0x3f) * 0.5;
                        this.fdmaxfre = 902.750 + (fdmaxfre & 0x3f) * 0.5;
                        break;
                    case 3:
                        this.fdminfre = 917.100 + (fdminfre & 0x3f) * 0.2;
                        this.fdmaxfre = 917.100 + (fdmaxfre & 0x3f) * 0.2;
                        break;
                    case 4:
                        this.fdminfre = 865.100 + (fdminfre & 0x3f) * 0.2;
                        this.fdmaxfre = 865.100 + (fdmaxfre & 0x3f) * 0.2;
                        break;
                }

                Edit_dminfre.Text = Convert.ToString(this.fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(this.fdmaxfre) + "MHz";

                if (fReaderType == 0x03)
                    Edit_Type.Text = "";
                if (fReaderType == 0x06)
                    Edit_Type.Text = "";
                if (fReaderType == 0x09)  //UHFReader18
                    Edit_Type.Text = "UHFReader18";
                // Bit 1 of the protocol-type byte controls both protocol check boxes together.
                if ((fTrType & 0x02) == 0x02)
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

        bool Open()
        {
            // These settings are read from the application config. If any conversion below throws,
            // the catch swallows it and the remaining conversions are skipped. Values already
            // converted are kept, and the others stay at the defaults: port 1, baud index 0,
            // address 0xFF.
            string portString = ConfigurationManager.AppSettings["RfidComPorts"];
            string portIP = ConfigurationManager.AppSettings["RfidIP"];
            string portPort = ConfigurationManager.AppSettings["RfidPort"];
            string portaddr = ConfigurationManager.AppSettings["RfidAddr"];
            string portBauds = ConfigurationManager.AppSettings["RfidComBauds"];
            string portDb = ConfigurationManager.AppSettings["RfidDb"];
            string isrfidauto = ConfigurationManager.AppSettings["IsRfidAuto"];

            int curComport = 1;
            int curBaud = 0;
            Byte curAddr = 0xFF;

            try
            {
                // Strips "COM" and ":" so "COM3:" becomes port 3.
                curComport = Convert.ToInt32(portString.Replace("COM", "").Replace(":", ""));
                curBaud = Convert.ToInt32(portBauds);

                // Baud indices of 3 and above are shifted up by 2, so a configured 3 becomes 5
                // before it reaches OpenReader.
                if (curBaud >= 3)
                    curBaud = curBaud + 2;
                curAddr = Convert.ToByte(portaddr);

            }
            catch
            {
            }

            if (this.OpenReader(curComport, curBaud, curAddr))
            {
                Byte fVersion = 0;
                Byte[] pReaderVersion = new Byte[2];
                Byte fReaderType = 0;
                Byte fTrType = 0;
                Byte fdmaxfre = 0;
                Byte fdminfre = 0;
                Byte fPowerdBm = 0;
                Byte fScanTime = 0;
                // Queries reader information into locals right after the port opens; these values
                // are not shown on screen.
                Global.g_fm.reader18.GetReaderInformation(ref fVersion, pReaderVersion, ref fReaderType, ref fTrType, ref fdmaxfre, ref fdminfre, ref fPowerdBm, ref fScanTime);

                return true;
            }
            return false;
        }

        bool OpenReader(int comport, int Baud, byte Addr)
        {
            int curScanTime;
            curScanTime = 30;

            // The wait cursor is restored in the finally block, even when an early return or
            // exception leaves the try.
            Cursor = Cursors.WaitCursor;
            byte rdmtype = 0;
            int comport1 = -1;
            int openRet = 0;
            string sp = Global.PrinterPorts;
            try
            {
                // When Global.PrinterPorts is empty, the port is opened with port 0 and baud 0,
                // and the comport argument is only recorded. Otherwise the given comport and baud
                // index are passed to OpenByCom.
                if (Global.PrinterPorts == "")
                {
                    byte curBaud = Convert.ToByte(Baud);
                    if (curBaud > 2) curBaud = Convert.ToByte(curBaud + 2);
                    openRet = BarCodePrint.Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    comport1 = comport;
                    if ((openRet == 0) && ((rdmtype == 0x35) || (rdmtype == 0x30)))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        BarCodePrint.Global.g_fm.reader18.CloseByCom();
                        return false;
                    }

                }
                else
                {
                    sp = sp.Trim();

                    comport1 = comport;
                    openRet = BarCodePrint.Global.g_fm.reader18.OpenByCom(comport, ref Addr, (Byte)Baud);

                    // A return code of 0x35 is treated as the port already being open and counted
                    // as success.
                    if (openRet == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");

                        return true;
                    }
                    else
                    {
                        if (openRet == 0)
                        {
                            if ((rdmtype == 0x35) || (rdmtype == 0x30))
                            {
                                MessageBox.Show("串口通讯错误", "信息提示");
                                BarCodePrint.Global.g_fm.reader18.CloseByCom();
                                return false;
                            }

                        }

                    }

                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            if ((comport1 == -1) && (openRet == 0x30))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }

            // The parsed value goes into the comport parameter, which is not read again before the
            // method returns true.
            if (!(comport1 == -1) && !(openRet == 0x35) && !(openRet == 0x30) && (rdmtype == 0x00) && sp.Length > 4)
            {
                int.TryParse(sp.Length > 4 ? sp.Substring(3, sp.Length - 4) : "", out comport);
            }


            return true;
        }

        bool fClose()
        {
            // Each button handler calls this after its operation, so the port is held only for the
            // duration of a single click.
            BarCodePrint.Global.g_fm.reader18.CloseByCom();
            return true;
        }

        /// <summary>
        /// In TID mode, TIDFlag is 1 and six words are read starting at word 0. In EPC mode, all
        /// three TID parameters stay 0.
        /// </summary>
        void Inventory(bool IsTID)      //IsTID=true表示读取TID，IsTID=false读取EPC
        {
            int i, CardNum = 0;
            int Totallen = 0;
            byte invComAdr = 1;
            byte[] EPC = new byte[5000];
            byte AdrTID, LenTID, TIDFlag;

            AdrTID = 0;
            LenTID = 0;
            TIDFlag = 0;
            if (IsTID)
            {
                TIDFlag = 1;
                LenTID = 6;
            }

            // 清除表
            List<string> EPClist = new List<string>();

            // invComAdr starts at 1 and is passed by ref. EPClist receives one string per tag, and
            // CardNum holds the count.
            int invRet = BarCodePrint.Global.g_fm.reader18.Inventory_G2(ref invComAdr, AdrTID, LenTID, TIDFlag, EPClist, ref Totallen, ref CardNum);
            // Return codes 0x01–0x04, 0xFB and 0x30 are all handled as an inventory result; any
            // other code leaves the text boxes unchanged.
            if ((invRet == 0x01) | (invRet == 0x02) | (invRet == 0x03) | (invRet == 0x04)
                                        | ((invRet == 0xFB) | (invRet == 0x30)))
            {
                if (CardNum == 0) return;
                // Each tag overwrites the same gbcl property and text box, so with several tags in
                // the field, only the last entry in EPClist remains displayed.
                for (i = 0; i < CardNum; i++)
                {
                    if (IsTID)
                    {
                        gbcl.RfidId = EPClist[i];
                        crownTextBox2.Text = gbcl.RfidId;
                    }
                    else
                    {
                        gbcl.RfidContent = EPClist[i];
                        crownTextBox9.Text = gbcl.RfidContent;
                    }

                }
                EPClist.Clear();
            }
        }

        bool WriteEpc(string epc, string pwd)
        {
            // The password must have at least 8 hex characters. The EPC must have a multiple of 4
            // hex characters, meaning whole 16-bit words, as in "1234" or "12345678".
            epc = RensaRelCommon.HexStringFixWord(epc);
            byte fWordPtr;
            Byte[] data = new Byte[100];
            if (pwd.Length < 8)
            {
                System.Windows.Forms.MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }

            if (epc.Length % 4 != 0)
            {
                System.Windows.Forms.MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }

            // WNum is half the hex length; "12345678" gives 4, which matches the byte count
            // HexStringToByteArray produces.
            Byte WNum = Convert.ToByte(epc.Length / 2);
            fWordPtr = Convert.ToByte(epc.Length / 4);
            byte[] Data = new byte[WNum];
            try
            {
                Data = this.HexStringToByteArray(epc);
                // The password bytes are stored in the shared fPassWord field, which DestroyTag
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
            // Success is signalled only by a zero return code; the reader's error detail is left
            // in ferrorcode.
            fCmdRet = BarCodePrint.Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, Data, WNum, ref ferrorcode);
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

        /// <summary>
        /// The user must confirm before anything is sent. The kill password must be exactly 8 hex
        /// characters, which is 4 bytes. Maskadr and MaskLen are reset to 0 for the kill command.
        /// </summary>
        private bool DestroyTag(string epc, string pwd)
        {
            Maskadr = 0;
            MaskLen = 0;

            if (System.Windows.Forms.MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
            {
                return false;
            }

            if (pwd.Length != 8)
            {
                System.Windows.Forms.MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            // WNum is the EPC length in 16-bit words; a 24-character EPC gives WNum 6 and 12 data
            // bytes.
            Byte WNum = Convert.ToByte(epc.Length / 4);
            Byte ENum = Convert.ToByte(epc.Length / 2);
            byte[] Data = new byte[WNum];
            try
            {
                Data = this.HexStringToByteArray(epc);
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

            fCmdRet = BarCodePrint.Global.g_fm.reader18.KillTag_G2(ref fComAdr, Data, WNum, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// The EPC to write comes from crownTextBox9 and the access password from crownTextBox6.
        /// The result of Open is not checked before the write is attempted.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            this.Open();
            if (this.WriteEpc(crownTextBox9.Text, crownTextBox6.Text))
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

        /// <summary>
        /// Kills the tag whose EPC is in crownTextBox9 using the password in crownTextBox1. The
        /// port is closed again whether or not the user cancels.
        /// </summary>
        private void crownButton8_Click(object sender, EventArgs e)
        {

            this.Open();
            if (this.DestroyTag(crownTextBox9.Text, crownTextBox1.Text))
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
        /// Only filter, Prefix, Item, serial, sn_start, snlength, sncount, numberType, addOrDec and
        /// step affect the output. checkNum is recomputed for every row.
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator,
            string sn_start,int snlength, int sncount, int numberType, int addOrDec, int step)
        {

            // Zero or negative width or count stops here, before any existing data is cleared.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }

            Global.g_fm.contentList.Clear();
            //检测数据列表是否已经生成相应的GRAI数据源
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                // Only the first data source with this name is removed, so regenerating replaces
                // the previous GRAI source rather than adding a duplicate.
                if (Global.g_fm.datalist[i].dataSourceName == "GRAI数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }

            //数据源必须要命名
            DataSource dt = new DataSource();
            dt.dataSourceName = "GRAI数据源";
            dt.dataRows = sncount;
            
            Global.g_fm.sp = ",";
            // Each row holds five comma-separated columns: hex EPC, binary string, Digital Link
            // URI, compressed Digital Link, and GS1 element string.
            dt.dataCols = 5;
            dt.dataConent = new List<string>();
            long sn = 0;
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression rensaRelGS1DigitalLinkCompression = new RensaRelGS1DigitalLinkCompression();
            // Type 1 parses the start value as hex. Other types parse it as decimal with TryParse,
            // which leaves sn at 0 when the text is not a number. Invalid hex input is rejected by
            // the caller before this point.
            switch (numberType)
            {
                case 0:
                    long.TryParse(sn_start, out sn);
                    break;
                case 1:
                    sn = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out sn);
                    break;
            }

            //根据序列号等信息生成对应格式的GRAI数据源
            for (int i = 0; i < dt.dataRows; i++)
            {
            
                string SerialNumber = serial;
                switch (numberType)
                {
                    case 0:
                        // Appends the counter zero-padded to snlength after the fixed serial
                        // prefix. With serial "A", start "0099", width 4 and step 1, rows read
                        // "A0099", "A0100", and so on. In hex mode, 255 becomes "00FF".
                        SerialNumber += sn.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        SerialNumber += Convert.ToString(sn, 16).ToUpper().PadLeft( snlength, '0');
                        break;
                    default:
                        SerialNumber += sn.ToString().PadLeft(snlength, '0');
                        break;
                }
               

                if (addOrDec == 0)
                { sn += step; }
                else
                { sn -= step; }
                
                string content = "";
                BitArray binaryGRAI;

                string GRAI4FilterHrl = "";
                string Grai4BinaryStr = "";
                // The serial is encoded to GRAI-170 binary and decoded back to text. Field 4 of
                // the colon-separated result is then split on '.' into company prefix, asset type
                // and serial.
                binaryGRAI = rensaRelBinaryEncoding.GRAI170ToBinary(Prefix, Item, 
                    SerialNumber,
                    (GRAIFilterValue)filter);

                byte[] toBytes = RensaRelCommon.BitArray2Bytes(binaryGRAI);

                string hexGRAI = rensaRelBinaryDecoding.DeCodingGRAI170(toBytes);
                string[] hexGraiArray = hexGRAI.Split(':')[4].Split('.');
                string companyPrefix = hexGraiArray[0];
                string basecode = hexGraiArray[1];
                // The GS1 mod-10 check digit is computed over the 12 digits of company prefix plus
                // asset type.
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((companyPrefix + basecode).ToCharArray()).ToString();
                string val = hexGraiArray[2];
                // A leading "0" pads the 13-digit GRAI to the 14 digits of AI 8003, and the
                // decoded serial follows directly.
                GRAI4FilterHrl = "https://id.gs1.org/8003/0" + companyPrefix + basecode + checkNum + val;

                Grai4BinaryStr = RensaRelCommon.BitArray2BinaryString(binaryGRAI);
                content = RensaRelCommon.BitArray2HexString(binaryGRAI);
                content = content + Global.g_fm.sp + Grai4BinaryStr;

                content = content + Global.g_fm.sp + GRAI4FilterHrl;
                content = content + Global.g_fm.sp + rensaRelGS1DigitalLinkCompression.Compression(GRAI4FilterHrl, GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, CompressionType.Fully);
                // The element string uses the Prefix and Item as typed rather than the decoded
                // values, with the serial under AI 21.
                content = content + Global.g_fm.sp + "(8003)0" + Prefix + Item + checkNum + "(21)" + SerialNumber;

                Global.g_fm.contentList.Add(content);

                // contentList was cleared above, so index i is the row just added.
                dt.dataConent.Add(Global.g_fm.contentList[i]);

            }

            dt.sp = Global.g_fm.sp;

            Global.g_fm.datalist.Add(dt);

            Global.g_fm.loadDataTree();

            MessageBox.Show("GRAI数据源已生成完毕，请到可变数据设置对应字段");
        }

        /// <summary>
        /// Clears Global.datalist, the list the radio-button handler reads, and rebuilds the data
        /// tree.
        /// </summary>
        private void clearData()
        {
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }
        private void crownButton4_Click_1(object sender, EventArgs e)
        {

            // Company prefix plus asset type must be exactly 12 digits, and the serial prefix plus
            // start value may total at most 16 characters.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text)||((crownTextBox4.Text + crownTextBox5.Text).Length!= 12)
                ||(crownTextBox7.Text.Length+crownTextBox15.Text.Length>16))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Asset Type、Serial 是否符合GS1规范");
                return;
            }
            long hexStart;
            // In hex mode, a non-empty start value must parse as hexadecimal.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Asset Type、Serial 是否符合GS1规范");
                return;
            }
            clearData();

            //先清空前面的数据源
            bool Toggle = false;
            string Prefix = crownTextBox4.Text;
            int indicat = crownComboBox6.SelectedIndex;
            string Item = crownTextBox5.Text;
            string checkNum = "0";
            string serial = crownTextBox7.Text;
            EncodingIndicator encodingIndicator = EncodingIndicator.VariableLength7bitASCII;
            bool isPlusPlus = false;
            string hostname = "";
            HostNameEncodingIndicator hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
            int filter = crownComboBox7.SelectedIndex;
            string sn_start = crownTextBox15.Text;
            // The width of the start text becomes the padding width, so leading zeros typed in the
            // start value are kept on every row.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;

            int addOrDec = 0;
            // If both check boxes are ticked, decrement wins because it is tested last.
            if (crownCheckBox3.Checked)
            {
                addOrDec = 0; //Add
            }
            if (crownCheckBox4.Checked)
            {
                addOrDec = 1; //Decrement
            }
            int numberType = crownComboBox12.SelectedIndex;

             int step=(int)crownNumeric10.Value;
            setDatabase(filter, indicat, Prefix, Item, checkNum, serial, Toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, numberType, addOrDec, step);

            // Toggling the radio button off and on forces crownRadioButton2_CheckedChanged to run
            // again, which reloads the data-source and field lists.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;

            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// If the token check fails, the dialog closes.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Runs only when the button becomes checked.
            if (!crownRadioButton2.Checked)
                return;
            // A failed token check shows a message and the WX dialog, then closes this form.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
                WX weixin = new WX();
                weixin.ShowDialog();
                this.Close();
                return;
            }
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Show();
            crownGroupBox1.Show();
            crownGroupBox8.Show();
            // Showing variable mode resets the number type to its first entry.
            crownComboBox12.SelectedIndex = 0;
            if (crownRadioButton2.Checked)
            {
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();
            }

            if (Global.datalist.Count == 0
                && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
            }

            crownComboBox4.Items.Clear(); ;
            crownComboBox5.Items.Clear();

            if (Global.datalist.Count == 0)
                return;
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }

            // Field entries are built from the column count of the first data source only.
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }

            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
                return;
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;


            // gbcl switches to variable data only when both lists have at least one entry.
            gbcl.IsVar = true;

        }
    

    /// <summary>
    /// Fixed-content mode makes crownTextBox3 editable, hides the variable-data group and turns off
    /// gbcl.IsVar.
    /// </summary>
    private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
    {
        if (crownRadioButton1.Checked)
        {
            crownRadioButton2.Checked = false;
            crownTextBox3.ReadOnly = false;
            crownGroupBox1.Show();
            crownTextBox3.Show();
            this.crownGroupBox8.Hide();
            gbcl.IsVar = false;




        }

    }

    /// <summary>
    /// Disposes the designer components only on an explicit dispose, then lets the base form
    /// release its own resources.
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
