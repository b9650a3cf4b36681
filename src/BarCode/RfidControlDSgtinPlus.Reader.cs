/*
 * Drives a UHF RFID reader on a serial port through Global.g_fm.reader18, and builds DSGTIN+ or
 * DSGTIN++ serialized rows as a variable data source for the label. Each reader button calls Open,
 * then a single operation (read tags, write an EPC, kill a tag, query reader info), then fClose,
 * so the port is released after every action. The reader operations share the fields fComAdr,
 * fPassWord, fCmdRet and ferrorcode. For generation, crownButton4_Click_1 checks the form inputs,
 * calls clearData, and passes the values to setDatabase. setDatabase encodes each serial,
 * registers the data source, and then the radio button refreshes the field pickers. Text entered
 * in crownTextBox9 is mirrored into the gbcl preview.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Windows.Forms;
using BarCode.melteRia;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ZintNet;

namespace BarCode
{
    public partial class RfidControlDSgtinPlus : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Keeps the attribute object and the preview control in sync with the EPC text box, then
        /// repaints. Inventory(false) assigns this box, so a tag read also updates the preview
        /// through this handler.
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

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Builds the YYMMDD text used as the date element: the last two digits of the year,
            // then the month and the day, each zero-padded to two digits (month 4 becomes "04").
            crownTextBox11.Text = dateTimePicker1.Value.Year.ToString().Substring(2, 2) + dateTimePicker1.Value.Month.ToString("00") + dateTimePicker1.Value.Day.ToString("00");
        }

        /// <summary>
        /// Turns a hex string into bytes two characters at a time after removing spaces, so "AB 12"
        /// gives {0xAB, 0x12}. A non-hex pair throws FormatException. An odd length makes the last
        /// Substring(i, 2) throw ArgumentOutOfRangeException, which derives from ArgumentException.
        /// Both exceptions are caught by WriteEpc and DestroyTag.
        /// </summary>
        byte[] HexStringToByteArray(String s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        /// <summary>
        /// Queries the reader and fills the info fields. Every field is cleared first, so a failed
        /// call leaves them blank. The method returns true whatever the result code.
        /// </summary>
        private bool GetReaderInfomation()
        {
            byte Param = 0x00;
            byte[] VersionInfo = new byte[2] { 0x00, 0x00 };
            byte ReaderType = 0x00;
            byte TrType = 0x00;
            byte dmaxfre = 0;
            byte dminfre = 0;
            byte powerdBm = 0;
            byte ScanTime = 0x00;
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";
            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr,
                                            VersionInfo,
                                            ref ReaderType,
                                            ref TrType,
                                            ref dmaxfre,
                                            ref dminfre,
                                            ref powerdBm,
                                            ref ScanTime);

            if (fCmdRet == 0)
            {
                // The two version bytes are shown as zero-padded decimals, so {1, 5} becomes
                // "01.05". The reader address is shown in hex.
                Edit_Version.Text = Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + "." + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');
                // The top two bits of each frequency byte select the band formula: bits 7-6 of
                // dmaxfre become bits 3-2 of Param, and bits 7-6 of dminfre become bits 1-0. The
                // low six bits are the channel index. For example, dmaxfre 0x45 and dminfre 0x05
                // give Param 4, so the maximum is 865.1 + 5 * 0.2 = 866.1 MHz.
                Param = Convert.ToByte(((dmaxfre & 0xc0) >> 4) | (dminfre >> 6));
                // Only Param values 0 to 4 have a formula. Any other value leaves fdminfre and
                // fdmaxfre at their previous values, and those are what get displayed.
                switch (Param)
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
                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";
                if (ReaderType == 0x03)
                {
                    Edit_Type.Text = "";
                }
                if (ReaderType == 0x06)
                {
                    Edit_Type.Text = "";
                }
                if (ReaderType == 0x09)
                {
                    Edit_Type.Text = "UHFReader18";
                }
                // Bit 1 of TrType sets both protocol checkboxes together. When the bit is clear,
                // both are unchecked.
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

        /// <summary>
        /// Reads the reader settings from app.config, converts them, and opens the reader. The
        /// optional information query after opening has its result discarded.
        /// </summary>
        private bool Open()
        {
            string PortName = ConfigurationManager.AppSettings["RfidComPorts"];
            string RfidIP = ConfigurationManager.AppSettings["RfidIP"];
            string RfidPort = ConfigurationManager.AppSettings["RfidPort"];
            string AddrStr = ConfigurationManager.AppSettings["RfidAddr"];
            string BaudStr = ConfigurationManager.AppSettings["RfidComBauds"];
            string Interface = ConfigurationManager.AppSettings["RfidDb"];
            string IsRfidAuto = ConfigurationManager.AppSettings["IsRfidAuto"];
            int iPortIndex = 1;
            int iBaudIndex = 0;
            byte Addr = 0xFF;
            try
            {
                // The port text such as "COM3:" is reduced to its number by removing "COM" and
                // ":". If any conversion throws, the empty catch keeps the values parsed so far,
                // and the rest stay at their defaults (port 1, baud index 0, address 0xFF).
                iPortIndex = Convert.ToInt32(PortName.Replace("COM", "").Replace(":", ""));
                iBaudIndex = Convert.ToInt32(BaudStr);
                // Baud indexes of 3 and above are shifted by two, so a configured 3 is passed on
                // as 5.
                if (iBaudIndex >= 3)
                {
                    iBaudIndex += 2;
                }
                Addr = Convert.ToByte(AddrStr);
            }
            catch
            {
            }
            if (OpenReader(iPortIndex, iBaudIndex, Addr))
            {
                byte Param = 0x00;
                byte[] VersionInfo = new byte[2] { 0x00, 0x00 };
                byte ReaderType = 0x00;
                byte TrType = 0x00;
                byte dmaxfre = 0;
                byte dminfre = 0;
                byte powerdBm = 0;
                byte ScanTime = 0x00;
                Global.g_fm.reader18.GetReaderInformation(ref Param,
                                VersionInfo,
                                ref ReaderType,
                                ref TrType,
                                ref dmaxfre,
                                ref dminfre,
                                ref powerdBm,
                                ref ScanTime);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the serial link. The path depends on whether Global.PrinterPorts is empty: if
        /// empty, OpenByCom gets port 0 and baud 0; otherwise it gets the given port and baud. The
        /// wait cursor is restored in the finally block on every path, including the early returns.
        /// </summary>
        bool OpenReader(int comport, int Baud, byte Addr)
        {
            int fOpenComIndex;
            byte Parameter = 0x00;
            fOpenComIndex = 30;
            byte fReaderType;  //候读器类型
            int fOpenPort = -1;
            Cursor = Cursors.WaitCursor;
            string PrinterPorts = Global.PrinterPorts;
            try
            {
                if (Global.PrinterPorts == "")
                {
                    fReaderType = Convert.ToByte(Baud);
                    if (fReaderType > 2)
                    {
                        fReaderType = Convert.ToByte(fReaderType + 2);
                    }
                    fOpenComIndex = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    fOpenPort = comport;
                    if (fOpenComIndex == 0 && (Parameter == 0x35 || Parameter == 0x30))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {
                    PrinterPorts = PrinterPorts.Trim();
                    fOpenPort = comport;
                    fOpenComIndex = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    // A result of 0x35 shows a port-already-open message and returns true at once,
                    // skipping the checks below.
                    if (fOpenComIndex == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    if (fOpenComIndex == 0)
                    {
                        if (Parameter == 0x35 || Parameter == 0x30)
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
                Cursor = Cursors.Default;
            }
            if (fOpenPort == -1 && fOpenComIndex == 0x30)
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            // When a port was chosen and the open code is neither 0x35 nor 0x30, the port number
            // is read out of PrinterPorts by dropping the first three and the last character.
            // "COM12:" has length 6, so Substring(3, 2) gives 12, which is stored in the local
            // comport.
            if (fOpenPort != -1 && fOpenComIndex != 0x35 && fOpenComIndex != 0x30 && Parameter == 0 & (PrinterPorts != ""))
            {
                int.TryParse(PrinterPorts.Length > 4 ? PrinterPorts.Substring(3, PrinterPorts.Length - 4) : "", out comport);
            }
            return true;
        }

        /// <summary>
        /// Closes the serial link opened by OpenReader. Every button handler calls it last.
        /// </summary>
        bool fClose()
        {
            Global.g_fm.reader18.CloseByCom();
            return true;
        }

        /// <summary>
        /// Runs one Gen2 inventory and copies the result into a text box: the TID box when IsTID is
        /// true, the EPC box when it is false. TID mode passes flag 1 and a length of 6 to
        /// Inventory_G2.
        /// </summary>
        void Inventory(bool IsTID)
        {
            int TagNum;
            int CardNum = 0;
            byte ComAdr = 01;
            byte AdrTID = 00;
            byte LenTID = 00;
            byte TIDFlag = 00;
            byte[] Data = new byte[5000];
            LenTID = 0x00;
            TagNum = 0;
            if (IsTID)
            {
                TIDFlag = 0x01;
                LenTID = 0x06;
            }
            List<string> EPC = new List<string>();
            int CmdRet = Global.g_fm.reader18.Inventory_G2(ref ComAdr, AdrTID, LenTID, TIDFlag, EPC, ref TagNum, ref CardNum);

            // Result codes 1-4, 0xFB and 0x30 are all treated as a finished inventory whose tag
            // list can be read. Any other code returns without touching the UI.
            if ((CmdRet == 1) | (CmdRet == 2) | (CmdRet == 3) | (CmdRet == 4) | (CmdRet == 0xFB) | (CmdRet == 0x30))
            {
                if (CardNum == 0)
                {
                    return;
                }
                // All tags go into the same text box, so when several answer, each overwrites the
                // one before and the last tag is what remains shown.
                for (int i = 0; i < CardNum; i++)
                {
                    if (IsTID)
                    {
                        gbcl.RfidId = EPC[i];
                        crownTextBox2.Text = gbcl.RfidId;
                    }
                    else
                    {
                        gbcl.RfidContent = EPC[i];
                        crownTextBox9.Text = gbcl.RfidContent;
                    }
                }
                EPC.Clear();
            }
        }

        /// <summary>
        /// Writes a new EPC to the tag in the field after checking its input. The access password
        /// must have at least 8 characters. The EPC must be a whole number of 16-bit words, that
        /// is, a multiple of 4 hex characters.
        /// </summary>
        bool WriteEpc(string epc, string pwd)
        {
            epc = RensaRelCommon.HexStringFixWord(epc);
            int count = 0;
            byte[] DataArr = new byte[100];
            if (pwd.Length <8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            if ((epc.Length % 4) != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }

            // For "12345678", WriteLen is 4 bytes and WriteCount is 2 words. Only the byte length
            // is passed to WriteEPC_G2.
            byte WriteLen = Convert.ToByte(epc.Length / 2);
            byte WriteCount = Convert.ToByte(epc.Length / 4);
            byte[] WriteData = new byte[WriteLen];

            try
            {
                WriteData = HexStringToByteArray(epc);
                // The parsed password is stored in the shared fPassWord field, which DestroyTag
                // also overwrites.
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

            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, WriteData, WriteLen, ref ferrorcode);

            if (fCmdRet == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        bool SetPassword()
        {
            return true;
        }

        bool SetEAS()
        {
            return true;
        }

        /// <summary>
        /// Kills a tag after the user confirms in a dialog. The mask address and length are reset
        /// to 0 before the call. The kill password must be exactly 8 hex characters, that is, 4
        /// bytes.
        /// </summary>
        bool DestroyTag(string epc, string pwd)
        {
            Maskadr = 0;
            MaskLen = 0;
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)//销毁提示
            {
                return false;
            }
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            // KillTag_G2 receives the EPC length in words (hex length / 4), whereas WriteEPC_G2
            // receives bytes.
            byte WriteCount = Convert.ToByte(epc.Length / 4);
            byte WriteLen = Convert.ToByte(epc.Length / 2);
            byte[] WriteData = new byte[WriteCount];
            try
            {
                WriteData = HexStringToByteArray(epc);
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

            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, WriteData, WriteCount, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the EPC typed in crownTextBox9, using crownTextBox6 as the access password, and
        /// reports the result in a message box.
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

        private void crownButton7_Click(object sender, EventArgs e)
        {
            // Reads the EPC of the tags in range into crownTextBox9.
            Open();
            Inventory(false);
            fClose();
        }

        private void crownButton11_Click(object sender, EventArgs e)
        {
            // Reads the TID of the tags in range into crownTextBox2.
            Open();
            Inventory(true);
            fClose();
        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
            Open();
            // Kills the tag using the EPC in crownTextBox9 and the password in crownTextBox1.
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
        /// Checking the box switches to DSGTIN++ input: the hostname box and its encoding combo
        /// become editable, and crownComboBox1 moves to entry 42. Unchecking reverts them and
        /// selects entry 26.
        /// </summary>
        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox2.Checked)
            {
                crownTextBox13.ReadOnly = false;
                crownComboBox12.Enabled = true;
                crownComboBox1.SelectedIndex = 42;
            }
            else
            {
                crownTextBox13.ReadOnly = true;
                crownComboBox12.Enabled = false;
                crownComboBox1.SelectedIndex = 26;
            }
        }

        /// <summary>
        /// Generates sncount rows and registers them as the data source named "DSGTIN数据源". Any
        /// earlier source with that name is removed first, so only one exists after a run. Each row
        /// holds five comma-separated fields: the EPC hex, the EPC bit string, the GS1 Digital Link
        /// URI, its compressed form, and the GS1 element string.
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, EncodingIndicator encodingIndicator, bool isPlusPlus, DateTypeIndicator dateTypeIndicator, string yymmdd, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {

            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // contentList is cleared before the loop, so index i in the loop matches the row just
            // added.
            Global.g_fm.contentList.Clear();
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "DSGTIN数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }
            DataSource ds = new DataSource();
            ds.dataSourceName = "DSGTIN数据源";
            ds.dataRows = sncount;
            Global.g_fm.sp = ",";
            ds.dataCols = 5;
            ds.dataConent = new List<string>();
            long startNum = 0;
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression shortCode = new RensaRelGS1DigitalLinkCompression();
            // The start number is read as decimal or as hex, depending on numberType. A parse
            // failure leaves startNum at 0.
            switch (numberType)
            {
                case 0:
                    Int64.TryParse(sn_start, out startNum);
                    break;
                case 1:
                    Int64.TryParse(sn_start, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out startNum);
                    break;
                default:
                    Int64.TryParse(sn_start, out startNum);
                    break;
            }
            for (int i = 0; i < ds.dataRows; i++)
            {
                string full_serial = serial;
                switch (numberType)
                {
                    case 0:
                        // The serial is the fixed part followed by the counter, zero-padded to
                        // snlength. For serial "AB", start "007" and length 3, the first row gets
                        // "AB007". In hex mode with start "0F" and step 1, the rows get "AB0F",
                        // then "AB10".
                        full_serial = full_serial + startNum.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        full_serial = full_serial + Convert.ToString(startNum, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        full_serial = full_serial + startNum.ToString().PadLeft(snlength, '0');
                        break;
                }
                // addOrDec 0 counts up by a, otherwise down by a. The step is applied after the
                // current serial is built, so the first row always uses the start value.
                if (addOrDec == 0)
                {
                    startNum = startNum + a;
                }
                else
                {
                    startNum = startNum - a;
                }
                string dsgtin;
                // The checkNum passed in is replaced on every row. For the binary encoding it is
                // the mod-10 digit over the 12 digits of Prefix + Item.
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix + Item).ToCharArray()).ToString();
                BitArray bits;

                string gs1DigitalLinkCode = "";
                string bitstr = "";


                byte[] bitbytes;
                // DSGTIN+ is used when isPlusPlus is false. DSGTIN++ also encodes the hostname. In
                // both cases the bits are decoded back to obtain the Digital Link URI stored in
                // the row.
                if (!isPlusPlus)
                {
                    bits = rensaRelBinaryEncoding.DSGTINPlusToBinary(Toggle, Prefix, Item, checkNum, indicat.ToString(), encodingIndicator, full_serial, dateTypeIndicator, yymmdd, (SGTINFilterValue)filter);

                    bitbytes = RensaRelCommon.BitArray2Bytes(bits);
                    gs1DigitalLinkCode = rensaRelBinaryDecoding.DeCodingDSGTINPlusStruct(bitbytes).Gs1DigitalLink;
                }
                else
                {
                    bits = rensaRelBinaryEncoding.DSGTINPlusPlusToBinary(Toggle, Prefix, Item, checkNum, indicat.ToString(), encodingIndicator, full_serial, dateTypeIndicator, yymmdd, (SGTINFilterValue)filter, hostname, hostNameEncodingIndicator);
                    bitbytes = RensaRelCommon.BitArray2Bytes(bits);
                    gs1DigitalLinkCode = rensaRelBinaryDecoding.DeCodingDSGTINPlusPlusStruct(bitbytes).Gs1DigitalLink;
                }


                bitstr = RensaRelCommon.BitArray2BinaryString(bits);

                dsgtin = RensaRelCommon.BitArray2HexString(bits);

                dsgtin = dsgtin + Global.g_fm.sp + bitstr;
                dsgtin = dsgtin + Global.g_fm.sp + gs1DigitalLinkCode;
                dsgtin = dsgtin + Global.g_fm.sp + shortCode.Compression(gs1DigitalLinkCode,
                        drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII,
                        drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                // The element string needs the full 14-digit GTIN, so the check digit is
                // recomputed over the indicator digit plus Prefix + Item, 13 digits in all.
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((indicat.ToString() + Prefix + Item).ToCharArray()).ToString();
                string yymmddStr = "";
                // Maps the date type to its GS1 Application Identifier. An unmatched value adds no
                // date element.
                switch (dateTypeIndicator)
                {
                    case DateTypeIndicator.PackagingDate:
                        yymmddStr = "(13)" + yymmdd;
                        break;
                    case DateTypeIndicator.ExpirationDate:
                        yymmddStr = "(17)" + yymmdd;
                        break;
                    case DateTypeIndicator.HarvestDate:
                        yymmddStr = "(7007)" + yymmdd;
                        break;
                    case DateTypeIndicator.FirstFreezeDate:
                        yymmddStr = "(7006)" + yymmdd;
                        break;
                    case DateTypeIndicator.ProductionDate:
                        yymmddStr = "(11)" + yymmdd;
                        break;
                    case DateTypeIndicator.SellByDate:
                        yymmddStr = "(16)" + yymmdd;
                        break;
                    default:
                        break;
                }
                // Gives strings such as "(01)" + 14-digit GTIN + "(17)YYMMDD" + "(21)" + serial.
                dsgtin = dsgtin + Global.g_fm.sp + "(01)" + indicat.ToString() + Prefix + Item + checkNum + yymmddStr + "(21)" + full_serial;
                Global.g_fm.contentList.Add(dsgtin);
                ds.dataConent.Add(Global.g_fm.contentList[i]);
            }
            ds.sp = Global.g_fm.sp;
            // The source is registered only after every row is built, and the data tree is
            // reloaded so that it appears in the list.
            Global.g_fm.datalist.Add(ds);
            Global.g_fm.loadDataTree();
            MessageBox.Show("DSGTIN数据源已生成完毕，请到可变数据设置对应字段");
        }

        /// <summary>
        /// Empties Global.datalist and redraws the data tree. crownButton4_Click_1 calls it before
        /// generating.
        /// </summary>
        private void clearData()
        {
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }

        private void crownButton4_Click_1(object sender, EventArgs e)
        {

            // Prefix and item reference must together be exactly 12 digits. The fixed serial and
            // the counter start together may not exceed 20 characters.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length + crownTextBox15.Text.Length > 20)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、产代码、序列号是否符合GS1规范");
                return;
            }

            clearData();

            bool Toggle = false;
            // Combo index 0 means toggle off. Any other selection means toggle on.
            if (crownComboBox11.SelectedIndex == 0)
            {
                Toggle = false;
            }
            else
            {
                Toggle = true;
            }
            string Prefix = crownTextBox4.Text;
            int indicat = crownComboBox6.SelectedIndex;
            string Item = crownTextBox5.Text;
            string checkNum = crownTextBox12.Text;
            string serial = crownTextBox7.Text;
            EncodingIndicator encodingIndicator = (EncodingIndicator)crownComboBox9.SelectedIndex;
            bool isPlusPlus = false;
            if (crownCheckBox2.Checked)
            {
                isPlusPlus = true;
            }
            string hostname = crownTextBox13.Text;
            HostNameEncodingIndicator hostNameEncodingIndicator = (HostNameEncodingIndicator)crownComboBox12.SelectedIndex;
            int filter = crownComboBox7.SelectedIndex;
            string sn_start = crownTextBox15.Text;
            // The counter width is taken from the start text, so a start of "0001" keeps four
            // digits with their leading zeros in every serial.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int addOrDec = 0;
            if (crownCheckBox3.Checked)
            {
                addOrDec = 0;
            }
            // If both direction boxes are checked, the decrement box wins because it is tested
            // last.
            if (crownCheckBox4.Checked)
            {
                addOrDec = 1;
            }
            int numberType = crownComboBox13.SelectedIndex;
            int a = (int)crownNumeric10.Value;
            DateTypeIndicator dateTypeIndicator = (DateTypeIndicator)crownComboBox10.SelectedIndex;
            string yymmdd = crownTextBox11.Text;
            setDatabase(filter, indicat, Prefix, Item, checkNum, serial, Toggle, encodingIndicator, isPlusPlus, dateTypeIndicator, yymmdd, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, numberType, addOrDec, a);
            // Setting the radio button false then true forces its CheckedChanged handler to run
            // again, even if it was already checked. That run refreshes the source and field
            // combos with the new data.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;

            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
            return;
        }

        /// <summary>
        /// Switches the form to variable-data mode, provided the account token check with 100
        /// passes. If the check fails, a contact dialog opens and this form closes. Otherwise the
        /// source combo is filled with every data source name, and the field combo gets one entry
        /// per column.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:12345678901 ！！");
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
            if (crownRadioButton2.Checked)
            {
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();
            }
            // The field list is built from the first data source only, whichever one gets selected.
            if (Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
            }
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0)
                return;
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }

            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            else
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
            // The preview is marked as variable only when both combos received entries. An early
            // return leaves IsVar unchanged.
            gbcl.IsVar = true;
        }

        /// <summary>
        /// Fixed-content mode: the content box becomes editable, the data-field group is hidden,
        /// and the preview is marked as not variable.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (crownRadioButton1.Checked)
            {
                crownRadioButton2.Checked = false;
                this.crownTextBox3.ReadOnly = false;
                crownGroupBox1.Show();
                crownTextBox3.Show();
                crownGroupBox8.Hide();
                gbcl.IsVar = false;
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// form release its resources.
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
