using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BarCode.melteRia;
using BarCodePrint;

namespace BarCode
{
    public partial class RfidControlGSRN96 : ReaLTaiizor.Forms.LostForm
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

        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            // The trimmed text goes to both attr1 and gbcl. PropertyChange and Invalidate then
            // make the preview repaint with it.
            attr1.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {

        }

        //字串转换成16进制字符数组（逆转HEX到ASC）
        private byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = (byte)Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }
        
        //读取读写器询息
        private bool GetReaderInfomation()
        {

            byte[] fVersionInfo = new byte[2];
            byte fReaderType = 0;
            byte fTrType = 0;
            byte rawMaxfre = 0;
            byte rawMinfre = 0;
            byte fpower = 0;
            byte fscantime = 0;
            byte ft = 0;
            // Fields are cleared before the call, so a failed command leaves them blank. The
            // method returns true either way.
            this.Edit_Version.Text = "";
            this.Edit_ComAdr.Text = "";
            this.Edit_scantime.Text = "";
            this.Edit_Type.Text = "";
            this.ISO180006B.Checked = false;
            this.EPCC1G2.Checked = false;
            this.Edit_powerdBm.Text = "";
            this.Edit_dminfre.Text = "";
            this.Edit_dmaxfre.Text = "";
            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref this.fComAdr, fVersionInfo, ref fReaderType, ref fTrType, ref rawMaxfre, ref rawMinfre, ref fpower, ref fscantime);
            if (fCmdRet == 0)
            {
                this.Edit_Version.Text = Convert.ToString(fVersionInfo[0], 10).PadLeft(2, '0') + '.' + Convert.ToString(fVersionInfo[1], 10).PadLeft(2, '0');
                this.Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                this.Edit_scantime.Text = Convert.ToString(fscantime, 10).PadLeft(2, '0') + "*100ms";
                this.Edit_powerdBm.Text = Convert.ToString(fpower, 10).PadLeft(2, '0');
                // The band code packs the top two bits of the max byte into bits 3-2 and the top
                // two bits of the min byte into bits 1-0. The low six bits are the channel.
                // Example: max 0x0A and min 0x05 give code 0, so the minimum is 902.6 + 5*0.4 =
                // 904.6 MHz.
                ft = Convert.ToByte(((rawMaxfre & 0xc0) >> 4) | (rawMinfre >> 6));
                // Only codes 0-4 are handled. Any other code leaves fdminfre and fdmaxfre at their
                // previous values.
                switch (ft)
                {
                    case 0:
                        fdminfre = (902.6 + ((rawMinfre & 0x3f) * 0.4));
                        fdmaxfre = (902.6 + ((rawMaxfre & 0x3f) * 0.4));
                        break;
                    case 1:
                        fdminfre = (920.125 + ((rawMinfre & 0x3f) * 0.25));
                        fdmaxfre = (920.125 + ((rawMaxfre & 0x3f) * 0.25));
                        break;
                    case 2:
                        fdminfre = (902.75 + ((rawMinfre & 0x3f) * 0.5));
                        fdmaxfre = (902.75 + ((rawMaxfre & 0x3f) * 0.5));
                        break;
                    case 3:
                        fdminfre = (917.1 + ((rawMinfre & 0x3f) * 0.2));
                        fdmaxfre = (917.1 + ((rawMaxfre & 0x3f) * 0.2));
                        break;
                    case 4:
                        fdminfre = (865.1 + ((rawMinfre & 0x3f) * 0.2));
                        fdmaxfre = (865.1 + ((rawMaxfre & 0x3f) * 0.2));
                        break;
                }
                this.Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                this.Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";

                if (fReaderType == (byte)3)
                {
                    this.Edit_Type.Text = "";
                }
                if (fReaderType == (byte)6)
                {
                    this.Edit_Type.Text = "";
                }
                if (fReaderType == (byte)9)
                {
                    this.Edit_Type.Text = "UHFReader18";
                }
                // Bit 1 of fTrType sets both protocol boxes together.
                if ((fTrType & 2) == 2)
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
        //打开端口
        private bool Open()
        {
            string comports = System.Configuration.ConfigurationManager.AppSettings["RfidComPorts"];
            string ip = System.Configuration.ConfigurationManager.AppSettings["RfidIP"];
            string port = System.Configuration.ConfigurationManager.AppSettings["RfidPort"];
            string addr = System.Configuration.ConfigurationManager.AppSettings["RfidAddr"];
            var baud = System.Configuration.ConfigurationManager.AppSettings["RfidComBauds"];
            var db = System.Configuration.ConfigurationManager.AppSettings["RfidDb"];
            var isrfidauto = System.Configuration.ConfigurationManager.AppSettings["IsRfidAuto"];

            int comport = 1;
            int Baud = 0;
            byte Addr = 0xFF;

            try
            {
                // A setting such as "COM3:" becomes 3. If parsing fails, the defaults stay (port
                // 1, baud 0, address 0xFF), except for values already assigned before the failing
                // step.
                comport = Convert.ToInt32(comports.Replace("COM", "").Replace(":", ""));
                Baud = Convert.ToInt32(baud);
                // Baud indices 3 and up are shifted by 2, so a setting of 3 is sent as 5.
                if (Baud >= 3)
                {
                    Baud = Baud + 2;
                }
                Addr = Convert.ToByte(addr);
            }
            catch
            {

            }

            if (OpenReader(comport, Baud, Addr))
            {

                byte fComAdr = 0;
                byte[] fVersionInfo = new byte[2];
                byte fReaderType = 0;
                byte fTrType = 0;
                byte fdmaxfre = 0;
                byte fdminfre = 0;
                byte fpower = 0;
                byte fscantime = 0;
                //获取设备信息
                Global.g_fm.reader18.GetReaderInformation(ref fComAdr, fVersionInfo, ref fReaderType, ref fTrType, ref fdmaxfre, ref fdminfre, ref fpower, ref fscantime);

                return true;
            }
            return false;
        }


        //打开读写器
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int i;
            byte sendflag = 0;
            i = 30;
            byte fBaud;
            int fFormNo = -1;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            string comports = Global.PrinterPorts;
            try
            {
                // With no printer port configured, port 0 is opened with baud 0. Otherwise the
                // configured comport and baud are used.
                if (Global.PrinterPorts == "")
                {
                    fBaud = Convert.ToByte(Baud);
                    if (fBaud > 2)
                    {
                        fBaud = Convert.ToByte(fBaud + 2);
                    }
                    i = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    fFormNo = comport;
                    if ((i == 0) && ((sendflag == 53) || (sendflag == 48)))
                    {

                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {
                    comports = comports.Trim();
                    fFormNo = comport;
                    i = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    // Result 53 counts as "already open" and returns success without further
                    // checks.
                    if (i == 53)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    if (i == 0)
                    {
                        if ((sendflag == 53) || (sendflag == 48))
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
                // The cursor is restored in finally, so it also resets on an early return or an
                // exception.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            if ((fFormNo == -1) && (i == 48))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
                return true;
            }
            if ((!(fFormNo == -1)) && (!(i == 53)) && (!(i == 48)) && (sendflag == 0) && (comports != ""))
            {
                int.TryParse(comports.Length > 4 ? comports.Substring(3, comports.Length - 4) : "", out comport);
            }
            return true;
        }

        //关闭读写器
        private bool fClose()
        {
            Global.g_fm.reader18.CloseByCom();
            return true;
        }
        // 标签盘点
        private void Inventory(bool IsTID)
        {
            int CardNum1 = 0;

            int TagLength = 0;

            // For a TID read, TIDFlag 1 with length 6 is passed. Otherwise TIDFlag 0 and length 0.
            byte AdrTID = 1;
            byte LenTID = 0;
            byte TIDFlag = 0;
            byte[] EPC = new byte[5000];

            if (IsTID)
            {
                TIDFlag = 1;
                LenTID = 0x06;
            }
            else
            {
                TIDFlag = 0;
            }



            List<string> TID = new List<string>();
            {
                int fCmdRet = Global.g_fm.reader18.Inventory_G2(ref AdrTID, 0, LenTID, TIDFlag, TID, ref TagLength, ref CardNum1);
                // These result codes all count as carrying tag data. Any other code returns
                // without touching the form.
                if ((fCmdRet == 1) | (fCmdRet == 2) | (fCmdRet == 3) | (fCmdRet == 4) | (fCmdRet == 0xFB) | (fCmdRet == 48))
                {
                    if (CardNum1 == 0)
                    {
                        return;
                    }

                    // Every tag is written to the same text box, so only the last tag found stays
                    // shown. TID must hold at least CardNum1 entries.
                    for (int i = 0; i < CardNum1; i++)
                    {
                        if (IsTID)
                        {
                            this.gbcl.RfidId = TID[i];
                            this.crownTextBox2.Text = this.gbcl.RfidId;
                        }
                        else
                        {
                            this.gbcl.RfidContent = TID[i];
                            // Setting crownTextBox9 fires crownTextBox9_TextChanged, which pushes
                            // the value into attr1 and gbcl again.
                            this.crownTextBox9.Text = this.gbcl.RfidContent;
                        }

                    }
                    TID.Clear();

                }
            }
        }

        private bool WriteEpc(string epc, string pwd)
        {
            epc = drivers.RensaRelRFIDrivers.RensaRelCommon.HexStringFixWord(epc);
            byte[] data = new byte[100];
            // The password must have at least 8 hex characters. Longer input gives more password
            // bytes.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            // The EPC must be whole 16-bit words. 24 hex characters give WNum 12 bytes and ENum 6
            // words.
            if (epc.Length % 4 != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            // An EPC longer than 510 hex characters makes Convert.ToByte throw OverflowException,
            // which the catches below do not cover.
            byte WNum = Convert.ToByte(epc.Length / 2);
            byte ENum = Convert.ToByte(epc.Length / 4);
            byte[] Writedata = new byte[WNum];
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
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, Writedata, WNum, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            return false; ;
        }
        private bool SetPassword()
        {
            return true; ;
        }

        private bool SetEAS()
        {
            return true;
        }

        private bool DestroyTag(string epc, string pwd)
        {
            this.Maskadr = 0;
            this.MaskLen = 0;


            // The confirmation comes before any validation, so cancelling never reaches the
            // reader.
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }

            // The kill password must be exactly 8 hex characters.
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }

            byte ENum = Convert.ToByte(epc.Length / 4);
            byte WNum = Convert.ToByte(epc.Length / 2);
            byte[] Writedata = new byte[ENum];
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
            // ENum, the EPC length in 16-bit words, is passed along with the kill password.
            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, Writedata, ENum, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }

            return false;
        }


        // 写标签EPC1
        private void crownButton6_Click(object sender, EventArgs e)
        {
            // The result of Open is not checked. Each button opens the reader, runs one command
            // and closes it again.
            Open();
            if (WriteEpc(this.crownTextBox9.Text, this.crownTextBox6.Text))
            {
                System.Windows.Forms.MessageBox.Show("写EPC成功");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("写EPC失败");
            }
            fClose();
        }

        // 标签盘点
        private void crownButton7_Click(object sender, EventArgs e)
        {
            Open();
            this.Inventory(false);
            fClose();
        }

        // 标签TID
        private void crownButton11_Click(object sender, EventArgs e)
        {
            Open();
            this.Inventory(true);
            fClose();
        }

        // 销毁标签1
        private void crownButton8_Click(object sender, EventArgs e)
        {
            Open();
            if (DestroyTag(this.crownTextBox9.Text, this.crownTextBox1.Text))
            {
                System.Windows.Forms.MessageBox.Show("标签已销毁");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("销毁失败");
            }
            fClose();
        }

        // 读取RFID机器信息
        private void crownButton12_Click(object sender, EventArgs e)
        {
            Open();
            this.GetReaderInfomation();
            fClose();
        }

        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start,int snlength, int sncount,int numberType,int addOrDec,int a)
        {
            // An empty start serial gives snlength 0 and stops here.
            if (snlength <=0 || sncount<= 0 )
            {
                System.Windows.Forms.MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }

            // contentList is cleared before the loop, so contentList[i] is the row just added and
            // lines up with dataConent.
            Global.g_fm.contentList.Clear();
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                // Only the first existing GSRN source is removed before a new one is added.
                if (Global.g_fm.datalist[i].dataSourceName == "GSRN数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }

            // 创建DataSource数据源，把字段装入数据源
            BarCode.melteRia.DataSource ds = new BarCode.melteRia.DataSource();
            ds.dataSourceName = "GSRN数据源";
            ds.dataRows = (int)sncount;
            Global.g_fm.sp = ",";
            // Five columns must match the five comma-joined fields built per row: hex, binary,
            // Digital Link URI, compressed link and element string.
            ds.dataCols = 5;
            ds.dataConent = new List<string>();

            // 开始循环计算数据
            long sn = 0;
           

            var rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            var rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            var rensaRelGS1DigitalLinkCompression = new BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression();


            // 起始位置
            switch (numberType)
            {

                case 0:
                    long.TryParse(sn_start, out sn);
                    break;
                case 1:
                    // The hex mode uses Int64.Parse, which throws on invalid text. The button
                    // handler checks this first.
                    sn = Int64.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out sn);
                    break;
            }



            for (int i = 0; i < ds.dataRows; i++)
            {
                string code = Item;
                switch (numberType)
                {

                    case 0:
                        // The serial is formatted before stepping. With start "0007", length 4 and
                        // step 2, the rows get 0007, 0009, 0011. PadLeft never truncates, so
                        // values that outgrow snlength lengthen the code. Negative values keep
                        // their minus sign.
                        code += sn.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        // In hex mode, start "00FF" with step 1 gives 00FF, then 0100.
                        code += Convert.ToString(sn, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        code += sn.ToString().PadLeft(snlength, '0');
                        break;
                }


                if (addOrDec == 0)
                {
                    sn = sn + a;
                }
                else
                {
                    sn = sn - a;
                }

                var str = "";
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix + code).ToCharArray()).ToString();


                var r = rensaRelBinaryEncoding.GSRN96ToBinary(Prefix, code, code, (BarCode.drivers.RensaRelRFIDrivers.GSRNFilterValue)filter);
                var result = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(r);
                var result1 = rensaRelBinaryDecoding.DeCodingGSRN96(result);

                // The decoded text is expected to carry company prefix and service reference in
                // the fifth ':' field, split by '.'. The check digit is computed over those
                // decoded digits.
                var result2 = result1.Split(':')[4].Split('.')[0];
                var result3 = result1.Split(':')[4].Split('.')[1];
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((result2 + result3).ToCharArray()).ToString();


                // Prefix, reference and check digit form the 18-digit GSRN under AI 8018.
                string gs1 = "https://id.gs1.org/8018/" + result2 + result3 + checkNum;
                string binaryValue = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(r);

                str = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(r);
                str += Global.g_fm.sp + binaryValue;
                str += Global.g_fm.sp + gs1;


                str += Global.g_fm.sp + rensaRelGS1DigitalLinkCompression.Compression(gs1, BarCode.drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, BarCode.drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                str += Global.g_fm.sp + "(8018)" + result2 + result3 + checkNum;
                Global.g_fm.contentList.Add(str);

                ds.dataConent.Add(Global.g_fm.contentList[i]);

            }

            ds.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(ds);


            Global.g_fm.loadDataTree();
            System.Windows.Forms.MessageBox.Show("GSRN数据源已生成完毕，请到可变数据设置对应字段");
            return;
        }


        private void clearData()
        {
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }

        /// <summary>
        /// 生成数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crownButton4_Click_1(object sender, EventArgs e)
        {


            // Prefix, reference and serial must be 17 digits in total, which is a GSRN without its
            // check digit.
            if (BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(this.crownTextBox4.Text + this.crownTextBox5.Text + this.crownTextBox15.Text) == false || (this.crownTextBox4.Text + this.crownTextBox5.Text + this.crownTextBox15.Text).Length != 17)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Service Reference是否符合GS1规范");
                return;
            }
            long hexStart;
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Service Reference是否符合GS1规范");
                return;
            }
            this.clearData();
            bool Toggle = false;
            string Prefix = this.crownTextBox4.Text;
            int indicat = this.crownComboBox6.SelectedIndex;
            string Item = this.crownTextBox5.Text;
            string checkNum = "";
            string serial = this.crownTextBox7.Text;
            BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator = BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII;

            bool isPlusPlus = false;
            string hostname = "";
            BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator = BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator.ASCII7BIT;

            int filter = this.crownComboBox7.SelectedIndex;
            string sn_start = this.crownTextBox15.Text;
            // The start text's own length is the pad width, so leading zeros the user typed are
            // kept.
            int snlength = this.crownTextBox15.Text.Length;
            int sncount = (int)this.crownNumeric2.Value;
            int addOrDec = 0;
            if (this.crownCheckBox3.Checked)
            {
                addOrDec = 0;
            }
            // If both boxes are checked, decrement wins.
            if (this.crownCheckBox4.Checked)
            {
                addOrDec = 1;
            }

            int numberType = this.crownComboBox12.SelectedIndex;

            int a = (int)this.crownNumeric10.Value;

            this.setDatabase(filter, indicat, Prefix, Item, checkNum, serial, Toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, numberType, addOrDec,a);

            // Setting the button false and then true always fires CheckedChanged, which reloads
            // the source and field lists even when it was already checked.
            this.crownRadioButton2.Checked = false;
            this.crownRadioButton2.Checked = true;
            if (this.crownComboBox4.Items.Count > 0 && this.crownComboBox5.Items.Count > 0)
            {
                this.crownComboBox4.SelectedIndex = 0;
                this.crownComboBox5.SelectedIndex = 0;
            }
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking also raises this event, and that case is ignored.
            if (!crownRadioButton2.Checked)
                return;
            // Without the required token, the form closes after the dialog.
            if(!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:400-000-0000 ！！");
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

            if (this.crownRadioButton2.Checked)
            {
                this.crownRadioButton1.Checked = false;
                this.crownGroupBox1.Show();

            }

            if (Global.datalist.Count == 0 && this.crownRadioButton2.Checked)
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

            // The field list comes from the first data source's column count.
            for (int i = 0; i < BarCodePrint.Global.datalist[0].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }

            if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
            {
                return;
            }
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;

            this.gbcl.IsVar = true;


        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crownRadioButton1.Checked)
            {
                this.crownRadioButton2.Checked = false;
                this.crownTextBox3.ReadOnly = false;
                this.crownGroupBox1.Show();
                this.crownTextBox3.Show();
                this.crownGroupBox8.Hide();
                this.gbcl.IsVar = false;
            }
        }
    }
}
