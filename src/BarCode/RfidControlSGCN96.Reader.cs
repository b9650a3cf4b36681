using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    partial class RfidControlSGCN96
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs on every edit, including text set by Inventory. attr1 and gbcl both get the trimmed
        /// text before PropertyChange, and Invalidate then asks for a repaint with the new content.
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

        #region << 非标签打印机设置 >>

        /// <summary>
        /// Spaces are dropped first, so "12 34" and "1234" both give {0x12, 0x34}. A non-hex pair
        /// throws FormatException. An odd length throws ArgumentOutOfRangeException on the last
        /// Substring, which callers catch as ArgumentException.
        /// </summary>
        private byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = (byte)Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }
        /// <summary>
        /// Every output field is cleared before the call, so a failed command leaves them blank.
        /// The method returns true whatever the command result.
        /// </summary>
        private bool GetReaderInfomation()
        {
            byte TrType = 0;
            byte[] VersionInfo = new byte[2];
            byte length = 0;
            byte scntime = 0;
            byte scnintl = 0;
            byte maxFre = 0;
            byte minFre = 0;
            byte powerdBm = 0;
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";
            fCmdRet = BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo, ref length, ref TrType, ref minFre, ref maxFre, ref powerdBm, ref scntime);
            if (fCmdRet == 0)
            {
                Edit_Version.Text = Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + "." + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                Edit_scantime.Text = Convert.ToString(scntime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');

                // Bits 7-6 of minFre become bits 3-2 of the band number, and bits 7-6 of maxFre
                // become bits 1-0. Example: minFre 0x40 and maxFre 0x05 give (64 >> 4) | 0 = band
                // 4.
                scnintl = Convert.ToByte(((minFre & 192) >> 4) | (maxFre >> 6));
                // Each band has its own base and step in MHz. The low six bits of maxFre give the
                // value shown as minimum, and those of minFre the value shown as maximum. Example:
                // band 1 with maxFre low bits 4 gives 920.125 + 4 × 0.25 = 921.125. A band above 4
                // matches no case, so fdminfre and fdmaxfre keep whatever they held before.
                switch (scnintl)
                {
                    case 0:
                        fdminfre = 902.6 + (maxFre & 63) * 0.4;
                        fdmaxfre = 902.6 + (minFre & 63) * 0.4;
                        break;
                    case 1:
                        fdminfre = 920.125 + (maxFre & 63) * 0.25;
                        fdmaxfre = 920.125 + (minFre & 63) * 0.25;
                        break;
                    case 2:
                        fdminfre = 902.75 + (maxFre & 63) * 0.5;
                        fdmaxfre = 902.75 + (minFre & 63) * 0.5;
                        break;
                    case 3:
                        fdminfre = 917.1 + (maxFre & 63) * 0.2;
                        fdmaxfre = 917.1 + (minFre & 63) * 0.2;
                        break;
                    case 4:
                        fdminfre = 865.1 + (maxFre & 63) * 0.2;
                        fdmaxfre = 865.1 + (minFre & 63) * 0.2;
                        break;
                }
                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";

                // Only a length of 9 writes a type name. Every other length leaves the field
                // empty.
                if (length == 0x03)
                    Edit_Type.Text = "";
                if (length == 0x06)
                    Edit_Type.Text = "";
                if (length == 0x09)
                    Edit_Type.Text = "UHFReader18";

                // Bit 1 of TrType sets both protocol boxes together. No bit is tested for either
                // box alone.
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
        /// Settings are parsed in order inside one try. The first failure skips the rest and the
        /// exception is swallowed, so later values keep their defaults: port 1, baud index 0,
        /// address 0xFF. A missing key gives null, and the Replace call on it throws, which counts
        /// as such a failure.
        /// </summary>
        private bool Open()
        {
            string clportConfig = System.Configuration.ConfigurationManager.AppSettings["RfidComPorts"];
            string ipConfig = System.Configuration.ConfigurationManager.AppSettings["RfidIP"];
            string pConfig = System.Configuration.ConfigurationManager.AppSettings["RfidPort"];
            string addrConfig = System.Configuration.ConfigurationManager.AppSettings["RfidAddr"];
            string clbaudConfig = System.Configuration.ConfigurationManager.AppSettings["RfidComBauds"];
            string dbConfig = System.Configuration.ConfigurationManager.AppSettings["RfidDb"];
            string autoConfig = System.Configuration.ConfigurationManager.AppSettings["IsRfidAuto"];
            int clport = 1;
            int clband = 0;
            byte addr = 0xFF;
            try
            {
                // "COM3:" gives 3.
                clport = Convert.ToInt32(clportConfig.Replace("COM", "").Replace(":", ""));
                clband = Convert.ToInt32(clbaudConfig);
                // Baud indexes of 3 and up are shifted by two, so 3 becomes 5 and 4 becomes 6.
                // Indexes 0 to 2 pass through unchanged.
                if (clband >= 3)
                {
                    clband = clband + 2;
                }
                addr = Convert.ToByte(addrConfig);
            }
            catch (Exception ex) { }
            // The information query after a successful open only fills locals. The return value is
            // OpenReader's result.
            if (OpenReader(clport, clband, addr))
            {
                byte comAdr = 0;
                byte TrType = 0;
                byte[] VersionInfo = new byte[2];
                byte length = 0;
                byte scntime = 0;
                byte maxFre = 0;
                byte minFre = 0;
                byte powerdBm = 0;
                BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref comAdr, VersionInfo, ref length, ref TrType, ref minFre, ref maxFre, ref powerdBm, ref scntime);
                return true;
            }
            else
            {
                return false;
            }
          
        }

        /// <summary>
        /// With no printer port configured, the reader is opened on port 0 with baud 0. Otherwise
        /// it uses the given port and baud. The finally block restores the cursor on every exit,
        /// including the early returns.
        /// </summary>
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int fCmdRet = 0;
            byte port = 0;
            fCmdRet = 30;
            int fOpenComIndex = -1;
            Cursor = Cursors.WaitCursor;
            string PrinterPorts = BarCodePrint.Global.PrinterPorts;
            try
            {
                if (BarCodePrint.Global.PrinterPorts == "")
                {
                    byte b = Convert.ToByte(Baud);
                    if (b > 2)
                    {
                        b = Convert.ToByte(b + 2);
                    }
                    fCmdRet = BarCodePrint.Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    fOpenComIndex = comport;
                    if (fCmdRet == 0 && port == 53 | port == 48)
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        BarCodePrint.Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {
                    PrinterPorts = PrinterPorts.Trim();
                    fOpenComIndex = comport;
                    fCmdRet = BarCodePrint.Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);

                    // 0x35 is shown as the port already being open and is treated as success.
                    if (fCmdRet == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    if (fCmdRet == 0)
                    {
                        if ((port == 53) || (port == 48))
                        {
                            MessageBox.Show("串口通讯错误", "信息提示");
                            BarCodePrint.Global.g_fm.reader18.CloseByCom();
                            return false;
                        }
                    }

                }
            }
            finally
            { this.Cursor = Cursors.Default; }

            if ((fOpenComIndex == -1) && (fCmdRet == 48))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if (((fOpenComIndex != -1) && (fCmdRet != 53)) && ((fCmdRet != 48) && (port == 0)) & (PrinterPorts != ""))
            {
                int parsedPort;
                if (PrinterPorts.Length > 3 && int.TryParse(PrinterPorts.Substring(3).TrimEnd(':'), out parsedPort))
                {
                    comport = parsedPort;
                }
            }
            // Reaching this point returns true whatever fCmdRet holds.
            return true;

        }

        /// <summary>
        /// 关闭通讯端口
        /// </summary>
        /// <returns></returns>
        private bool fClose()
        {
            BarCodePrint.Global.g_fm.reader18.CloseByCom();
            return true;
        }

        /// <summary>
        /// 标签盘存
        /// </summary>
        /// <param name="IsTID">设结果为标签ID号或EPC号</param>
        private void Inventory(bool IsTID)
        {
            int TagsNum = 0;
            int TagLen = 0;
            byte Qvalue = 1;
            var EPClength = new byte[5000]; //存储EPC长度
            System.Collections.Generic.List<string> temptid = new System.Collections.Generic.List<string>();
            int fCmdRet;
            int k;
            byte Session = 0x00;
            byte LenTID = 0x00;
            byte TIDFlag = 0x00;
            // TID mode passes TIDFlag 1 with LenTID 6. EPC mode passes 0 for both.
            if (IsTID)
            {
                TIDFlag = 0x01;
                LenTID = 0x06;
            }
            fCmdRet = BarCodePrint.Global.g_fm.reader18.Inventory_G2(ref Qvalue, Session, LenTID, TIDFlag, temptid, ref TagLen, ref TagsNum);
            // Tags are read only for these return codes. Any other code, 0 included, leaves the
            // text boxes unchanged.
            if (fCmdRet == 0x01 | fCmdRet == 0x02 | fCmdRet == 0x03 | fCmdRet == 0x04 | fCmdRet == 0xFB | fCmdRet == 0x30)
            {
                if (TagsNum == 0)
                {
                    return;
                }

                // Each tag overwrites the same field, so only the last one read stays. temptid
                // must hold at least TagsNum entries, or the index throws
                // ArgumentOutOfRangeException.
                for (k = 0; k < TagsNum; k++)
                {
                    if (IsTID)
                    {
                        gbcl.RfidId = temptid[k];
                        this.crownTextBox2.Text = gbcl.RfidId;
                    }
                    else
                    {
                        gbcl.RfidContent = temptid[k];
                        // Setting the text raises crownTextBox9_TextChanged, which copies the
                        // trimmed value back into gbcl.
                        this.crownTextBox9.Text = gbcl.RfidContent;
                    }
                }
                temptid.Clear();
            }
        }

        private bool WriteEpc(string epc, string pwd)
        {
            epc = RensaRelCommon.HexStringFixWord(epc);
            byte[] fidlist = new byte[100];
            // Only a minimum length is checked, so a longer password yields more than four bytes.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            // The EPC must be whole 16-bit words, i.e. a multiple of 4 hex digits.
            if ((epc.Length % 4) != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！\r\n例如：1234、12345678!", "信息提示");
                return false;
            }
            // Wnum is the byte count and Enum the word count, so "12345678" gives 4 and 2. Past
            // 510 hex digits, Convert.ToByte throws OverflowException, which is not caught here.
            byte Wnum = Convert.ToByte(epc.Length / 2);
            byte Enum = Convert.ToByte(epc.Length / 4); //get length 
            byte[] data = new byte[Wnum];
            try
            {
                data = HexStringToByteArray(epc);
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
            fCmdRet = BarCodePrint.Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, data, Wnum, ref ferrorcode);
            if (fCmdRet == 0)
                return true;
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
        /// The confirmation comes before any validation, so cancelling never reaches the reader.
        /// Maskadr and MaskLen are zeroed on every call, including the early returns.
        /// </summary>
        private bool DestroyTag(string epc, string pwd)
        {
            Maskadr = 0;
            MaskLen = 0;

            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }

            // Exactly eight hex digits (four bytes) are required.
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            // length counts words and cmd counts bytes, so "12345678" gives 2 and 4. The EPC is
            // not checked to be whole words here.
            byte length = Convert.ToByte(epc.Length / 4);
            byte cmd = Convert.ToByte(epc.Length / 2);
            byte[] EPC = new byte[length];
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

            fCmdRet = BarCodePrint.Global.g_fm.reader18.KillTag_G2(ref fComAdr, EPC, length, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #region "非标签打印机读写方法"

        /// <summary>
        /// Each handler opens the reader, runs one command and closes it again, so no connection is
        /// held between clicks. The command runs whatever Open returned.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            Open();
            if (WriteEpc(this.crownTextBox9.Text, this.crownTextBox6.Text))
            {
                MessageBox.Show("写EPC成功");
            }
            else
            {
                MessageBox.Show("写EPC失败");
            }
            fClose();           
        }

        private void crownButton12_Click(object sender, EventArgs e)
        {
            Open();
            GetReaderInfomation();
            fClose();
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

        private void crownButton8_Click(object sender, EventArgs e)
        {
            Open();
            if (DestroyTag(this.crownTextBox9.Text, this.crownTextBox1.Text))
            {
                MessageBox.Show("标签已销毁");
            }
            else
            {
                MessageBox.Show("销毁失败");
            }
            fClose();
            
        }

        #endregion

        #region "序列化数据源设置"
        /// <summary>
        /// Builds the "SGCN数据源" source with sncount rows. Each row has five comma-separated
        /// columns: hex EPC, binary string, GS1 web link, compressed link and bracketed element
        /// string.
        /// </summary>
        private void setDatabase(
            int filter,
            int indicat,
            string Prefix,
            string Item,
            string checkNum,
            string serial,
            bool Toggle,
            BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator,
            bool isPlusPlus,
            string hostname,
            BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator,
            string sn_start,
            int snlength,
            int sncount,
            int numberType,
            int addOrDec,
            int a)
        {

            // The caller passes the start value's text length as snlength, so an empty start value
            // is rejected here before any parsing.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            BarCodePrint.Global.g_fm.contentList.Clear();
            // Only the first source with this name is removed. The loop breaks right after
            // RemoveAt, so the shifted indexes are never used.
            for (int i = 0; i < BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                if (BarCodePrint.Global.g_fm.datalist[i].dataSourceName == "SGCN数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    BarCodePrint.Global.g_fm.contentList.Clear();
                    break;
                }
            }
            var data = new BarCode.melteRia.DataSource();
            data.dataSourceName = "SGCN数据源";
            data.dataRows = sncount;
            BarCodePrint.Global.g_fm.sp = ",";
            data.dataCols = 5;
            data.dataConent = new List<string>();

            long serialStart = 0;
            var rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            var rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            var rensaRelGS1DigitalLinkCompression = new BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression();

            // Decimal parsing falls back to 0 on bad input. The hex case throws FormatException
            // instead, which the caller checks for beforehand.
            switch (numberType)
            {
                case 0:
                    long.TryParse(sn_start, out serialStart);
                    break;
                case 1:
                    serialStart = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out serialStart);
                    break;
            }

            for (int i = 0; i < data.dataRows; i++)
            {

                var serialIncrease = serial;

                switch (numberType)
                {
                    case 0:
                        // The counter is padded to the start value's width but never cut. Serial
                        // "12", start "007" and step 1 give "12007", "12008", and so on, and the
                        // width grows after "999". Counting down below zero puts a minus sign in
                        // the text, and in hex a negative value prints as 16 two's-complement
                        // digits.
                        serialIncrease += serialStart.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        serialIncrease += Convert.ToString(serialStart, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        serialIncrease += serialStart.ToString().PadLeft(snlength, '0');
                        break;
                }

                // The step is applied after the current row is built, so the first row uses the
                // start value itself. addOrDec 0 adds a, and any other value subtracts it.
                if (addOrDec == 0)
                {
                    serialStart += a;
                }
                else
                {
                    serialStart -= a;
                }

                var temp = "";

                System.Collections.BitArray baTemp;

                string gS1WEB = "";

                string SGCN96 = "";

                baTemp = rensaRelBinaryEncoding.SGCN96ToBinary(Prefix, Item, serialIncrease, (BarCode.drivers.RensaRelRFIDrivers.SGCNFilterValue)filter);

                byte[] rfidbuffer = RensaRelCommon.BitArray2Bytes(baTemp);

                // Serial and key fields are read back from the decoded tag rather than from the
                // inputs, so the link carries what the encoder actually stored.
                string newURI0 = rensaRelBinaryDecoding.DeCodingSGCN96(rfidbuffer);

                string newGTIN1 = newURI0.Split(':')[4].Split('.')[0];

                string newGTIN2 = newURI0.Split(':')[4].Split('.')[1];

                // Recomputed for each row from the decoded fields, replacing the checkNum passed
                // in.
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((newGTIN1 + newGTIN2).ToCharArray()).ToString();

                string newSerial = (newURI0.Split(':')[4].Split('.')[2]);

                gS1WEB = "https://id.gs1.org/255/" + newGTIN1 + newGTIN2 + checkNum + "/21/" + newSerial;

                SGCN96 = RensaRelCommon.BitArray2BinaryString(baTemp);

                temp = RensaRelCommon.BitArray2HexString(baTemp);
                temp += BarCodePrint.Global.g_fm.sp + SGCN96;
                temp += BarCodePrint.Global.g_fm.sp + gS1WEB;
                temp += BarCodePrint.Global.g_fm.sp + rensaRelGS1DigitalLinkCompression.Compression(gS1WEB,BarCode.drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, BarCode.drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);

                temp += BarCodePrint.Global.g_fm.sp + "(255)" + newGTIN1 + newGTIN2 + checkNum + "(21)" + newSerial;

                BarCodePrint.Global.g_fm.contentList.Add(temp);
                // contentList was cleared before the loop, so index i is the row just added.
                data.dataConent.Add(BarCodePrint.Global.g_fm.contentList[i]);
            }
            data.sp = BarCodePrint.Global.g_fm.sp;
            BarCodePrint.Global.g_fm.datalist.Add(data);
            BarCodePrint.Global.g_fm.loadDataTree();
            MessageBox.Show("SGCN数据源已生成完毕，请到可变数据设置对应字段");
        }

        #endregion

        private void clearData()
        {
            BarCodePrint.Global.datalist.Clear();
            BarCodePrint.Global.g_fm.loadDataTree();
        }

        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            // Prefix and reference together must be exactly 12 digits. Serial prefix plus start
            // value may be at most 12 characters. The digit check covers only the first three
            // boxes; the start value is checked below.
            if (!BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length + crownTextBox15.Text.Length > 12)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Coupon Reference、序列号是否符合GS1规范");
                return;
            }
            long hexStart;
            // setDatabase parses hex start values with long.Parse, which throws, so they are
            // checked here first.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Coupon Reference、序列号是否符合GS1规范");
                return;
            }
            clearData();
            bool use_toggle = false;
            string prefix = this.crownTextBox4.Text;
            int filter = this.crownComboBox6.SelectedIndex;
            string item = this.crownTextBox5.Text;
            string checkNum = "0";
            string serial = this.crownTextBox7.Text;
            BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator = BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII;
            bool use_pp = false;
            string hostname = "";
            BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator = BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator.ASCII7BIT;
            int pwIndex = this.crownComboBox7.SelectedIndex;
            string sn_start = this.crownTextBox15.Text;
            int sn_length = this.crownTextBox15.Text.Length;
            int sn_Count = (int)this.crownNumeric2.Value;
            int useRadioIndex = 0;
            // If both boxes are checked, crownCheckBox4 decides.
            if (crownCheckBox3.Checked)
                useRadioIndex = 0;
            if (crownCheckBox4.Checked)
                useRadioIndex = 1;
            int numberType = this.crownComboBox12.SelectedIndex;
            int addOrDec = (int)this.crownNumeric10.Value;
            setDatabase(pwIndex, filter, prefix, item, checkNum, serial, use_toggle, encodingIndicator, use_pp, hostname, hostNameEncodingIndicator, sn_start, sn_length, sn_Count, numberType, useRadioIndex, addOrDec);
            // Unchecking and then checking raises CheckedChanged again, so the data source and
            // field combos reload with the new source.
            this.crownRadioButton2.Checked = false;
            this.crownRadioButton2.Checked = true;
            if (this.crownComboBox4.Items.Count > 0 && this.crownComboBox5.Items.Count > 0)
            {
                this.crownComboBox4.SelectedIndex = 0;
                this.crownComboBox5.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Returns at once when unchecked, so only selecting this button runs the rest. Without the
        /// user token the form is closed.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            //是否授权该功能
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                WX wx = new WX();
                wx.ShowDialog();
                this.Close();
                return;
            }
            this.crownTextBox3.ReadOnly = true;
            this.crownTextBox3.Show();
            this.crownGroupBox1.Show();
            this.crownGroupBox8.Show();
            this.crownComboBox12.SelectedIndex = 0;
            if (this.crownRadioButton2.Checked == true)
            {
                this.crownRadioButton1.Checked = false;
                this.crownGroupBox1.Show();
            }
            if (BarCodePrint.Global.datalist.Count == 0 && this.crownRadioButton2.Checked == true)
            {
                MessageBox.Show("请先导入数据源");
            }
            this.crownComboBox4.Items.Clear();
            this.crownComboBox5.Items.Clear();
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                return;
            }
            for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
            {
                this.crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
            }
            // Field entries are built from the first data source's column count only.
            for (int i = 0; i < BarCodePrint.Global.datalist[0].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            //如果有数据源且字段个数不等于0那么选择默认第一个数据源和第一个数据字段
            if (this.crownComboBox4.Items.Count == 0 | this.crownComboBox5.Items.Count == 0)
            {
                return;
            }
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            // gbcl is marked as variable only when both combos have an entry.
            gbcl.IsVar = true;
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crownRadioButton1.Checked == true)
            {
                // This raises crownRadioButton2_CheckedChanged, which returns at once because that
                // button is now unchecked.
                this.crownRadioButton2.Checked = false;
                this.crownTextBox3.ReadOnly = false;
                this.crownGroupBox1.Show();
                this.crownTextBox3.Show();
                crownGroupBox8.Hide();
                gbcl.IsVar = false; 
            }
        }
    }
}
