/*
 * Runs an RFID reader from a form and builds a batch of SSCC-96 rows for variable-data printing.
 * Each reader button opens the serial connection using application config settings, runs one
 * command through Global.g_fm.reader18 (read reader details, inventory EPC or TID, write EPC, kill
 * tag) and then closes the connection. Tag data that is read back goes into text boxes, and the
 * change handler of crownTextBox9 copies it into the gbcl preview. The generator checks the GS1
 * inputs, counts a serial up or down, encodes and decodes each SSCC-96, and stores five
 * comma-separated fields per row as a data source in Global.g_fm.datalist. It then re-checks the
 * variable-data radio button so the data source and field lists reload.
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
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using ZXing;
using System.Dynamic;

namespace BarCode
{
    public partial class RfidControlSSCC96 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Keeps attr1 and the gbcl preview in step with the EPC text. Inventory(false) sets
        /// crownTextBox9.Text, which fires this handler, so an EPC read from a tag reaches the
        /// preview. PropertyChange passes the attributes to gbcl, and Invalidate makes it repaint.
        /// </summary>
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            this.attr1.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
            return;
        }
        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turns a hex string into bytes, two characters per byte, after removing spaces; "12 34
        /// AB" gives {0x12, 0x34, 0xAB}. With an odd length, the last Substring throws
        /// ArgumentOutOfRangeException, and a non-hex pair throws FormatException. WriteEpc and
        /// DestroyTag catch both, since the first is an ArgumentException.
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
        /// Asks the reader for its version, address, type, protocol bits, frequency range, power
        /// and scan time, and shows them in the Edit_ fields. It needs an open connection, which
        /// crownButton12_Click provides through Open. The result code is kept in fCmdRet.
        /// </summary>
        private bool GetReaderInfomation()
        {
            int band;
            byte[] Version = new byte[2];
            byte TrType = 0;
            byte m = 0;
            byte minFreq = 0;
            byte maxFreq = 0;
            byte powerdBm = 0;
            byte ScanTime = 0;

            // All fields are blanked first, so a failed command leaves them empty rather than
            // showing values from an earlier read.
            this.Edit_Version.Text = "";
            this.Edit_ComAdr.Text = "";
            this.Edit_scantime.Text = "";
            this.Edit_Type.Text = "";
            this.ISO180006B.Checked = false;
            this.EPCC1G2.Checked = false;
            this.Edit_powerdBm.Text = "";
            this.Edit_dminfre.Text = "";
            this.Edit_dmaxfre.Text = "";

            // fComAdr is passed by ref and receives the reader's address, which Edit_ComAdr then
            // displays.
            this.fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref this.fComAdr, Version, ref TrType, ref m, ref minFreq, ref maxFreq, ref powerdBm, ref ScanTime);
            if (this.fCmdRet == 0)
            {
                // Each version byte is shown as two decimal digits; Version {3, 7} is shown as
                // "03.07".
                this.Edit_Version.Text = Convert.ToString(Version[0], 10).PadLeft(2, '0') + "."
                                      + Convert.ToString(Version[1], 10).PadLeft(2, '0');
                // The address is shown in hex, so 255 appears as "ff".
                this.Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                this.Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
                this.Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');
                // The two frequency bytes carry the band in their top two bits and a channel index
                // in their low six. The top bits of minFreq become bits 3–2 of band, and the top
                // bits of maxFreq become bits 1–0. Example: minFreq 0x40 and maxFreq 0x00 give
                // band 4. minFreq 0x00 and maxFreq 0x45 give band 1.
                band = Convert.ToByte(((minFreq & 192) >> 4) | (maxFreq >> 6));
                // Each band has its own base frequency and step in MHz. The low six bits of the
                // variable named maxFreq set the lower limit, and those of minFreq set the upper
                // limit. With band 0, maxFreq 0x00 and minFreq 0x3E (62), the range is 902.6 to
                // 902.6 + 62 × 0.4 = 927.4 MHz. A band above 4 matches no case and leaves fdminfre
                // and fdmaxfre at their previous values.
                switch (band)
                {
                    case 0:
                        this.fdminfre = 902.6 + ((maxFreq & 0x3f) * 0.4);
                        this.fdmaxfre = 902.6 + ((minFreq & 0x3f) * 0.4);
                        break;
                    case 1:
                        this.fdminfre = 920.125 + ((maxFreq & 0x3f) * 0.25);
                        this.fdmaxfre = 920.125 + ((minFreq & 0x3f) * 0.25);
                        break;
                    case 2:
                        this.fdminfre = 902.75 + ((maxFreq & 0x3f) * 0.5);
                        this.fdmaxfre = 902.75 + ((minFreq & 0x3f) * 0.5);
                        break;
                    case 3:
                        this.fdminfre = 917.1 + ((maxFreq & 0x3f) * 0.2);
                        this.fdmaxfre = 917.1 + ((minFreq & 0x3f) * 0.2);
                        break;
                    case 4:
                        this.fdminfre = 865.1 + ((maxFreq & 0x3f) * 0.2);
                        this.fdmaxfre = 865.1 + ((minFreq & 0x3f) * 0.2);
                        break;
                }
                this.Edit_dminfre.Text = Convert.ToString(this.fdminfre) + "MHz";
                this.Edit_dmaxfre.Text = Convert.ToString(this.fdmaxfre) + "MHz";

                // Only type codes 0x03, 0x06 and 0x09 get a name; any other code leaves Edit_Type
                // blank.
                if (TrType == 0x03) //UHFReader09
                {
                    this.Edit_Type.Text = "UHFReader09";
                }
                if (TrType == 0x06)   //UHFReader18
                {
                    this.Edit_Type.Text = "UHFReader18";
                }
                if (TrType == 0x09)   //UHFReader18
                {
                    this.Edit_Type.Text = "UHFReader18";
                }
                // A single bit (0x2) of m sets both protocol checkboxes together.
                if ((m & 0x2) == 0x2)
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
            return true;

        }

        /// <summary>
        /// Reads the connection settings from appSettings and opens the reader with them. Several
        /// keys are read but not passed to OpenReader. The result is true only when OpenReader
        /// returns true.
        /// </summary>
        private bool Open()
        {
            int comport = 1;
            int baud = 0;
            byte adr = 255;

            string RfidComPorts = ConfigurationManager.AppSettings["RfidComPorts"];
            string RfidIP = ConfigurationManager.AppSettings["RfidIP"];
            string RfidPort = ConfigurationManager.AppSettings["RfidPort"];
            string RfidAddr = ConfigurationManager.AppSettings["RfidAddr"];
            string RfidComBauds = ConfigurationManager.AppSettings["RfidComBauds"];
            string RfidDb = ConfigurationManager.AppSettings["RfidDb"];
            string IsRfidAuto = ConfigurationManager.AppSettings["IsRfidAuto"];


            try
            {
                // "COM3" or "COM3:" becomes port 3. Any parse failure is swallowed, and later
                // values keep their defaults. If RfidComBauds is not a number, baud stays 0 and
                // the address stays 255.
                comport = Convert.ToInt32(RfidComPorts.Replace("COM", "").Replace(":", ""));
                baud = Convert.ToInt32(RfidComBauds);
                // Configured baud indexes of 3 or more are shifted up by 2 before they reach
                // OpenReader; for example, 3 becomes 5.
                if (baud >= 3) baud += 2;
                adr = Convert.ToByte(RfidAddr);
            }
            catch { }

            if (this.OpenReader(comport, baud, adr) == true)
            {
                byte VersionInfo = 0;
                byte[] Version = new byte[2];
                byte TrType = 0;
                byte dmaxfre = 0;
                byte dminfre = 0;
                byte powerdBm = 0;
                byte ScanTime = 0;
                byte extra = 0;

                Global.g_fm.reader18.GetReaderInformation(ref VersionInfo, Version, ref TrType, ref dmaxfre, ref dminfre,
                         ref powerdBm, ref ScanTime, ref extra);

                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Opens the reader and shows a wait cursor while doing so. When Global.PrinterPorts is
        /// empty, it opens with port 0 and baud 0 and ignores comport and Baud. Otherwise it opens
        /// with the given port, address and baud byte. It returns false only in the two
        /// communication-error branches. It returns true when the driver reports 0x35, which is
        /// shown as the port already being open, and it also returns true on every path that
        /// reaches the end.
        /// </summary>
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int openResult;

            byte nOpenComIfErr = 0;
            openResult = 30;
            byte baud;
            int openedPort = -1;
            this.Cursor = Cursors.WaitCursor;
            string printerPorts = Global.PrinterPorts;
            try
            {
                if (Global.PrinterPorts == "")
                {
                    baud = Convert.ToByte(Baud);
                    if (baud > 2)
                    {
                        baud = Convert.ToByte(baud + 2);
                    }
                    openResult = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    openedPort = comport;
                    if ((openResult == 0) && (((nOpenComIfErr == 0x35) || (nOpenComIfErr == 0x30))))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }


                }
                else
                {
                    printerPorts = printerPorts.Trim();
                    openedPort = comport;
                    openResult = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (Byte)Baud);
                    if (openResult == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    if (openResult == 0)
                    {
                        if ((nOpenComIfErr == 0x35) || (nOpenComIfErr == 0x30))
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
                // The finally block restores the normal cursor even if a conversion or driver call
                // throws.
                this.Cursor = Cursors.Default;
            }
            if (((openedPort == -1) && (openResult == 0x30)))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if (((((openedPort != -1) && (openResult != 0x35)) && (openResult != 0x30)) && (nOpenComIfErr == 0) && (printerPorts != "")))
            {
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
        /// Runs one Gen2 inventory. With IsTID set, AdrTID 1 and MaskLen 6 are passed so that tag
        /// TIDs are read into crownTextBox2 and gbcl.RfidId. Otherwise EPCs go to crownTextBox9 and
        /// gbcl.RfidContent. The driver fills epc, and CardNum says how many entries to read.
        /// </summary>
        private void Inventory(bool IsTID)
        {
            int i;
            int CardNum = 0;
            int Totallen = 0;
            byte EPClen, MaskLen;

            byte AdrTID;

            List<string> epc = new List<string>();

            EPClen = 0;
            MaskLen = 0;
            AdrTID = 0;
            if (IsTID)
            {
                AdrTID = 1;
                MaskLen = 6;
            }

            byte readerFlag = 1;

            int result = Global.g_fm.reader18.Inventory_G2(ref readerFlag, EPClen, MaskLen, AdrTID, epc, ref Totallen, ref CardNum);
            // These return codes all count as an inventory that may have found tags. Any other
            // code leaves the fields unchanged.
            if ((result == 1) | (result == 2) | (result == 3) | (result == 4)
                | (result == 0xFB) | (result == 0x30))
            {
                if (CardNum == 0)
                {
                    return;
                }

                // Each tag found overwrites the same field, so only the last tag remains shown
                // when several answer.
                for (i = 0; i < CardNum; i++)
                {
                    if (IsTID)
                    {
                        this.gbcl.RfidId = epc[i];
                        this.crownTextBox2.Text = this.gbcl.RfidId;
                    }
                    else
                    {
                        this.gbcl.RfidContent = epc[i];
                        this.crownTextBox9.Text = this.gbcl.RfidContent;
                    }
                }
                epc.Clear();
            }
            return;
        }

        /// <summary>
        /// Writes a new EPC using an access password. Both are hex strings. The password must have
        /// at least 8 characters, and the EPC must be whole 16-bit words, that is, a multiple of 4
        /// hex characters. Invalid input shows a message and returns false without contacting the
        /// reader. True means the driver returned 0.
        /// </summary>
        private bool WriteEpc(string epc, string pwd)
        {
            epc = RensaRelCommon.HexStringFixWord(epc);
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
            // Writelen is the EPC length in bytes; "12345678" has 8 characters and gives 4.
            byte Writelen = Convert.ToByte((epc.Length / 2));
            byte WordPtr = Convert.ToByte((epc.Length / 4));
            byte[] WriteEPC = new byte[Writelen];
            try
            {
                WriteEPC = HexStringToByteArray(epc);
                // The parsed password is stored in the fPassWord field, which DestroyTag also
                // overwrites.
                fPassWord = HexStringToByteArray(pwd);
            }
            catch (System.FormatException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
            // ferrorcode receives the tag's error code from the driver. Only fCmdRet decides
            // success.
            this.fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref this.fComAdr, fPassWord, WriteEPC, Writelen, ref this.ferrorcode);
            if (this.fCmdRet == 0)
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
        /// Permanently kills a tag after the user confirms. Cancel returns false before any input
        /// is checked. The kill password must be exactly 8 hex characters. Maskadr and MaskLen are
        /// reset to 0 first and passed to KillTag_G2 with the EPC bytes.
        /// </summary>
        private bool DestroyTag(string epc, string pwd)
        {
            Maskadr = 0;
            MaskLen = 0;

            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }

            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }


            byte Writelen = Convert.ToByte((epc.Length / 4));
            byte WordPtr = Convert.ToByte((epc.Length / 2));
            byte[] WriteEPC = new byte[Writelen];
            try
            {
                WriteEPC = HexStringToByteArray(epc);
                fPassWord = HexStringToByteArray(pwd);
            }
            catch (System.FormatException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
            this.fCmdRet = Global.g_fm.reader18.KillTag_G2(ref this.fComAdr, WriteEPC, Writelen, fPassWord, Maskadr, MaskLen, ref this.ferrorcode);

            if (this.fCmdRet == 0)
            {
                return true;
            }
            return false;
        }





        /// <summary>
        /// Opens the reader, writes the EPC from crownTextBox9 with the password from
        /// crownTextBox6, reports the outcome and closes. The outcome of Open is not checked, so
        /// WriteEpc runs even if opening failed. The reader buttons below follow the same open,
        /// act, close pattern, so no connection stays open between clicks.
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

            fClose();
        }

        /// <summary>
        /// Shows the reader details in the Edit_ fields.
        /// </summary>
        private void crownButton12_Click(object sender, EventArgs e)
        {
            Open();
            this.GetReaderInfomation();
            fClose();
        }

        /// <summary>
        /// Reads EPCs into crownTextBox9, which updates the preview through its change handler.
        /// </summary>
        private void crownButton7_Click(object sender, EventArgs e)
        {
            Open();
            this.Inventory(false);
            fClose();
        }

        /// <summary>
        /// Reads TIDs into crownTextBox2 and gbcl.RfidId.
        /// </summary>
        private void crownButton11_Click(object sender, EventArgs e)
        {
            Open();
            this.Inventory(true);
            fClose();
        }

        /// <summary>
        /// Kills the tag whose EPC is in crownTextBox9, using the password from crownTextBox1.
        /// </summary>
        private void crownButton8_Click(object sender, EventArgs e)
        {
            Open();
            if (this.DestroyTag(crownTextBox9.Text, crownTextBox1.Text))
            {
                MessageBox.Show("标签已销毁");
            }
            else
            {
                MessageBox.Show("销毁失败");
            }
            fClose();
        }

        /// <summary>
        /// Builds the "SSCC数据源" data source with sncount rows. Each row has five comma-separated
        /// fields: the SSCC-96 hex, its bit string, the GS1 Digital Link URL, the compressed link,
        /// and the "(00)" element string. It replaces the first earlier source with that name.
        /// Several parameters are accepted but unused, and checkNum is overwritten for each row.
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int stepping)
        {
            // A zero or negative pad length or row count is refused before any existing data is
            // touched.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            Global.g_fm.contentList.Clear();
            // Only the first source with this name is removed, because of the break.
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "SSCC数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }
            BarCode.melteRia.DataSource ds = new BarCode.melteRia.DataSource();
            ds.dataSourceName = "SSCC数据源";
            ds.dataRows = sncount;
            Global.g_fm.sp = ",";
            // dataCols must match the five fields appended to final in the loop below.
            ds.dataCols = 5;
            ds.dataConent = new List<string>();

            long sn_start_int = 0;

            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();

            RensaRelGS1DigitalLinkCompression _link = new RensaRelGS1DigitalLinkCompression();
            switch (numberType)
            {
                case 0:
                    // A decimal start that fails to parse starts from 0. A bad hex start is
                    // refused by crownButton4_Click_1.
                    long.TryParse(sn_start, out sn_start_int);
                    break;
                case 1:
                    // Hex mode uses long.Parse, which throws on bad input. crownButton4_Click_1
                    // checks the hex start before calling this method.
                    sn_start_int = long.Parse(sn_start, NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out sn_start_int);
                    break;
            }
            BitArray _sscc96 = null;
            for (int i = 0; i < ds.dataRows; i++)
            {
                // The serial is Item followed by the counter padded to snlength. With Item
                // "12345", start "0007" and decimal mode, the serial is "123450007". Stepping by 1
                // makes the next one "123450008". In hex mode, a start of "00FF" is 255, and the
                // step after it gives "0100".
                var _serial = Item;
                switch (numberType)
                {
                    case 0:
                        _serial += (sn_start_int).ToString().PadLeft(snlength,'0');
                        break;
                    case 1:
                        _serial += Convert.ToString(sn_start_int, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        _serial += (sn_start_int).ToString().PadLeft(snlength, '0');
                        break;
                }

                // addOrDec 0 counts up by stepping, and any other value counts down.
                if (addOrDec == 0)
                {
                    sn_start_int += stepping;
                }
                else
                {
                    sn_start_int -= stepping;
                }
                string final = "";
                // The serial is passed in both serial positions, with the indicator digit as a
                // string and the filter index cast to SSCCFilterValue.
                _sscc96 = rensaRelBinaryEncoding.SSCC96ToBinary(Prefix, _serial,
                    indicat.ToString(), _serial,
                    (SSCCFilterValue)filter);//编码起始序列号

                // The encoded bits are decoded again so the company prefix and serial reference
                // can be taken from the decoder's text. Field 4 of the colon split holds them,
                // separated by a dot.
                byte[] gs1Bytes = RensaRelCommon.BitArray2Bytes(_sscc96);
                string decodeStr = rensaRelBinaryDecoding.DeCodingSSCC96(gs1Bytes);
                string companyPrefix = decodeStr.Split(':')[4].Split('.')[0];
                string serialReference = decodeStr.Split(':')[4].Split('.')[1];

                // The serial reference starts with the indicator digit, which is moved to the
                // front of the GS1 key. "1234567" gives indicator "1" and reference "234567". A
                // one-character reference leaves the reference empty.
                string indicator = serialReference.Substring(0, 1);
                if (serialReference.Length > 1)
                {
                    serialReference = serialReference.Substring(1, serialReference.Length - 1);
                }
                else
                {
                    serialReference = "";
                }
                // The mod-10 check digit is computed over indicator, company prefix and reference.
                // Together they form the 18-digit SSCC used both in the URL and in the "(00)"
                // field.
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((indicator + companyPrefix + serialReference).ToCharArray()).ToString();
                string decodeUrl = "https://id.gs1.org/00/" + indicator + companyPrefix + serialReference + checkNum;
                string bstr = RensaRelCommon.BitArray2BinaryString(_sscc96);
        
                // The field order is hex, binary, URL, compressed URL, then the element string.
                // Each is joined with Global.g_fm.sp, which was set to "," above.
                final = RensaRelCommon.BitArray2HexString(_sscc96);
               
                final += Global.g_fm.sp + bstr;
                    final += Global.g_fm.sp + decodeUrl;
                    final += Global.g_fm.sp + _link.Compression(decodeUrl,
                        drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII,
                        drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
           
                final += Global.g_fm.sp + "(00)" + indicator + companyPrefix + serialReference +  checkNum;

                // contentList and dataRows stay in step, so contentList[i] is the row just added.
                Global.g_fm.contentList.Add(final);
                ds.dataConent.Add(Global.g_fm.contentList[i]);
            }
            ds.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(ds);
            // The data tree reloads so the new source appears there.
            Global.g_fm.loadDataTree();
            MessageBox.Show("SSCC数据源已生成完毕，请到可变数据设置对应字段");
        }

        /// <summary>
        /// Empties Global.datalist and reloads the data tree before a new batch is generated.
        /// </summary>
        private void clearData()
        {
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }

        /// <summary>
        /// Checks the GS1 inputs, collects the generator settings from the form and calls
        /// setDatabase. It then refreshes the variable-data selectors.
        /// </summary>
        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            // The company prefix and item must be all digits, and together with the start serial
            // they must be 16 characters long; for example, 7 + 5 + 4.
            if (RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text)
                && (crownTextBox4.Text + crownTextBox5.Text + crownTextBox15.Text).Length == 16)
            { }
            else
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Serial Reference是否符合GS1规范");
                return;
            }
            long hexStart;
            // In hex mode a non-empty start must parse as hex, so setDatabase's long.Parse cannot
            // throw on it.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Serial Reference是否符合GS1规范");
                return;
            }
            this.clearData();
            bool Toggle = false;
            string Prefix = crownTextBox4.Text;
            int indicat = crownComboBox6.SelectedIndex;
            string Item = crownTextBox5.Text;
            string checkNum = "0";
            string serial = crownTextBox7.Text;
            EncodingIndicator encoding = EncodingIndicator.VariableLength7bitASCII;
            bool isPlusPlus = false;
            string hostname = "";
            HostNameEncodingIndicator hostencoding = HostNameEncodingIndicator.ASCII7BIT;
            int filter = crownComboBox7.SelectedIndex;
            string sn_start = crownTextBox15.Text;
            // The pad width equals the length of the start text, so "0007" keeps four digits as it
            // counts.
            int snLength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int addOrRem = 0;
            // If both checkboxes are checked, crownCheckBox4 wins and the count goes down.
            if (crownCheckBox3.Checked == true)
            {
                addOrRem = 0;
            }
            if (crownCheckBox4.Checked == true)
            {
                addOrRem = 1;
            }
            int numberType = crownComboBox12.SelectedIndex;
            int a = (int)crownNumeric10.Value;
            this.setDatabase(filter, indicat, Prefix, Item, checkNum, serial,
                Toggle, encoding, isPlusPlus, hostname, hostencoding, sn_start, snLength, sncount, numberType, addOrRem, a);

            //在checked事件里启动；
            this.crownRadioButton2.Checked = false;
            // Setting the radio button to false first makes this assignment a real change.
            // CheckedChanged then fires and reloads the data source lists, even if the button was
            // already checked.
            this.crownRadioButton2.Checked = true;

            // The first source and field are selected again after the reload.
            if (this.crownComboBox4.Items.Count > 0 && this.crownComboBox5.Items.Count > 0)
            {
                this.crownComboBox4.SelectedIndex = 0;
                this.crownComboBox5.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Switches the form to variable-data mode after a token check, then fills crownComboBox4
        /// with the data source names and crownComboBox5 with one entry per column of the first
        /// source.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking returns at once, so the false step in crownButton4_Click_1 and
            // crownRadioButton1 does nothing here.
            if (!crownRadioButton2.Checked)
                return;
            // Failing the token check closes the form.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
                WX wx = new WX();
                wx.ShowDialog();
                Close();
                return;
            }

            this.crownTextBox3.ReadOnly = true;
            this.crownTextBox3.Show();
            this.crownGroupBox1.Show();
            this.crownGroupBox8.Show();
            // This resets the numbering type to decimal each time the mode is entered.
            this.crownComboBox12.SelectedIndex = 0;
            if (this.crownRadioButton2.Checked == true)
            {
                this.crownRadioButton1.Checked = false;
                this.crownGroupBox1.Show();
            }

            if (Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
            }
            // The lists are cleared before the empty check, so with no data sources both combo
            // boxes stay empty.
            this.crownComboBox4.Items.Clear();
            this.crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0)
            {
                return;
            }
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }
            // Field names come from the first data source's dataCols alone, whichever source is
            // selected.
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
            {
                return;
            }
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            // IsVar is set only after both lists have entries; it tells gbcl to use variable data.
            this.gbcl.IsVar = true;

        }

        /// <summary>
        /// Switches to fixed-content mode: crownTextBox3 becomes editable, crownGroupBox8 is hidden
        /// and gbcl.IsVar is cleared.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crownRadioButton1.Checked == true)
            {
                this.crownRadioButton2.Checked = false;
                this.crownTextBox3.ReadOnly = false;
                this.crownGroupBox1.Show();
                this.crownTextBox3.Show();
                this.crownGroupBox8.Hide();
                this.gbcl.IsVar = false;
            }
        }

        /// <summary>
        /// Disposes the designer's components container when called from Dispose, then lets the
        /// base form release the rest.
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
