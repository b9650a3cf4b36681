/*
 * Drives a UHF RFID reader through the shared object Global.g_fm.reader18, and generates SGLN-195
 * data sources for variable printing. Each reader button handler runs the same sequence: Open
 * reads the port, baud index and address from app settings and connects. One operation then runs:
 * reader info, EPC or TID inventory, EPC write or tag kill. fClose then closes the port. Tag
 * values reach the preview control gbcl and attr1 through crownTextBox9. crownButton4_Click_1
 * validates the GS1 inputs and calls setDatabase, which builds one five-column row per serial
 * number and registers the rows as a data source. The two radio buttons switch gbcl between fixed
 * and variable content.
 */
using BarCodePrint;
using BraraTra.melteRia;
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Windows.Forms;
using BarCode.melteRia;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using static BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon;
using BarCode.drivers.RensaRelGS1DigitalLinkHeader;

namespace BarCode
{
    public partial class RfidControlSGLN195 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Fires whenever crownTextBox9 changes, including when Inventory writes a read EPC into
        /// it. The content goes to both attr1 and gbcl before PropertyChange and Invalidate, so the
        /// redraw sees the new value.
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
        /// 将16进制的字符串转换成字节数组   
        /// </summary>   
        /// <param name="s">16进制字符串(如:“7E 39 38 37”)</param>   
        /// <returns>16进制字符串对应的字节数组</returns>   
        private byte[] HexStringToByteArray(string s)
        {

            // Spaces are removed first so that "7E 39 38 37" and "7E393837" give the same bytes.
            // Each pair of hex characters becomes one byte: "7E 39" gives {0x7E, 0x39}. An empty
            // string gives an empty array. An odd length makes the last Substring throw
            // ArgumentOutOfRangeException, and a non-hex pair makes Convert.ToByte throw
            // FormatException. WriteEpc and DestroyTag catch both of these.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];

            for (int i = 0; i < s.Length; i += 2)

                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);

            return buffer;

        }

        #region 获取标签信息
        /// <summary>
        /// 获取读写器信息
        /// </summary>
        private bool GetReaderInfomation()
        {
            byte btDmaxfre = 0;
            byte[] VersionInfo = new byte[2];
            byte ReaderType = 0;
            byte TrType = 0;
            byte dmaxfre = 0;
            byte dminfre = 0;
            byte powerdBm = 0;
            byte ScanTime = 0;

            // Every display field is blanked before the query, so a failed reader call leaves the
            // fields empty rather than showing stale values. The method returns true whether or
            // not the call succeeded.
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;            
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";
            // fComAdr is passed by ref, so the reader's address comes back in this shared field
            // and is shown in hex below.
            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
            if (fCmdRet == 0x00)
            {
                // The two version bytes are shown as zero-padded decimals, so {3, 5} becomes
                // "03.05". ScanTime is shown in units of 100 ms.
                Edit_Version.Text = Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + '.' + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');
                // The top two bits of dmaxfre become bits 2–3 of the band number, and the top two
                // bits of dminfre become bits 0–1. For example, dmaxfre 0x40 and dminfre 0x00 give
                // (0x40 >> 4) | 0 = 4, which selects the last case. Band values 5 to 15 match no
                // case, leaving fdminfre and fdmaxfre at whatever they held before.
                btDmaxfre = Convert.ToByte((dmaxfre & 0xC0) >> 4 | (dminfre >> 6));
                switch (btDmaxfre)
                {
                    case 0:
                        // The low six bits of each byte are a channel index counted from the
                        // band's base frequency. In band 0, index 0 gives 902.6 MHz, and index 62
                        // gives 902.6 + 62 × 0.4 = 927.4 MHz.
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
                    case 4:
                        fdminfre = 865.1 + (dminfre & 0x3F) * 0.2;
                        fdmaxfre = 865.1 + (dmaxfre & 0x3F) * 0.2;
                        break; 
                }
                Edit_dminfre.Text = Convert.ToString(fdminfre) +"MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";
                // Reader types other than 0x03, 0x06 and 0x09 leave the type field blank.
                if (ReaderType == 0x03 || ReaderType == 0x06)
                    Edit_Type.Text = "UHFReader09";
                if (ReaderType == 0x09)
                    Edit_Type.Text = "UHFReader18";
                // Bit 1 of TrType controls both protocol checkboxes together; no other bit is
                // examined.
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

        #endregion
        #region 基础方法函数

        /// <summary>
        /// 打开连接设备
        /// </summary>
        /// <returns>连接成功或失败</returns>
        private bool Open()
        {

            // Any missing or malformed setting makes the conversions throw. The empty catch then
            // keeps the defaults that were already assigned: port 1, baud index 0 and address
            // 0xFF.
            string RFIDComPorts = System.Configuration.ConfigurationManager.AppSettings["RfidComPorts"];
            string RfidIP = System.Configuration.ConfigurationManager.AppSettings["RfidIP"];
            string RfidPort = System.Configuration.ConfigurationManager.AppSettings["RfidPort"];
            string RfidAddr = System.Configuration.ConfigurationManager.AppSettings["RfidAddr"];
            string RfidComBauds = System.Configuration.ConfigurationManager.AppSettings["RfidComBauds"];
            string RfidDb = System.Configuration.ConfigurationManager.AppSettings["RfidDb"];
            string IsRfidAuto = System.Configuration.ConfigurationManager.AppSettings["IsRfidAuto"];
            int port = 1;
            int bauds = 0;
            byte adr = 0xFF;
            try
            {
                // The setting may be written as "COM3" or "COM3:"; stripping "COM" and ":" leaves
                // the number 3.
                port = Convert.ToInt32(RFIDComPorts.Replace("COM", "").Replace(":", ""));
                bauds = Convert.ToInt32(RfidComBauds);
                // Baud indexes from 3 upward are shifted by two before use, so a configured 3 is
                // passed as 5, while 0 to 2 pass through unchanged.
                if(bauds >= 3)
                {
                    bauds = bauds + 2;
                }
                adr = Convert.ToByte(RfidAddr);
            }
            catch { }
            if (OpenReader(port,bauds, adr) == true)
            {
                byte maxFre = 0;
                byte[] VersionInfo = new byte[2];
                byte ReaderType = 0;
                byte TrType = 0;
                byte dmaxfre = 0;
                byte dminfre = 0;
                byte powerdBm = 0;
                byte ScanTime = 0;
                // The information is read right after connecting, but its result and all its
                // outputs are discarded. Open's return value depends only on OpenReader.
                Global.g_fm.reader18.GetReaderInformation(ref maxFre, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
                return true;
            }
            return false;

        }

        /// <summary>
        ///打开的串口
        /// </summary>
        /// <param name="comport">串口值</param>
        /// <param name="Baud">串口波特率索引值</param>
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int result;
            byte mycomadr = 0x00;
            result = 30;
            int icomport = -1;
            // The wait cursor is restored in the finally block, so it is reset even on the early
            // returns inside the try.
            Cursor = Cursors.WaitCursor;
            string port = Global.PrinterPorts;
            try
            {
                // With no printer port configured, the reader is opened with a port of 0 and a
                // baud of 0. Otherwise it is opened with the port and baud index passed in from
                // Open.
                if (Global.PrinterPorts == "")
                {
                    byte fBaud2 = Convert.ToByte(Baud);
                    if (fBaud2 > 2)
                        fBaud2 = Convert.ToByte(fBaud2 + 2);
                    result = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    icomport = comport;
                    if ((result == 0x00) && ((mycomadr == 0x35) || (mycomadr == 0x30)))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {
                    port = port.Trim();
                    icomport = comport;
                    result = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    // Result 0x35 is reported as "port already open" and treated as success, so
                    // the caller goes on to use the existing connection.
                    if (result == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    if (result == 0x00)
                    {
                        if ((mycomadr == 0x35) || (mycomadr == 0x30))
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
            if ((icomport == -1) && (result == 0x30))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if (!((icomport == -1) || (result == 0x35) || (result == 0x30) || (mycomadr != 0x00) || (port == "")))
            {
                int.TryParse(port.Length > 4 ? port.Substring(3, port.Length - 4) : "", out comport);
            }
            // Apart from the two early false returns, the method reports success regardless of the
            // open result.
            return true;
        }

        private void Inventory(bool IsTID)
        {
            int TagCount = 0;
            int FoundTagCount = 0;
            byte AdrTID = 1;
            byte[] EPC = new byte[5000];
            int EPClen;
            byte MaskAdr = 0;
            byte MaskLen = 0;
            byte TIDFlag = 0;
            // TID mode sets the TID flag and a mask length of 6 for Inventory_G2. EPC mode leaves
            // both at 0.
            if (IsTID == true)
            {
                TIDFlag = 1;
                MaskLen = 0x06;
            }
           List<string> par = new List<string>();
           int fCmdRet2 = Global.g_fm.reader18.Inventory_G2(ref AdrTID, MaskAdr, MaskLen, TIDFlag, par, ref FoundTagCount, ref TagCount);
            // Any of these return codes counts as an inventory that produced readable results. Any
            // other code leaves the text boxes untouched.
            if ((fCmdRet2 == 0x01) | (fCmdRet2 == 0x02) | (fCmdRet2 == 0x03) | (fCmdRet2 == 0x04) | (fCmdRet2 == 0xFB) | (fCmdRet2 == 0x30))
            {
                if (TagCount == 0)
                {
                    return;
                }
                // par must hold at least TagCount strings, or the indexing throws. Each pass
                // overwrites the same text box, so with several tags only the last one stays
                // visible.
                for (int nIndex = 0; nIndex < TagCount; nIndex++)
                {
                    if (IsTID)
                    {
                        gbcl.RfidId = par[nIndex];
                        crownTextBox2.Text = gbcl.RfidId;
                    }
                    else
                    {
                        // Setting crownTextBox9.Text here also fires crownTextBox9_TextChanged,
                        // which copies the EPC into attr1 and refreshes the preview.
                        gbcl.RfidContent = par[nIndex];
                        crownTextBox9.Text = gbcl.RfidContent;
                    }
                }
                par.Clear();
                
            }
        }
        private bool WriteEpc(string epc, string pwd)
        {
            epc = RensaRelCommon.HexStringFixWord(epc);
            byte[] ReadData = new byte[100];
            // The password must have at least eight hex characters, which is four bytes after
            // conversion. Longer input is not rejected here.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            // The EPC must be whole 16-bit words, four hex characters each. For "12345678",
            // writelen is 4 bytes and wordscount is 2.
            if ((epc.Length % 4) != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            byte writelen = Convert.ToByte(epc.Length / 2);
            byte wordscount = Convert.ToByte(epc.Length / 4);
            byte[] data = new byte[writelen];
            try
            {
                data = this.HexStringToByteArray(epc);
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
            // The password is kept in the shared field fPassWord, and any tag error code comes
            // back through ferrorcode. Only a return of 0 counts as a successful write.
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, data, writelen, ref ferrorcode);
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
            
            // These shared mask fields are reset to zero, so the kill command below is sent with a
            // mask address and length of zero.
            Maskadr = 0;
            MaskLen = 0;
            // The user must confirm before anything is validated or sent. Cancel returns false,
            // and the caller then shows its failure message.
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }

            // Unlike WriteEpc, the kill password must be exactly eight characters.
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            byte wordscount = Convert.ToByte(epc.Length / 4);
            byte writelen = Convert.ToByte(epc.Length / 2);

            byte[] data = new byte[wordscount];
            try
            {
                data = this.HexStringToByteArray(epc);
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
            // The EPC length is sent in words, as epc.Length / 4, so "12345678" is sent as 2
            // words.
            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, data, wordscount, fPassWord, Maskadr, MaskLen, ref ferrorcode);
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
        /// Writes the EPC from crownTextBox9 using the password in crownTextBox6. The write runs
        /// whether or not Open reported success, and the port is closed afterwards in every case.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            Open();
            if (WriteEpc(crownTextBox9.Text, crownTextBox6.Text) == true)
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
        /// Fills the reader information fields within a single open/close cycle.
        /// </summary>
        private void crownButton12_Click(object sender, EventArgs e)
        {
            Open();
            GetReaderInfomation();
            fClose();
        }

        /// <summary>
        /// Reads EPCs into crownTextBox9; crownButton11 below reads TIDs into crownTextBox2
        /// instead.
        /// </summary>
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
        /// Kills the tag using the EPC in crownTextBox9 and the password in crownTextBox1. The
        /// confirmation dialog appears after the port has been opened.
        /// </summary>
        private void crownButton8_Click(object sender, EventArgs e)
        {
            Open();
            if (DestroyTag(crownTextBox9.Text, crownTextBox1.Text) == true)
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
        /// Closes the reader port and always returns true, whatever CloseByCom does.
        /// </summary>
        private bool fClose()
        {
            Global.g_fm.reader18.CloseByCom();
            return true;
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Runs only when this radio button becomes checked; the unchecking half of a toggle
            // does nothing.
            if (!crownRadioButton2.Checked)
                return;
            // Without the required account permission, the form shows a message, opens the WX
            // dialog, then closes itself. None of the variable-data controls are set up in that
            // case.
            if (!BraraTra.melteRia.Account.CheckUserToken((int)BraraTra.melteRia.Account.Auth.专家模块使用))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:13900000000 ！！");
                WX wx = new WX();
                wx.ShowDialog();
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
            // The field list is sized from the first data source's dataCols, labelled "字段0", "字段1"
            // and so on. With 5 columns, that gives five entries.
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
                return;
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            // Variable mode is switched on only when both lists have entries; otherwise IsVar
            // keeps its previous value.
            gbcl.IsVar = true; 

        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Fixed-content mode lets the user edit crownTextBox3 directly, hides the data-source
            // controls in crownGroupBox8, and switches gbcl back to fixed content.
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
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial,
                            bool Toggle, EncodingIndicator encodingIndicator, bool isPlusPlus,
                            string hostname, HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start,
                            int snlength, int sncount, int numberType, int addOrDec, int a) {
            // A zero serial width comes from an empty start value in crownButton4_Click_1. Such a
            // width, or a non-positive count, stops the method before any existing data is
            // touched.
            if (snlength <= 0 || sncount <= 0) {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return ;
            }
            Global.g_fm.contentList.Clear();
            // Any earlier data source with this name is removed first, so repeated generation
            // replaces it rather than adding duplicates. Only the first match is removed.
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "SGLN数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }
            DataSource dl = new DataSource();
            dl.dataSourceName = "SGLN数据源";
            dl.dataRows = sncount;
            Global.g_fm.sp = ",";
            dl.dataCols = 5;
            dl.dataConent = new List<string>();
            long number = 0;
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression hg = new RensaRelGS1DigitalLinkCompression();
            switch (numberType)
            {
                case 0:
                    long.TryParse(sn_start, out number);
                    break;
                case 1:
                    // crownButton4_Click_1 refuses a start that is not hex.
                    number = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber); ;
                    break;
                default:
                    long.TryParse(sn_start, out number);
                    break;
            }
            // Each row's serial is the extension text followed by the counter, left-padded to
            // snlength. In decimal, extension "A", start "0009" and step 1 give "A0009", then
            // "A0010". In hex, start "0F" gives "A0F", then "A10".
            for (int i = 0; i < dl.dataRows; i++)
            {
                string serial_number_current = serial;
                switch (numberType)
                {
                    case 0:
                        serial_number_current += number.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        serial_number_current += System.Convert.ToString(number, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        serial_number_current += number.ToString().PadLeft(snlength, '0');
                        break;
                }
                // addOrDec selects the direction, with 0 adding and anything else subtracting. The
                // value in a is the step. The step is applied after the current serial is built,
                // so the first row uses the start value itself.
                if (addOrDec == 0)
                {
                    number = number + a;
                }
                else
                {
                    number = number - a;
                }
                string content = "";
                checkNum = BarCodeHelper.EAN13_CRC_TEST(Prefix + Item);
                checkNum = checkNum.Substring(12, 1);
                System.Collections.BitArray ba;
                string link = "";
                string link_path = "";
                // The bits are encoded from the inputs and then decoded back into a URI. The fifth
                // ':' field of that URI, split on '.', yields the company prefix, location
                // reference and extension used in the link.
                ba =rensaRelBinaryEncoding.SGLN195ToBinary(Prefix, Item, serial_number_current,
                                   (SGLNFilterValue)filter);
                byte[] bts = BitArray2Bytes(ba);
                string glink = rensaRelBinaryDecoding.DeCodingSGLN195(bts);

                string Prefix_stand = glink.Split(':')[4].Split('.')[0];
                string Item_N = glink.Split(':')[4].Split('.')[1];
                // The check digit used in the link and the last column is the Mod10 digit over
                // prefix plus location reference. It replaces the value computed a few lines
                // above.
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix_stand + Item_N).ToCharArray()).ToString();
                string serial_number = glink.Split(':')[4].Split('.')[2];
                link = "https://id.gs1.org/414/" + Prefix_stand + Item_N + checkNum + "/254/" +serial_number;
                link_path = BitArray2BinaryString(ba);
                content = BitArray2HexString(ba);
                // Each row holds five comma-separated columns, matching dataCols = 5: the hex of
                // the encoded bits, their binary string, the Digital Link URI, its compressed
                // form, and a bracketed element string.
                content = content + Global.g_fm.sp + link_path;
                content = content + Global.g_fm.sp + link;
               
                content = content + Global.g_fm.sp + hg.Compression(link, GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, CompressionType.Fully);
                
                content = content + Global.g_fm.sp + "(414)" + Prefix + Item + checkNum + "(21)" + serial_number_current;
                Global.g_fm.contentList.Add(content);

                // contentList was cleared at the start, so index i here is the row just added.
                dl.dataConent.Add(Global.g_fm.contentList[i]);
            }
            dl.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(dl);
            // The new source is appended after any remaining ones, and the data tree is reloaded
            // so it appears in the UI.
            Global.g_fm.loadDataTree();
            MessageBox.Show("SGLN数据源已生成完毕，请到可变数据设置对应字段");
        }
        private void clearData()
        {
            // Clears Global.datalist before generation. setDatabase then reads and writes the list
            // through Global.g_fm.datalist.
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }

        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            // The company prefix plus location reference must be exactly 12 digits. The extension
            // plus start serial may be at most 20 characters, since the generated serial is these
            // two texts joined together.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) ||
    (crownTextBox4.Text + crownTextBox5.Text).Length != 12 ||
    (crownTextBox7.Text.Length + crownTextBox15.Text.Length>20))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Location Reference、Extension 是否符合GS1规范");
                return;
            }
            long hexStart;
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Location Reference、Extension 是否符合GS1规范");
                return;
            }
            clearData();
            bool Toggle = false;

            string frontNum = crownTextBox4.Text;
            int filter = crownComboBox6.SelectedIndex;

            string backnum = crownTextBox5.Text;
            string checkNum = "0";
            string storeNum = crownTextBox7.Text;
            EncodingIndicator encodingIndicator = EncodingIndicator.VariableLength7bitASCII;
            bool isPlusPlus = false;
            string hostname = "";
            HostNameEncodingIndicator hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
            int a127 = crownComboBox7.SelectedIndex;

            string sn_start = crownTextBox15.Text;
            // The width of the start text fixes the padded width of every serial, so leading zeros
            // in the start are kept.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)(crownNumeric2.Value) ;
            int addtype = 0;
            int numberType = 0;
            if (crownCheckBox3.Checked)
            {
                addtype = 0;
            }

            if (crownCheckBox4.Checked)
            {
                addtype = 1;
            }

            numberType = crownComboBox12.SelectedIndex;
            int addOrDec = (int)(crownNumeric10.Value);
            // The arguments are positional. crownComboBox7's index goes into the parameter used as
            // the SGLN filter value, and crownComboBox6's index goes into the second one. The
            // checkbox-derived addtype chooses add or subtract, and crownNumeric10 supplies the
            // step.
            setDatabase(a127, filter, frontNum, backnum, checkNum, storeNum,
                                        Toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator,
                                        sn_start, snlength, sncount, numberType, addtype,addOrDec);
            // Unchecking and then rechecking the radio button forces
            // crownRadioButton2_CheckedChanged to run again, refilling the combo boxes from the
            // regenerated data sources.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer-created components container is disposed only on an explicit Dispose,
            // not from a finalizer, and only if the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    
}
