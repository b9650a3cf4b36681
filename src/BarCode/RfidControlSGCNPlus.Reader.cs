/*
 * Drives a UHF RFID reader through the shared reader18 object on BarCodePrint.Global.g_fm and
 * builds SGCN/SGCN++ variable-data sources for label printing. Each reader button opens the port
 * from app settings, runs one operation and closes the port again: reading reader information,
 * taking an EPC or TID inventory, writing an EPC, or killing a tag. The form fields fComAdr,
 * fCmdRet, fPassWord and ferrorcode carry the address, last return code, password bytes and error
 * code between these helpers. The generate button checks the GS1 inputs, lets setDatabase replace
 * the "SGCN数据源" entry with freshly encoded rows, and then re-fires the variable-data radio handler
 * so the source and field combo boxes list the new data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Barcoder;
using Newtonsoft.Json;
using BraraTra.melteRia;
using System.Collections.Concurrent;
using System.Net.Http;
using ZXing.Common;
using ZintNet;
using System.Configuration;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelGS1DigitalLinkHeader;

namespace BarCode
{
    public partial class RfidControlSGCNPlus : ReaLTaiizor.Forms.LostForm
    {
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            // The trimmed text goes to both attr1 and gbcl. PropertyChange then applies attr1 to
            // the control, and Invalidate forces a repaint so the preview shows the new RFID
            // content straight away.
            attr1.RfidContent = this.crownTextBox9.Text.Trim();
            //将相应文本绑定到对应属性 
            gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }
        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {
            // Maps the company prefix length to an entry of crownComboBox6, whose index is later
            // read as indicat by crownButton4_Click_1. A 12-digit prefix selects 0 and each digit
            // fewer moves one index down the list; for example, a 7-digit prefix selects 5. Any
            // length outside 6 to 12, including an empty box, falls back to index 3.
            switch (crownTextBox4.Text.Length)
            {
                case 12:
                    crownComboBox6.SelectedIndex = 0;
                    break;
                case 11:
                    crownComboBox6.SelectedIndex = 1;
                    break;
                case 10:
                    crownComboBox6.SelectedIndex = 2;
                    break;
                case 9:
                    crownComboBox6.SelectedIndex = 3;
                    break;
                case 8:
                    crownComboBox6.SelectedIndex = 4;
                    break;
                case 7:
                    crownComboBox6.SelectedIndex = 5;
                    break;
                case 6:
                    crownComboBox6.SelectedIndex = 6;
                    break;
                default:
                    crownComboBox6.SelectedIndex = 3;
                    break;
            }
        }
        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
        }
        #region 方法函数

        //十六进制字符串转字节数组
        private byte[] HexStringToByteArray(String s)
        {
            // Spaces are removed first, so "12 34" becomes "1234" and yields { 0x12, 0x34 }. A
            // non-hex pair makes Convert.ToByte throw FormatException. With an odd length, the
            // last Substring(i, 2) runs past the end and throws ArgumentOutOfRangeException, which
            // is an ArgumentException. WriteEpc and DestroyTag catch both kinds.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
            {
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            }
            return buffer;
        }
        //获取阅读器信息
        //版本、功率、频率、duration
        private bool GetReaderInfomation()
        {
            byte ReaderType = 0;
            byte[] VersionInfo = new byte[2];

            byte TrType = 0;
            byte dmaxfre = 0;
            byte dminfre = 0;
            byte power = 0;
            byte ScanTime = 0;
            byte btReadId = 0;

            // Every display field is cleared before the query, so a failed call leaves the fields
            // blank rather than showing values from an earlier reader.
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked=false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";

            // fComAdr is passed by ref, so the address the reader reports is stored in the shared
            // field that WriteEpc and DestroyTag later send.
            fCmdRet = BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref power, ref ScanTime);
            if (fCmdRet == 0)
            {
                Edit_Version.Text = Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + '.' + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                // The scan time is shown as a count of 100 ms units, for example 10 is displayed
                // as "10*100ms".
                Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(power, 10).PadLeft(2, '0');

                // The top two bits of dmaxfre become bits 3–2 of the band id and the top two bits
                // of dminfre become bits 1–0. The low six bits of each byte are the channel index.
                // Example: dmaxfre 0x45 and dminfre 0x02 give (0x40 >> 4) | 0 = 0x04, so the
                // minimum is 865.1 + 2 × 0.2 = 865.5 MHz and the maximum is 865.1 + 5 × 0.2 =
                // 866.1 MHz.
                btReadId = Convert.ToByte(((dmaxfre & 0xc0) >> 4) | (dminfre >> 6));
                // A band id not listed here leaves fdminfre and fdmaxfre at whatever values they
                // held before, and those values are still displayed below.
                switch (btReadId)
                {
                    case 0x00:
                        fdminfre = 902.6 + (dminfre & 0x3F) * 0.4;
                        fdmaxfre = 902.6 + (dmaxfre & 0x3F) * 0.4;
                        break;
                    case 0x01:
                        fdminfre = 920.125 + (dminfre & 0x3F) * 0.25;
                        fdmaxfre = 920.125 + (dmaxfre & 0x3F) * 0.25;
                        break;
                    case 0x02:
                        fdminfre = 902.75 + (dminfre & 0x3F) * 0.5;
                        fdmaxfre = 902.75 + (dmaxfre & 0x3F) * 0.5;
                        break;
                    case 0x03:
                        fdminfre = 917.1 + (dminfre & 0x3F) * 0.2;
                        fdmaxfre = 917.1 + (dmaxfre & 0x3F) * 0.2;
                        break;
                    case 0x04:
                        fdminfre = 865.1 + (dminfre & 0x3F) * 0.2;
                        fdmaxfre = 865.1 + (dmaxfre & 0x3F) * 0.2;
                        break;
                }
                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";

                if (ReaderType == 0x03)
                    Edit_Type.Text = "";
                if (ReaderType == 0x06)
                    Edit_Type.Text = "";
                if (ReaderType == 0x09)
                    Edit_Type.Text = "UHFReader18";

                // Both protocol boxes follow the same single bit (0x02) of TrType, so they are
                // always checked or unchecked together.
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
            // Returns true whether or not the reader answered, so callers cannot tell success from
            // fCmdRet here.
            return true;
        }
        //打开设备
        private bool Open()
        {
            // All connection settings come from appSettings. If any conversion in the try block
            // throws, the later ones are skipped and the defaults below are kept: port 1, baud
            // index 0, address 0xFF.
            var COM = System.Configuration.ConfigurationManager.AppSettings["RfidComPorts"];
            var ip = System.Configuration.ConfigurationManager.AppSettings["RfidIP"];
            var port = System.Configuration.ConfigurationManager.AppSettings["RfidPort"];
            var Addr = System.Configuration.ConfigurationManager.AppSettings["RfidAddr"];
            var Baudrate = System.Configuration.ConfigurationManager.AppSettings["RfidComBauds"];
            var Db = System.Configuration.ConfigurationManager.AppSettings["RfidDb"];
            var IsUsage = System.Configuration.ConfigurationManager.AppSettings["IsRfidAuto"];
            int iComPort = 1;
            int iBaudrate = 0;
            byte iAddr = 0xff;
            try
            {
                // Accepts both "COM3" and "COM3:" forms; both yield port number 3.
                iComPort = Convert.ToInt32(COM.Replace("COM", "").Replace(":", ""));
                iBaudrate = Convert.ToInt32(Baudrate);
                // The configured baud value is an index, not a rate. Values of 3 or more are
                // shifted up by two before use, so a setting of 3 is sent as 5, while 0 to 2 pass
                // through unchanged.
                if (iBaudrate >= 3)
                {
                    iBaudrate = iBaudrate + 2;
                }

                iAddr = Convert.ToByte(Addr);
            }
            catch
            {

            }
            // Open reports success whenever OpenReader does. After opening it issues one more
            // GetReaderInformation call into its own local variables.
            if (OpenReader(iComPort, iBaudrate, iAddr))
            {
                byte ComAdr = 0;
                byte ReaderType = 0;
                byte[] VersionInfo = new byte[2];
                byte TrType = 0;
                byte dmaxfre = 0;
                byte dminfre = 0;
                byte power = 0;
                byte ScanTime = 0;
                BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref ComAdr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref power, ref ScanTime);
                return true;
            }
            return false;
        }
        //打开端口
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int st;
            byte btReadId = 0;
            st = 30;
            int openedPort = -1;

            // The wait cursor is restored in the finally block, so it is reset even when the open
            // call throws.
            this.Cursor = Cursors.WaitCursor;

            var PrinterPorts = BarCodePrint.Global.PrinterPorts;
            try
            {
                // When BarCodePrint.Global.PrinterPorts is empty, the reader is opened with port 0
                // and baud 0 instead of the values passed in. Otherwise the given comport and Baud
                // are used.
                if (BarCodePrint.Global.PrinterPorts == "")
                {
                    byte bBaud = Convert.ToByte(Baud);
                    if (bBaud > 2)
                    {
                        bBaud = Convert.ToByte(bBaud + 2);
                    }

                    st = BarCodePrint.Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    openedPort = comport;
                    if ((st == 0) && (btReadId == 0x35 || btReadId == 0x30))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        BarCodePrint.Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {

                    PrinterPorts = PrinterPorts.Trim();
                    openedPort = comport;
                    st = BarCodePrint.Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);

                    // A return code of 0x35 is treated as "port already open": a notice is shown
                    // and the method reports success without closing anything.
                    if (st == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    if ((st == 0))
                    {
                        if ((btReadId == 0x35) || (btReadId == 0x30))
                        {
                            MessageBox.Show("串口通讯错误", "信息提示");
                            BarCodePrint.Global.g_fm.reader18.CloseByCom();
                            return false;
                        }
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            if ((openedPort == -1) && (st == 0x30))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if ((openedPort != -1) && (st != 0x35) && (st != 0x30) && (btReadId == 0) & (PrinterPorts != ""))
            {
                int.TryParse(PrinterPorts.Length > 4 ? PrinterPorts.Substring(3, PrinterPorts.Length - 4) : "", out comport);
            }

            // False is returned only from the two branches that close the port after a
            // communication error. Every other path, including a nonzero st, ends here with true.
            return true;
        }
        //关闭串口
        private bool fClose()
        {
            // Always returns true; the close result is not checked.
            BarCodePrint.Global.g_fm.reader18.CloseByCom();
            return true;

        }
        //盘存标签
        private void Inventory(bool IsTID)
        {
            int CardNum = 0;
            int Totallen = 0;
            byte EPC_len = 1;
            byte[] EPC = new byte[5000];
            int CardIndex;
            byte AdrTID = 0;
            byte LenTID = 0;
            byte TIDFlag = 0;
            // In TID mode, TIDFlag 1 with LenTID 6 asks Inventory_G2 for six words of TID starting
            // at address 0. In EPC mode, both stay 0.
            if (IsTID)
            {
                TIDFlag = 1;
                LenTID = 6;
            }
            List<string> ids = new List<string>();
            int inventoryRet = BarCodePrint.Global.g_fm.reader18.Inventory_G2(ref EPC_len, AdrTID, LenTID, TIDFlag, ids, ref Totallen, ref CardNum);

            // Only the listed return codes are treated as an inventory that may hold tags. Any
            // other code leaves both text boxes untouched.
            if ((inventoryRet == 1) | (inventoryRet == 2) | (inventoryRet == 3) | (inventoryRet == 4) | (inventoryRet == 0xFB) | (inventoryRet == 0x30))
            {
                if (CardNum == 0)
                    return;
                // Each found tag overwrites the same gbcl property and text box, so with several
                // tags in the field only the last entry in ids stays visible.
                for (CardIndex = 0; CardIndex < CardNum; CardIndex++)
                {
                    if (IsTID)
                    {
                        gbcl.RfidId = ids[CardIndex];
                        crownTextBox2.Text = gbcl.RfidId;
                    }
                    else
                    {
                        gbcl.RfidContent = ids[CardIndex];
                        crownTextBox9.Text = gbcl.RfidContent;
                    }
                }
                ids.Clear();

            }
        }
        //写EPC标签
        private bool WriteEpc(string epc, string pwd)
        {
            // The EPC is first passed through RensaRelCommon.HexStringFixWord. The word-length
            // check below is applied to that result, not to the raw text.
            epc = RensaRelCommon.HexStringFixWord(epc);
            Byte[] id = new Byte[100];
            // The password must have at least 8 characters. After hex conversion, 8 characters
            // give 4 bytes in fPassWord.
            if (pwd.Length < 8 | pwd == "")
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            // The EPC must be whole 16-bit words, that is, a multiple of 4 hex characters. For
            // example, "12345678" passes with Writelen = 4 bytes, while "123456" is rejected.
            if (epc.Length % 4 != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            byte Writelen = Convert.ToByte(epc.Length / 2);
            int Totalwrite = Convert.ToInt32(epc.Length / 4);
            byte[] writedata = new byte[Writelen];
            try
            {
                // fPassWord is a form field shared with DestroyTag, so it keeps the last converted
                // password until another write or kill replaces it.
                writedata = HexStringToByteArray(epc);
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
            // The result is true only when WriteEPC_G2 returns 0. The reader's detail code is left
            // in ferrorcode for the caller to inspect.
            fCmdRet = BarCodePrint.Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, writedata, Writelen, ref ferrorcode);

            if (fCmdRet == 0)
                return true;
            else
                return false;
        }
        //修改访问密码
        private bool SetPassword()
        {
            return true;
        }
        //设置EAS报警
        private bool SetEAS()
        {
            return true;
        }
        //销毁标签
        private bool DestroyTag(string epc, string pwd)
        {
            // A zero mask address and length send the kill command without a mask.
            Maskadr = 0;
            MaskLen = 0;
            // The user has to confirm first; Cancel returns false, so the caller reports "销毁失败"
            // even though nothing was sent to the tag.
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return false;
            // Unlike WriteEpc, the kill password must be exactly 8 hex characters, which is 4
            // bytes.
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            // Totalwrite is the EPC length in 16-bit words; 24 hex characters give 6. It is passed
            // to KillTag_G2 as the EPC length.
            byte Totalwrite = Convert.ToByte(epc.Length / 4);
            byte Writelen = Convert.ToByte(epc.Length / 2);


            byte[] writedata = new byte[Totalwrite];
            try
            {
                writedata = HexStringToByteArray(epc);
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
            fCmdRet = BarCodePrint.Global.g_fm.reader18.KillTag_G2(ref fComAdr, writedata, Totalwrite, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
                return true;
            else
                return false;
        }
        #endregion
        //写卡
        private void crownButton6_Click(object sender, EventArgs e)
        {
            // Each reader button opens the port, runs one operation and then closes it, so no
            // connection is held between clicks. The EPC text is written using the password in
            // crownTextBox6.
            Open();
            if (WriteEpc(this.crownTextBox9.Text, this.crownTextBox6.Text))
                MessageBox.Show("写EPC成功");
            else
                MessageBox.Show("写EPC失败");
            fClose();

        }
        //读取阅读器信息
        private void crownButton12_Click(object sender, EventArgs e)
        {
            Open();
            GetReaderInfomation();
            fClose();
        }
        //查询标签
        private void crownButton7_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(false);
            fClose();
        }
        private void crownButton11_Click(object sender, EventArgs e)
        {
            Open();
            // Same sequence as the EPC query, but Inventory(true) fills crownTextBox2 with the
            // tag's TID instead.
            Inventory(true);
            fClose();
        }
        //销毁标签
        private void crownButton8_Click(object sender, EventArgs e)
        {
            Open();
            // The kill uses the EPC shown in crownTextBox9 and the kill password typed into
            // crownTextBox1.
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
        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box switches to SGCN++ mode: the hostname box and its encoding combo
            // become editable. crownComboBox1 is set to fixed index 51 when checked and 36 when
            // unchecked.
            if (crownCheckBox2.Checked)
            {
                this.crownTextBox12.ReadOnly = false;
                this.crownComboBox10.Enabled = true;
                this.crownComboBox1.SelectedIndex = 51;
            }
            else
            {
                this.crownTextBox12.ReadOnly = true;
                this.crownComboBox10.Enabled = false;
                this.crownComboBox1.SelectedIndex = 36;
            }
        }
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {
            // A zero or negative serial length or count stops generation before any existing data
            // is touched.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            BarCodePrint.Global.g_fm.contentList.Clear();
            // Only the first data source named "SGCN数据源" is removed, so regenerating replaces the
            // earlier SGCN source instead of adding a second one.
            for (int k1 = 0; k1 < BarCodePrint.Global.g_fm.datalist.Count; k1++)
            {
                if (BarCodePrint.Global.g_fm.datalist[k1].dataSourceName == "SGCN数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(k1);
                    BarCodePrint.Global.g_fm.contentList.Clear();
                    break;
                }
            }
            BarCode.melteRia.DataSource ds = new BarCode.melteRia.DataSource();
            ds.dataSourceName = "SGCN数据源";
            ds.dataRows = sncount;
            BarCodePrint.Global.g_fm.sp = ",";
            // Five columns match the five comma-separated fields built for each row below: hex,
            // binary, digital link, compressed link and element string.
            ds.dataCols = 5;
            ds.dataConent = new List<string>();
            
            //变长序列号
            long code = 0;

          

            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression rensaRelGS1DigitalLinkCompression = new RensaRelGS1DigitalLinkCompression();
            switch (numberType)
            {
                case 0:
                    // In decimal mode a start value that does not parse leaves code at 0, so
                    // numbering then starts from zero.
                    long.TryParse(sn_start, out code);
                    break;
                case 1:
                    // crownButton4_Click_1 refuses a start that is not hex. Decimal parsing falls
                    // back to 0 instead.
                    code = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out code);
                    break;
            }
            for (int i = 0; i < ds.dataRows; i++)
            {
                string serialnumber = serial;
                switch (numberType)
                {
                    case 0:
                        // The counter is left-padded with zeros to snlength. Example: serial "A",
                        // start "0098", length 4 and step 1 give "A0098", "A0099", "A0100". In hex
                        // mode, start "0FF" with length 3 gives "A0FF", then "A100". PadLeft never
                        // truncates, so a value with more digits than snlength makes the serial
                        // longer.
                        serialnumber = serialnumber + code.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        serialnumber = serialnumber + Convert.ToString(code, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        serialnumber = serialnumber + code.ToString().PadLeft(snlength, '0');
                        break;
                }
                // The counter moves by a after each row: upward when addOrDec is 0, downward
                // otherwise.
                if (addOrDec == 0)
                {
                    code = code + a;
                }
                else
                {
                    code = code - a;
                }
                    string divs = "";
                // The check digit is recalculated from Prefix + Item with a mod-10 checksum on
                // every row, replacing the checkNum value passed in.
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix + Item).ToCharArray()).ToString();
                System.Collections.BitArray bit;
                string link = "";
                string str_len = "";
                if (!isPlusPlus)//sgcn
                {
                    // The fields are encoded to a bit string, converted to bytes and decoded
                    // again. The GS1 Digital Link URI is taken from the decoded structure, so it
                    // reflects what the binary actually encodes.
                    bit = rensaRelBinaryEncoding.SGCNPlusToBinary(Toggle, 0, Prefix, Item, checkNum, serialnumber, (SGCNFilterValue)filter);
                    Byte[] vOutValue = RensaRelCommon.BitArray2Bytes(bit);
                    link = rensaRelBinaryDecoding.DeCodingSGCNPlusStruct(vOutValue).Gs1DigitalLink;
                }
                else
                {
                    bit = rensaRelBinaryEncoding.SGCNPlusPlusToBinary(Toggle, 0, Prefix, Item, checkNum, serialnumber, (SGCNFilterValue)filter, hostname, hostNameEncodingIndicator);
                    Byte[] vOutValue = RensaRelCommon.BitArray2Bytes(bit);
                    link = rensaRelBinaryDecoding.DeCodingSGCNPlusPlusStruct(vOutValue).Gs1DigitalLink;
                }
                str_len = RensaRelCommon.BitArray2BinaryString(bit);
                divs = RensaRelCommon.BitArray2HexString(bit);
                divs = divs + BarCodePrint.Global.g_fm.sp + str_len;
                divs = divs + BarCodePrint.Global.g_fm.sp + link;
                divs = divs + BarCodePrint.Global.g_fm.sp + rensaRelGS1DigitalLinkCompression.Compression(link, GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, CompressionType.Fully);
                // The last field is the element string: AI (255) followed by prefix, item and
                // check digit, then AI (21) followed by the serial.
                divs = divs + BarCodePrint.Global.g_fm.sp + "(255)" + Prefix + Item + checkNum + "(21)" + serialnumber;
                BarCodePrint.Global.g_fm.contentList.Add(divs);
                // contentList was cleared at the start, so index i is the row just added and stays
                // aligned with ds.dataConent.
                ds.dataConent.Add(BarCodePrint.Global.g_fm.contentList[i]);
            }
            ds.sp = BarCodePrint.Global.g_fm.sp;
            BarCodePrint.Global.g_fm.datalist.Add(ds);
            // The new source is appended after any others, and the data tree is reloaded so it
            // shows up.
            BarCodePrint.Global.g_fm.loadDataTree();
            MessageBox.Show("SGCN数据源已生成完毕，请到可变数据设置对应字段");
        }
        private void clearData()
        {
            // Empties BarCodePrint.Global.datalist before a new generation and redraws the data
            // tree.
            BarCodePrint.Global.datalist.Clear();
            BarCodePrint.Global.g_fm.loadDataTree();
        }
        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            // Prefix, Coupon Reference and serial must all be digits. Prefix plus Coupon Reference
            // must total exactly 12 characters (for example, 7 + 5). The serial plus the start
            // number may total at most 12 characters.
            bool result = RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text);//GTIN位数
            int length = (crownTextBox4.Text + crownTextBox5.Text).Length;
            int length2 = crownTextBox7.Text.Length + crownTextBox15.Text.Length;
            if (result == false || length != 12 || length2 > 12)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Coupon Reference、序列号是否符合GS1规范");
                return;
            }
            long hexStart;
            // In hex numbering mode a non-empty start must parse as hex, so setDatabase's
            // long.Parse does not throw.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Coupon Reference、序列号是否符合GS1规范");
                return;
            }
            clearData();
            bool Toggle = false;
            // Combo index 0 means Toggle false; any other index, including -1 when nothing is
            // selected, means true.
            if (this.crownComboBox11.SelectedIndex == 0)
            {
                Toggle = false;
            }
            else
            {
                Toggle = true;
            }
            String Prefix = crownTextBox4.Text;
            int indicat = crownComboBox6.SelectedIndex;
            String Item = crownTextBox5.Text;
            String checkNum = crownTextBox11.Text;
            String serial = crownTextBox7.Text;
            EncodingIndicator encodingIndicator = (EncodingIndicator)this.crownComboBox9.SelectedIndex;
            bool isPlusPlus = false;
            if (crownCheckBox2.Checked)
            {
                isPlusPlus = true;
            }
            string hostname = crownTextBox12.Text;
            HostNameEncodingIndicator hostNameEncodingIndicator = (HostNameEncodingIndicator)this.crownComboBox10.SelectedIndex;
            int filter = this.crownComboBox7.SelectedIndex;
            string sn_start = this.crownTextBox15.Text;
            // The serial counter width is taken from the length of the start text, so leading
            // zeros such as "0001" keep their width in every generated serial.
            int snlength = this.crownTextBox15.Text.Length;
            int sncount = (int)this.crownNumeric2.Value;
            int addOrDec = 0;
            // If both boxes are checked, crownCheckBox4 wins because it is evaluated last, and the
            // counter then counts down.
            if (this.crownCheckBox3.Checked) addOrDec = 0;
            if (this.crownCheckBox4.Checked) addOrDec = 1;
            int numberType = this.crownComboBox12.SelectedIndex;//进制
            int a = (int)this.crownNumeric10.Value;
            setDatabase(filter, indicat, Prefix, Item, checkNum, serial, Toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount,numberType, addOrDec,a);
            // Unchecking and rechecking the radio button makes crownRadioButton2_CheckedChanged
            // run again, so the source and field combo boxes pick up the newly generated data.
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
            // Firing on uncheck returns at once, so the toggle in crownButton4_Click_1 only does
            // work on the recheck.
            if (!crownRadioButton2.Checked)
                return;
            // If the account check with code 100 fails, a notice and the WX dialog are shown and
            // then the whole form closes.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:13800000000 ！！");
                WX w = new WX();
                w.ShowDialog();
                this.Close();
                return;
            }
            this.crownTextBox3.ReadOnly = true;
            this.crownTextBox3.Show();
            this.crownGroupBox1.Show();
            this.crownGroupBox8.Show();
            // Numbering is reset to index 0 (decimal) each time variable mode is entered.
            this.crownComboBox12.SelectedIndex = 0;
            if (this.crownRadioButton2.Checked)
            {
                this.crownRadioButton1.Checked = false;
                this.crownGroupBox1.Show();
            }
            if (BarCodePrint.Global.datalist.Count == 0 && this.crownRadioButton2.Checked)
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

            // Field names come from the first data source's column count only. For example, a
            // 5-column source lists "字段0" to "字段4".
            for (int j = 0; j < BarCodePrint.Global.datalist[0].dataCols; j++)
            {
                this.crownComboBox5.Items.Add("字段" + j.ToString());
            }
            if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
            {
                return;
            }
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            // The control is switched to variable content only when both combo boxes have entries;
            // the early returns above leave IsVar unchanged.
            gbcl.IsVar = true;

        }
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Fixed-content mode: the content box becomes editable, the data-source group is
            // hidden and the control stops using variable data.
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

        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: components is disposed only on explicit disposal, and
            // only if the designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
