/*
 * Drives a UHF RFID reader through the shared reader18 object on Global.g_fm and generates GID-96
 * serial data for printing. Each button handler calls Open, which reads port, baud and address
 * from app settings and connects, then runs one operation (reader info, EPC or TID inventory, EPC
 * write or tag kill) and closes the port with fClose. Operations share the fields fComAdr,
 * fPassWord, fCmdRet and ferrorcode, and push results into text boxes and the gbcl preview.
 * crownButton4_Click_1 builds serial numbers, encodes each as GID-96 hex and binary rows, and
 * registers them as a data source that the variable-content radio button then lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlSGID96 : LostForm
    {
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            // The trimmed text goes to both attr1 and gbcl before PropertyChange, and Invalidate
            // repaints the preview. An EPC inventory writes crownTextBox9 and so also runs this
            // handler.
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
        /// Spaces are removed and each pair of hex digits becomes one byte, so "12 AB" gives {0x12,
        /// 0xAB}. A non-hex digit throws FormatException. An odd length makes the last Substring
        /// throw ArgumentOutOfRangeException, which derives from ArgumentException, so both catch
        /// blocks in WriteEpc and DestroyTag cover these cases.
        /// </summary>
        private byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] bytes = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
            {
                bytes[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            }
            return bytes;
        }

        private bool GetReaderInfomation()
        {
            byte fTrType = 0;
            byte[] firmwareVersion = new byte[2];
            byte Readertype = 0;
            byte ScanTime = 0;
            byte dminfre = 0;
            byte dmaxfre = 0;
            byte powerdBm = 0;
            byte h = 0;
            // The display fields are cleared first, so a failed query leaves them blank rather
            // than showing the previous reader's values.
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";
            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, firmwareVersion, ref Readertype, ref fTrType, ref dminfre, ref dmaxfre, ref powerdBm, ref ScanTime);
            if (fCmdRet == 0)
            {
                Edit_Version.Text = Convert.ToString(firmwareVersion[0], 10).PadLeft(2, '0') + "." + Convert.ToString(firmwareVersion[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');
                // The top two bits of dminfre become bits 2–3 of h and the top two bits of dmaxfre
                // become bits 0–1. This selects a frequency band. For example, dminfre 0x0A and
                // dmaxfre 0x45 give h = 0 | 1 = 1.
                h = Convert.ToByte((dminfre & 0xC0) >> 4 | dmaxfre >> 6);
                switch (h)
                {
                    case 0:
                        fdminfre = 902.6 + (dmaxfre & 0x3F) * 0.4;
                        fdmaxfre = 902.6 + (dminfre & 0x3F) * 0.4;
                        break;
                    case 1:
                        // With h = 1, the low six bits of dmaxfre (5) set the minimum to 920.125 +
                        // 5 × 0.25 = 921.375 MHz. The low six bits of dminfre (10) set the maximum
                        // to 922.625 MHz. Any h above 4 matches no case, and the fields keep their
                        // earlier values.
                        fdminfre = 920.125 + (dmaxfre & 0x3F) * 0.25;
                        fdmaxfre = 920.125 + (dminfre & 0x3F) * 0.25;
                        break;
                    case 2:
                        fdminfre = 902.75 + (dmaxfre & 0x3F) * 0.5;
                        fdmaxfre = 902.75 + (dminfre & 0x3F) * 0.5;
                        break;
                    case 3:
                        fdminfre = 917.1 + (dmaxfre & 0x3F) * 0.2;
                        fdmaxfre = 917.1 + (dminfre & 0x3F) * 0.2;
                        break;
                    case 4:
                        fdminfre = 865.1 + (dmaxfre & 0x3F) * 0.2;
                        fdmaxfre = 865.1 + (dminfre & 0x3F) * 0.2;
                        break;
                }
                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";
                // Only type 9 gets a name. Types 3 and 6, and any other value, leave the field
                // empty because it was cleared at the start.
                switch (Readertype)
                {
                    case 3:
                        Edit_Type.Text = "";
                        break;
                    case 6:
                        Edit_Type.Text = "";
                        break;
                    case 9:
                        Edit_Type.Text = "UHFReader18";
                        break;
                }
                // Bit 1 of fTrType checks both protocol boxes, and otherwise both are cleared. The
                // method returns true on every path, including when the reader call fails.
                if ((fTrType & 2) == 2)
                {
                    ISO180006B.Checked = true;
                    EPCC1G2.Checked = true;
                    return true;
                }
                ISO180006B.Checked = false;
                EPCC1G2.Checked = false;
            }
            return true;
        }

        private bool Open()
        {
            // The settings read into discards are not used here.
            string rfidComPorts = ConfigurationManager.AppSettings["RfidComPorts"];
            _ = ConfigurationManager.AppSettings["RfidIP"];
            _ = ConfigurationManager.AppSettings["RfidPort"];
            string rfidAddr = ConfigurationManager.AppSettings["RfidAddr"];
            string rfidComBauds = ConfigurationManager.AppSettings["RfidComBauds"];
            _ = ConfigurationManager.AppSettings["RfidDb"];
            _ = ConfigurationManager.AppSettings["IsRfidAuto"];
            int comport = 1;
            int baud = 0;
            byte addr = byte.MaxValue;
            try
            {
                // A value such as "COM3" or "COM3:" becomes 3. A failure in any parse is
                // swallowed. Fields parsed before the failure keep their new values, and the rest
                // keep the defaults 1, 0 and 255.
                comport = Convert.ToInt32(rfidComPorts.Replace("COM", "").Replace(":", ""));
                baud = Convert.ToInt32(rfidComBauds);
                // Baud indexes of 3 and up are shifted by two, so 3 becomes 5.
                if (baud >= 3)
                {
                    baud += 2;
                }
                addr = Convert.ToByte(rfidAddr);
            }
            catch
            {
            }
            if (OpenReader(comport, baud, addr))
            {
                byte ComAdr = 0;
                byte[] firmwareVersion = new byte[2];
                byte Readertype = 0;
                byte TrType = 0;
                byte dmin = 0;
                byte dmax = 0;
                byte powerdBm = 0;
                byte ScanTime = 0;
                // The information read back is stored only in locals and the result code is
                // ignored. Success here depends only on OpenReader.
                Global.g_fm.reader18.GetReaderInformation(ref ComAdr, firmwareVersion, ref Readertype, ref TrType, ref dmin, ref dmax, ref powerdBm, ref ScanTime);
                return true;
            }
            return false;
        }

        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            byte h = 0;
            int openResult;
            int openedPort = -1;
            openResult = 30;
            // The finally block below restores the cursor on every return or exception inside the
            // try.
            Cursor = Cursors.WaitCursor;
            string printerPorts = Global.PrinterPorts;
            try
            {
                // With no printer port configured, the reader is opened with port 0 and baud 0
                // instead of the comport and Baud arguments.
                if (Global.PrinterPorts == "")
                {
                    byte baud = Convert.ToByte(Baud);
                    if (baud > 2)
                    {
                        baud = Convert.ToByte(baud + 2);
                    }
                    openResult = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    openedPort = comport;
                    if (openResult == 0 && h == 53)
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                    if (openResult == 0 && h == 48)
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
                    openResult = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    // Result 53 is reported with a message and treated as success, and the port is
                    // not closed.
                    if (openResult == 53)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    if (openResult == 0)
                    {
                        if (h == 53)
                        {
                            MessageBox.Show("串口通讯错误", "信息提示");
                            Global.g_fm.reader18.CloseByCom();
                            return false;
                        }
                        if (h == 48)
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
            if (openedPort == -1 && openResult == 48)
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if (openedPort != -1 && openResult != 53 && openResult != 48 && h == 0 && printerPorts.Length > 4)
            {
                // Extracts the digits between "COM" and the last character. For example, "COM12:"
                // has length 6 and gives Substring(3, 2) = "12", which is parsed into the comport
                // parameter.
                int.TryParse(printerPorts.Length > 4 ? printerPorts.Substring(3, printerPorts.Length - 4) : "", out comport);
            }
            return true;
        }

        private bool fClose()
        {
            // Each button handler calls this after its operation, so the connection is held only
            // for the length of one click.
            Global.g_fm.reader18.CloseByCom();
            return true;
        }

        private void Inventory(bool IsTID)
        {
            int toltime = 0;
            int CardNum = 0;
            byte InAnt = 1;
            int i = 0;
            List<string> EPC = new List<string>();
            byte Indextemp = 0;
            byte Scantimetemp = 0;
            byte MaskMemtemp = 0;
            // TID mode passes mask memory 1 and scan time 6, while EPC mode passes zero for both.
            if (IsTID)
            {
                MaskMemtemp = 1;
                Scantimetemp = 6;
            }
            int cmdRet = Global.g_fm.reader18.Inventory_G2(ref InAnt, Indextemp, Scantimetemp, MaskMemtemp, EPC, ref toltime, ref CardNum);
            // Only these return codes are treated as carrying tag data. Any other code leaves the
            // text boxes unchanged.
            if (cmdRet == 1 || cmdRet == 2 || cmdRet == 3 || cmdRet == 4 || cmdRet == 251 || cmdRet == 48)
            {
                if (CardNum == 0)
                {
                    return;
                }
                // Every tag overwrites the same text box, so with several tags in the field only
                // the last one read stays displayed.
                for (i = 0; i < CardNum; i++)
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

        private bool WriteEpc(string epc, string pwd)
        {
            epc = RensaRelCommon.HexStringFixWord(epc);
            // Only a minimum length is checked, so a longer password is still converted. Eight hex
            // digits give the 4-byte access password in the shared fPassWord field.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            // The EPC must be whole 16-bit words of four hex digits. For example, "12345678"
            // passes and gives WriteLen 4 bytes.
            if (epc.Length % 4 != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            byte WriteLen = Convert.ToByte(epc.Length / 2);
            Convert.ToByte(epc.Length / 4);
            byte[] WriteData = new byte[WriteLen];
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
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, WriteData, WriteLen, ref ferrorcode);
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

        private bool DestroyTag(string epc, string pwd)
        {
            // The mask address and length fields are zeroed before the kill command uses them.
            Maskadr = 0;
            MaskLen = 0;
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }
            // Unlike WriteEpc, the kill password must be exactly eight hex digits.
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            // WriteLen here is the word count. A 24-digit EPC gives 6, while WriteData holds 12
            // bytes.
            byte WriteLen = Convert.ToByte(epc.Length / 4);
            Convert.ToByte(epc.Length / 2);
            byte[] WriteData = new byte[WriteLen];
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
            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, WriteData, WriteLen, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            return false;
        }

        private void crownButton6_Click(object sender, EventArgs e)
        {
            // Open's result is not checked, so the write is attempted even if opening failed.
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

        private void crownButton12_Click(object sender, EventArgs e)
        {
            Open();
            GetReaderInfomation();
            fClose();
        }

        private void crownButton7_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(IsTID: false);
            fClose();
        }

        private void crownButton11_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(IsTID: true);
            fClose();
        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
            Open();
            // crownTextBox1 supplies the kill password, and the EPC comes from the same box that
            // inventory fills.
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

        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int stepping)
        {
            // An empty start value gives snlength 0, so it stops here before the hex Parse below
            // could throw on an empty string.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // Only the first data source with the generated name is removed because of the break.
            // contentList is emptied so that its index j lines up with the rows added below.
            Global.g_fm.contentList.Clear();
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "GID数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }
            BarCode.melteRia.DataSource dataSource = new BarCode.melteRia.DataSource();
            dataSource.dataSourceName = "GID数据源";
            dataSource.dataRows = sncount;
            Global.g_fm.sp = ",";
            dataSource.dataCols = 3;
            dataSource.dataConent = new List<string>();
            long serialCounter = 0L;
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            switch (numberType)
            {
                case 0:
                    // A decimal start that fails to parse counts from 0. A bad hex start is
                    // refused by crownButton4_Click_1.
                    long.TryParse(sn_start, out serialCounter);
                    break;
                case 1:
                    // A malformed hex start would throw here, but crownButton4_Click_1 rejects one
                    // before calling this method.
                    serialCounter = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out serialCounter);
                    break;
            }
            for (int j = 0; j < dataSource.dataRows; j++)
            {
                string serialNumber = serial;
                // The counter is padded to at least snlength digits. With serial "ABC", start
                // "0009", step 1 and decimal mode, the rows start "ABC0009", "ABC0010". In hex
                // mode, start "0F" gives "ABC0F", "ABC10". Values that outgrow the width simply
                // get longer.
                switch (numberType)
                {
                    case 0:
                        serialNumber += serialCounter.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        serialNumber += Convert.ToString(serialCounter, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        serialNumber += serialCounter.ToString().PadLeft(snlength, '0');
                        break;
                }
                // Stepping is applied after formatting, so the first row always uses the start
                // value. In decimal mode, decrementing past zero produces "-1" and so on.
                if (addOrDec == 0)
                    serialCounter += stepping;
                else
                    serialCounter -= stepping;
                string row = "";
                string text2 = "";
                string bitStr = "";
                string hexStr = "";
                BitArray bitArray = rensaRelBinaryEncoding.GID96ToBinary(Prefix, Item, serialNumber);
                RensaRelCommon.BitArray2Bytes(bitArray);
                bitStr = RensaRelCommon.BitArray2BinaryString(bitArray);
                hexStr = RensaRelCommon.BitArray2HexString(bitArray);
                // Each row starts with the separator, giving ",HEX,BITS," with an empty third
                // field. This matches dataCols = 3.
                row = row + Global.g_fm.sp + hexStr;
                row = row + Global.g_fm.sp + bitStr;
                row = row + Global.g_fm.sp + text2;
                Global.g_fm.contentList
                    .Add(row);
                dataSource.dataConent.Add(Global.g_fm.contentList[j]);
            }
            // The separator is stored on the data source as well as on Global.g_fm.
            dataSource.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(dataSource);
            // The tree is reloaded so the new source appears before the user is told to map its
            // fields.
            Global.g_fm.loadDataTree();
            MessageBox.Show("GID数据源已生成完毕，请到可变数据设置对应字段");
        }


        private void clearData()
        {
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }

        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            long hexStart;
            // The hex start is only checked in hex mode with a non-empty value. An empty value is
            // caught later by the length check in setDatabase.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("序列号起始值设置错误！！");
                return;
            }
            clearData();
            bool Toggle = false;
            string Prefix = crownTextBox4.Text;
            int filter = crownComboBox6.SelectedIndex;
            string Item = crownTextBox5.Text;
            string checkNum = "0";
            string serial = crownTextBox7.Text;
            EncodingIndicator encodingIndicator = EncodingIndicator.VariableLength7bitASCII;
            bool isPlusPlus = false;
            string hostname = "";
            HostNameEncodingIndicator hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
            int indicat = crownComboBox7.SelectedIndex;
            string sn_start = crownTextBox15.Text;
            // The width of the generated counter equals the number of characters typed as the
            // start value.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int addOrDec = 0;
            if (crownCheckBox3.Checked)
            {
                addOrDec = 0;
            }
            // If both direction boxes are checked, decrement wins. If neither is checked, the
            // counter increments.
            if (crownCheckBox4.Checked)
            {
                addOrDec = 1;
            }
            int numberType = crownComboBox12.SelectedIndex;
            int stepping = (int)crownNumeric10.Value;
            setDatabase(indicat, filter, Prefix, Item, checkNum, serial, Toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, numberType, addOrDec, stepping);
            // CheckedChanged fires only when the value changes, so clearing and then setting the
            // button forces its handler to rebuild the data source lists.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking does nothing here. Switching to manual mode is handled by
            // crownRadioButton1_CheckedChanged.
            if (!crownRadioButton2.Checked)
                return;
            // Without the required account token, the user is shown a message and the WX dialog,
            // and then this form closes.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                WX wx = new WX();
                wx.ShowDialog();
                Close();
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
            // Field entries are built from the first data source's column count. For example, 3
            // columns give entries numbered 0 to 2.
            for (int j = 0; j < Global.datalist[0].dataCols; j++)
            {
                crownComboBox5.Items.Add("字段" + j);
            }
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            // Variable content is switched on only when both lists have entries. Earlier returns
            // leave IsVar unchanged.
            gbcl.IsVar = true;
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Manual mode makes crownTextBox3 editable, hides the variable-data group and turns
            // variable content off on gbcl.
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
            // This releases the designer-created components before the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
