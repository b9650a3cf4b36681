/*
 * Drives an RFID reader through the shared Global.g_fm.reader18 object and builds a batch data
 * source of SGLN+ or SGLN++ tag encodings for variable-data printing. Each reader button handler
 * first calls Open, which takes port, baud and address from the application config. It then runs
 * one operation (reader info, EPC or TID inventory, EPC write, tag kill) and calls fClose. Hex
 * text from the form passes through HexStringToByteArray before it reaches the write and kill
 * calls, and inventory results flow into text boxes and the gbcl preview. The generate button
 * checks the GS1 inputs, then setDatabase encodes one row per serial into five comma-separated
 * fields and replaces any earlier "SGLN数据源" entry in the global data list. Re-checking
 * crownRadioButton2 then lists the sources and their columns in the two combo boxes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Windows.Forms;

using BarCode;
using BarCode.drivers;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using BarCodePrint;
using static ZintNet.CheckSum;
using System.Configuration;
using ZXing.Common;
using ZintNet;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;
using RensaRelG1DigitalLinkDrivers = BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using RensaRelGS1DigitalLinkHeader = BarCode.drivers.RensaRelGS1DigitalLinkHeader;


namespace BarCode
{
    public partial class RfidControlSGLNPlus : LostForm
    {
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            // The trimmed text goes to both attr1 and the preview gbcl, and PropertyChange then
            // Invalidate redraws the preview. Inventory sets crownTextBox9.Text, so an EPC read
            // from a tag reaches the preview through this handler.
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
        /// Strips spaces, then converts two characters at a time, so "12 34" becomes {0x12, 0x34}.
        /// A non-hex pair throws FormatException. An odd length makes the last Substring throw
        /// ArgumentOutOfRangeException, a kind of ArgumentException. WriteEpc and DestroyTag catch
        /// both exception types.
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

        private bool GetReaderInfomation()
        {
            byte[] VersionInfo = new byte[2];
            byte ReaderType = new byte();
            byte TrType = new byte();
            byte dminfre = 0;
            byte scantime = 0;
            byte powerdBm = 0;
            byte band = 0;

            // Fields are cleared before the query, so they stay blank when the reader returns a
            // nonzero status in fCmdRet.
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";

            // fComAdr is passed by ref and receives the reader's address, which is shown in hex
            // below.
            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo, ref ReaderType, ref TrType, ref band, ref dminfre, ref powerdBm, ref scantime);
            if (fCmdRet == 0)
            {
                // Each version byte is shown as two decimal digits, so {3, 7} displays as "03.07".
                Edit_Version.Text = Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + "." + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                // scantime is shown with its unit suffix, so a value of 10 displays as "10*100ms".
                Edit_scantime.Text = Convert.ToString(scantime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');
                int kk;
                // The top two bits of band, moved to bits 2–3, and the top two bits of dminfre, in
                // bits 0–1, choose the case. The low six bits of each are channel indices.
                // Example: band 0x45 and dminfre 0x02 give kk = 4, so min = 865.1 + 2*0.2 = 865.5
                // and max = 865.1 + 5*0.2 = 866.1. A kk above 4 matches no case, and the fields
                // keep their earlier values.
                kk = Convert.ToByte(((band & 0xc0) >> 4) | (dminfre >> 6));
                switch (kk)
                {
                    case 0:
                        fdminfre = 902.6 + (dminfre & 0x3f) * 0.4;
                        fdmaxfre = 902.6 + (band & 0x3f) * 0.4;
                        break;
                    case 1:
                        fdminfre = 920.125 + (dminfre & 0x3f) * 0.25;
                        fdmaxfre = 920.125 + (band & 0x3f) * 0.25;
                        break;
                    case 2:
                        fdminfre = 902.75 + (dminfre & 0x3f) * 0.5;
                        fdmaxfre = 902.75 + (band & 0x3f) * 0.5;
                        break;
                    case 3:
                        fdminfre = 917.1 + (dminfre & 0x3f) * 0.2;
                        fdmaxfre = 917.1 + (band & 0x3f) * 0.2;
                        break;
                    case 4:
                        fdminfre = 865.1 + (dminfre & 0x3f) * 0.2;
                        fdmaxfre = 865.1 + (band & 0x3f) * 0.2;
                        break;
                }
                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";

                // Only type 0x09 gets a name. Types 0x03 and 0x06 leave the box empty.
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
            // The port setting has "COM" and ":" removed before parsing, so "COM3:" becomes 3.
            string close_ports = ConfigurationManager.AppSettings["RfidComPorts"];
            string rfidIP = ConfigurationManager.AppSettings["RfidIP"];
            string rfidPort = ConfigurationManager.AppSettings["RfidPort"];
            string rfidAddr = ConfigurationManager.AppSettings["RfidAddr"];
            string rfidComBauds = ConfigurationManager.AppSettings["RfidComBauds"];
            string rfidDb = ConfigurationManager.AppSettings["RfidDb"];
            string rfidIsRfidAuto = ConfigurationManager.AppSettings["IsRfidAuto"];
            int fixComIndex = 1;
            int rfidComBaudsIndex = 0;
            byte rfidAddress = 0xff;
            try
            {
                // All parses share one catch. Values parsed before a failure are kept, and the
                // rest keep the defaults of port 1, baud index 0 and address 0xFF.
                fixComIndex = Convert.ToInt32(close_ports.Replace("COM", "").Replace(":", ""));
                rfidComBaudsIndex = Convert.ToInt32(rfidComBauds);
                if (rfidComBaudsIndex >= 3)
                {
                    // Baud indexes of 3 or more move up by two, so 3 becomes 5 before reaching
                    // OpenReader.
                    rfidComBaudsIndex = rfidComBaudsIndex + 2;
                }
                rfidAddress = Convert.ToByte(rfidAddr);

            }
            catch
            {

            }
            if (OpenReader(fixComIndex, rfidComBaudsIndex, rfidAddress) == true)
            {
                byte VersionInfo = 0;
                byte[] ReadVersionInfo = new byte[2];
                byte ReaderType = 0;
                byte TrType = 0;
                byte dmaxfre = 0;
                byte dminfre = 0;
                byte scantime = 0;
                byte powerdBm = 0;
                // The information read here goes into locals that are dropped, and Open returns
                // true after this call whatever it returns.
                Global.g_fm.reader18.GetReaderInformation(ref VersionInfo, ReadVersionInfo, ref ReaderType, ref TrType, ref powerdBm, ref dmaxfre, ref dminfre, ref scantime);
                return true;

            }
            else
                return false;
        }

        /// <summary>
        /// Shows a wait cursor, which the finally block restores even if an exception escapes. The
        /// path depends on Global.PrinterPorts. When it is empty, OpenByCom gets port 0 and baud 0.
        /// Otherwise it gets the given port and baud.
        /// </summary>
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int openresult;
            byte tagproto = 0;
            openresult = 30;
            int port = -1;

            Cursor = Cursors.WaitCursor;
            string ports = Global.PrinterPorts;
            try
            {
                if (Global.PrinterPorts == "")
                {
                    byte compareBaud = Convert.ToByte(Baud);

                    if (compareBaud > 2)
                    {
                        compareBaud = Convert.ToByte(compareBaud + 2);
                    }
                    // On this path OpenByCom is called with port 0 and baud 0, not the comport and
                    // Baud arguments. Addr is passed by ref.
                    openresult = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    port = comport;
                    if ((openresult == 0) && ((tagproto == 0x35) | tagproto == 0x30))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {
                    ports = ports.Trim();
                    port = comport;

                    openresult = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    //端口已经打开
                    if (openresult == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        // On this path the open code 0x35 counts as success after the message, so
                        // the operation goes ahead.
                        return true;
                    }
                    if (openresult == 0)
                    {
                        if ((tagproto == 0x35) | (tagproto == 0x30))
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
            if ((port == -1) && (openresult == 0x30))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }

            if (!(port == -1) && !(openresult == 0x35) && !(openresult == 0x30) && (tagproto == 0x00) && ports.Length > 4)
            {
                // Takes the digits after the first three characters and before the last one. For
                // "COM12:" (length 6), Substring(3, 2) gives "12". Only the local comport
                // parameter receives the result.
                int.TryParse(ports.Length > 4 ? ports.Substring(3, ports.Length - 4) : "", out comport);

            }

            return true;
        }

        private bool fClose()
        {
            // Called after every operation, whether or not Open succeeded.
            Global.g_fm.reader18.CloseByCom();
            return true;
        }
        //盘点标签
        private void Inventory(Boolean IsTID)
        {
            int TagCount = 0;
            byte AdrTagProc = 0x01;
            byte[] epc = new byte[5000];
            int Totallen = 0;
            byte TidAddr = 0x00;
            Byte TidLen = 0x00;
            byte TidFlag = 0x00;
            // The TID flag and length 6 ask Inventory_G2 for TID data instead of EPC. The results
            // come back as strings in epclist.
            if (IsTID)
            {
                TidFlag = 1;
                TidLen = 6;
            }
            List<string> epclist = new List<string>();
            int cmdRet = Global.g_fm.reader18.Inventory_G2(ref AdrTagProc, TidAddr, TidLen, TidFlag, epclist, ref Totallen, ref TagCount);
            // Only these status codes are read as carrying tag data. Any other code returns with
            // no message.
            if ((cmdRet == 1) || (cmdRet == 2) || (cmdRet == 3) || (cmdRet == 4) || (cmdRet == 0xfb) || (cmdRet == 0x30))
            {
                if (TagCount == 0)
                {
                    return;
                }
                else
                {
                    // Each tag overwrites the same text box, so with several tags in the field
                    // only the last one stays. Setting crownTextBox9 also fires its TextChanged
                    // handler, which updates the preview.
                    for (int i = 0; i < TagCount; i++)
                    {
                        if (IsTID)
                        {
                            gbcl.RfidId = epclist[i].ToString();
                            crownTextBox2.Text = gbcl.RfidId;
                        }
                        else
                        {
                            gbcl.RfidContent = epclist[i].ToString();
                            crownTextBox9.Text = gbcl.RfidContent;
                        }
                    }
                    epclist.Clear();
                }


            }
        }

        //写EPC标签
        private bool WriteEpc(string epc, string pwd)
        {
            epc = drivers.RensaRelRFIDrivers.RensaRelCommon.HexStringFixWord(epc);

            byte[] id = new byte[100];

            // Passwords shorter than 8 characters are rejected. Longer ones reach
            // HexStringToByteArray and are converted whole.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }

            // One word is four hex digits. Example: "12345678" gives WrodLen = 4 (a byte count,
            // passed to WriteEPC_G2) and EPClen = 2 words.
            if ((epc.Length % 4 != 0))
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }

            Byte WrodLen = Convert.ToByte(epc.Length / 2);
            Byte EPClen = Convert.ToByte(epc.Length / 4);

            byte[] Data = new byte[WrodLen];
            try
            {
                Data = HexStringToByteArray(epc);
                // fPassWord is a field shared with DestroyTag, and each call overwrites it with
                // the password it was given.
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

            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, Data, WrodLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;

            }
            else
            {
                return false;
            }
        }

        //设置EPC访问密码
        private bool SetPassword()
        {
            return true;
        }

        //设置EAS
        private bool SetEAS()
        {
            return true;
        }

        //销毁标签
        private bool DestroyTag(string epc, string pwd)
        {
            // The mask address and length fields are zeroed before every kill command.
            Maskadr = 0; //起始地址
            MaskLen = 0;

            // The user is asked to confirm before any input is checked. Cancel returns false, and
            // the click handler then reports failure.
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }

            // The kill password must be exactly 8 characters.
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }

            // EPClen counts words and is the length sent to KillTag_G2. Example: 24 hex digits
            // give 6 words and Data of 12 bytes. The array allocated here is replaced by the
            // converted bytes.
            Byte EPClen = Convert.ToByte(epc.Length / 4);
            Byte WrodLen = Convert.ToByte(epc.Length / 2);
            byte[] Data = new byte[EPClen];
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

            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, Data, EPClen, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void crownButton6_Click(object sender, EventArgs e)
        {
            Open();
            // Writes the EPC from crownTextBox9, with crownTextBox6 as the access password, and
            // shows the result.
            if (this.WriteEpc(this.crownTextBox9.Text, this.crownTextBox6.Text))
            {
                System.Windows.Forms.MessageBox.Show("写EPC成功");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("写EPC失败");
            }
            fClose();
        }


 
        private void crownButton12_Click(object sender, EventArgs e)
        {
            Open();
            // The reader is opened only for this query and closed right after.
            GetReaderInfomation();
            fClose();
        }

        //盘点EPC
        private void crownButton7_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(false);
            fClose();
        }
        //盘点TID
        private void crownButton11_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(true);
            fClose();
        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
            Open();
            // The kill uses the EPC in crownTextBox9 and the password in crownTextBox1.
            if (this.DestroyTag(this.crownTextBox9.Text, this.crownTextBox1.Text))
            {
                System.Windows.Forms.MessageBox.Show("标签已销毁");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("销毁失败");
            }
            fClose();
        }


  

        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            // crownCheckBox2 turns on SGLN++ mode. crownButton4_Click_1 reads the same box to
            // choose the SGLN++ encoder. The hostname box and its encoding combo are enabled only
            // while it is checked, and crownComboBox1 is switched between indexes 44 and 28.
            if (this.crownCheckBox2.Checked)
            {
                this.crownTextBox12.ReadOnly = false;
                this.crownComboBox10.Enabled = true;
                this.crownComboBox1.SelectedIndex = 44;

            }
            else
            {
                this.crownTextBox12.ReadOnly = true;
                this.crownComboBox10.Enabled = false;
                this.crownComboBox1.SelectedIndex = 28;
            }
        }

        private void crownComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void crownLabel29_Click(object sender, EventArgs e)
        {

        }

        private void crownTextBox12_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownLabel30_Click(object sender, EventArgs e)
        {

        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking also raises this event, so the rest runs only when the button becomes
            // checked.
            if (!crownRadioButton2.Checked)
                return;
            // If the token check fails, a message and the WX dialog are shown modally, and then
            // this form closes.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                WX frm1 = new WX();
                frm1.ShowDialog();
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
                System.Windows.Forms.MessageBox.Show("请先导入数据源");
            }
            // Both combos are rebuilt from Global.datalist each time. The column list comes from
            // the first source's dataCols and is labelled "字段" plus a zero-based index.
            this.crownComboBox4.Items.Clear();
            this.crownComboBox5.Items.Clear();
            if (Global.datalist.Count != 0)
            {
                for (int i = 0; i < Global.datalist.Count; i++)
                {
                    this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
                }
                for (int i = 0; i < Global.datalist[0].dataCols; i++)
                {
                    this.crownComboBox5.Items.Add("字段" + i.ToString());
                }
                // gbcl.IsVar becomes true only when at least one source and one column were
                // listed.
                if (this.crownComboBox4.Items.Count > 0 && this.crownComboBox5.Items.Count > 0)
                {
                    this.crownComboBox4.SelectedIndex = 0;
                    this.crownComboBox5.SelectedIndex = 0;
                    gbcl.IsVar = true;

                }

            }
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Manual mode makes crownTextBox3 editable, hides the data-source group and clears
            // gbcl.IsVar.
            if (this.crownRadioButton1.Checked)
            {
                this.crownRadioButton2.Checked = false;
                this.crownTextBox3.ReadOnly = false;
                this.crownGroupBox1.Show();
                this.crownTextBox3.Show();
                this.crownGroupBox8.Hide();
                gbcl.IsVar = false;
            }
        }



        private void setDatabase(int filter, int indicat,string Prefix, string Item,string checkNum,string serial,bool  Toggle, RensaRelRFIDrivers.EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start,int snlength,int sncount,int numberType, int addOrDec, int count)
        {

            // A zero or negative serial width or count stops generation before any data is
            // changed.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            Global.g_fm.contentList.Clear();
            // Removes the first existing "SGLN数据源", so generating again replaces the old source
            // instead of adding a second one.
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "SGLN数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }
            BarCode.melteRia.DataSource dataSource = new BarCode.melteRia.DataSource();
            dataSource.dataSourceName = "SGLN数据源";
            dataSource.dataRows = sncount;
            Global.g_fm.sp = ",";
            // Five columns match the five fields joined into each row below.
            dataSource.dataCols = 5;
            dataSource.dataConent = new List<string>();
            long serialNoMax = 0;
            RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelRFIDrivers.RensaRelBinaryDecoding();
            RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelRFIDrivers.RensaRelBinaryEncoding();
            RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression rensaRelGS1DigitalLinkCompression = new RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression();
            switch (numberType)
            {
                case 0:
                    // In decimal mode a start that fails to parse gives a first serial of 0.
                    long.TryParse(sn_start, out serialNoMax);
                    break;
                case 1:
                    // crownButton4_Click_1 refuses a start that is not hex. In hex mode, 00FF
                    // parses to 255 and is written back as FF padded to 00FF.
                    serialNoMax = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out serialNoMax);
                    break;

            }
            for (int i = 0; i < dataSource.dataRows; i++)
            {
                string scontent = serial;
                switch (numberType)
                {
                    case 0:
                        // PadLeft only pads, never cuts. With width 4, a start of 7 gives "0007",
                        // but 10000 stays "10000".
                        scontent += serialNoMax.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        scontent += Convert.ToString(serialNoMax, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        scontent += serialNoMax.ToString().PadLeft(snlength, '0');
                        break;
                }

                //序列号的对应加减
                if (addOrDec == 0)
                {
                    // The serial moves by count per row. Start 10, count 5 in add mode gives 10,
                    // 15, 20. In subtract mode it gives 10, 5, 0.
                    serialNoMax += count;

                }
                else
                {
                    serialNoMax -= count;
                }
                string contentStr = "";
                // The check digit is computed again here from Prefix + Item with a mod-10 sum, not
                // taken from the form's check-digit box.
                string checkNum1 = CheckSum.Mod10CheckDigit((Prefix + Item).ToCharArray()).ToString();
                System.Collections.BitArray binaryBitArray;
                string Gs1DigitalLink = "";
                string Gs1DigitalLink_Binary = "";
                if (!isPlusPlus)
                {
                    // The digital link text is not built directly. The bits just encoded are
                    // turned into bytes and decoded again, and the decoded struct supplies
                    // Gs1DigitalLink. The SGLN++ branch does the same with the hostname added.
                    binaryBitArray = rensaRelBinaryEncoding.SGLNPlusToBinary(Toggle, Prefix, Item, checkNum1, encodingIndicator, scontent, (RensaRelRFIDrivers.SGLNFilterValue)filter);
                    var deBytes = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryBitArray);
                    var deGaliaStructSGLN = rensaRelBinaryDecoding.DeCodingSGLNPlusStruct(deBytes);
                    Gs1DigitalLink = deGaliaStructSGLN.Gs1DigitalLink;

                }
                else
                {
                    binaryBitArray = rensaRelBinaryEncoding.SGLNPlusPlusToBinary(
                        Toggle, Prefix, Item, checkNum1, encodingIndicator, scontent, (RensaRelRFIDrivers.SGLNFilterValue)filter,
                        hostname, hostNameEncodingIndicator);
                    var deBytes1 = RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binaryBitArray);
                    var deGaliaStructSGLNPlusPlus = rensaRelBinaryDecoding.DeCodingSGLNPlusPlusStruct(deBytes1);
                    Gs1DigitalLink = deGaliaStructSGLNPlusPlus.Gs1DigitalLink;

                }
                // The five fields are hex, binary string, digital link, compressed digital link,
                // and the element string "(414)" + 12-digit prefix/location + check digit + "(21)"
                // + serial.
                Gs1DigitalLink_Binary = RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binaryBitArray);
                contentStr = RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binaryBitArray);
                contentStr = contentStr + Global.g_fm.sp + Gs1DigitalLink_Binary;
                contentStr = contentStr + Global.g_fm.sp + Gs1DigitalLink;
                contentStr = contentStr + Global.g_fm.sp + rensaRelGS1DigitalLinkCompression.Compression(Gs1DigitalLink, RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                contentStr = contentStr + Global.g_fm.sp + "(414)" + Prefix + Item + checkNum1 + "(21)" + scontent;

                // contentList was cleared at the start, so index i here is the row just added.
                Global.g_fm.contentList.Add(contentStr);

                dataSource.dataConent.Add(Global.g_fm.contentList[i]);

            }
            dataSource.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(dataSource);
            // Refreshes the data tree so the new source shows up before the message.
            Global.g_fm.loadDataTree();
            MessageBox.Show("SGLN数据源已生成完毕，请到可变数据设置对应字段");
        }

        private void clearData()
        {
            // Empties the whole global data list, not just the SGLN source, and then refreshes the
            // tree.
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }

        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            // The company prefix and location reference together must be exactly 12 digits, for
            // example "0614141" + "00001". The extension and serial-start lengths together may not
            // exceed 20.
            if (!(RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(this.crownTextBox4.Text + this.crownTextBox5.Text) == true) || !((this.crownTextBox4.Text + this.crownTextBox5.Text).Length == 12) || (this.crownTextBox7.Text.Length + this.crownTextBox15.Text.Length > 20))
            {

                MessageBox.Show("输入的参数有误,请检查厂商识别码、Location Reference、Extension 是否符合GS1规范");
                return;
            }
            long hexStart;
            // In hex mode the serial start must parse as hex. An empty start passes this check but
            // is rejected later because its width is 0.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Location Reference、Extension 是否符合GS1规范");
                return;
            }
            this.clearData();
            bool Toggle = false;
            if (this.crownComboBox11.SelectedIndex == 0)
            {
                Toggle = false;
            }
            else
            {
                Toggle = true;
            }
            string Prefix = this.crownTextBox4.Text;
            int indicat = this.crownComboBox6.SelectedIndex;
            string Item = this.crownTextBox5.Text;
            string checkNum = this.crownTextBox11.Text;
            string serial = this.crownTextBox7.Text;
            RensaRelRFIDrivers.EncodingIndicator eit = (RensaRelRFIDrivers.EncodingIndicator)this.crownComboBox9.SelectedIndex;
            bool isPlusPlus = false;
            if (this.crownCheckBox2.Checked)
            {
                isPlusPlus = true;
            }
            string hn = this.crownTextBox12.Text;
            RensaRelRFIDrivers.HostNameEncodingIndicator HNEit = (RensaRelRFIDrivers.HostNameEncodingIndicator)this.crownComboBox10.SelectedIndex;

            int filter = this.crownComboBox7.SelectedIndex;
            string sn_start = this.crownTextBox15.Text;
            // The serial width is the typed length, so a start of "0001" keeps four digits on
            // every row.
            int snLength = this.crownTextBox15.Text.Length;
            int snCount = (int)this.crownNumeric2.Value;
            int type = 0;
            // If both boxes are checked, crownCheckBox4 wins and serials count down. If neither is
            // checked, they count up.
            if (this.crownCheckBox3.Checked)
            {
                type = 0;
            }
            if (this.crownCheckBox4.Checked)
            {
                type = 1;
            }

            int numberType = this.crownComboBox12.SelectedIndex;

            int count = (int)this.crownNumeric10.Value;

            setDatabase(filter, indicat, Prefix, Item, checkNum, serial, Toggle, eit, isPlusPlus, hn, HNEit, sn_start, snLength, snCount, numberType, type, count);
            // Unchecking and then checking crownRadioButton2 makes its handler run again, so the
            // combos list the new source.
            this.crownRadioButton2.Checked = false;
            this.crownRadioButton2.Checked = true;

            if (this.crownComboBox4.Items.Count > 0 && this.crownComboBox5.Items.Count > 0)
            {
                this.crownComboBox4.SelectedIndex = 0;
                this.crownComboBox5.SelectedIndex = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components, and they are disposed only on an
            // explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
