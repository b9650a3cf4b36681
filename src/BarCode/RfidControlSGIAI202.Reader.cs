/*
 * Drives a UHF RFID reader through Global.g_fm.reader18 and builds a GIAI-202 data source for
 * variable-data printing, both from the same form. Each reader button runs Open (port, baud and
 * address read from app settings), then one operation (reader info, inventory, EPC write or tag
 * kill), then fClose. Results flow back into text boxes and into gbcl, and edits to crownTextBox9
 * push content into attr1 and gbcl. The operations share the fCmdRet, fComAdr, fPassWord and
 * ferrorcode fields. crownButton4_Click_1 validates the GS1 inputs and calls setDatabase to
 * generate the rows. It then re-checks crownRadioButton2 so the data-set and field combos reload.
 */
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelGS1DigitalLinkHeader;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGIAI202 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Keeps the preview in step with the typed tag content. The trimmed text goes to both
        /// attr1 and gbcl, and PropertyChange(attr1) runs before Invalidate so the repaint uses the
        /// new values. Inventory also sets this box, so read EPCs reach gbcl through here.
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
        /// 把十六进制字符串转成字节数组
        /// </summary>
        private byte[] HexStringToByteArray(string s)
        {
            // Spaces are stripped first, so "12 34" gives {0x12, 0x34}. An odd length such as
            // "123" makes Substring run past the end and throw, which is an ArgumentException.
            // Non-hex digits throw FormatException. Callers catch both.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        private Boolean GetReaderInfomation()
        {
            byte[] VersionInfo = new byte[2];
            byte ReaderType = 0;
            byte TrType = 0;
            byte dmaxfre = 0;
            byte dminfre = 0;
            byte powerdBm = 0;
            byte ScanTime = 0;
            byte band = 0;

            // The display fields are cleared up front, so a failed query leaves them blank rather
            // than showing stale values.
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";

            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";


            // The result code lands in the shared fCmdRet field, and fComAdr is updated by ref to
            // the address the reader reports.
            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
            if (fCmdRet == 0x00)
            {
                Edit_Version.Text = Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + "." + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');
                // The top two bits of dmaxfre become bits 3–2 and the top two bits of dminfre
                // become bits 1–0 of the band code. For example, dmaxfre 0x4A and dminfre 0x05
                // give (0x40>>4)|0 = 4.
                band = Convert.ToByte(((dmaxfre & 0xC0) >> 4) | (dminfre >> 6));
                switch (band)
                {
                    case 0x00:
                        // The low six bits are a channel index: frequency = band base + index ×
                        // step. In band 4 above, index 0x0A gives 865.1 + 10 × 0.2 = 867.1 MHz. A
                        // band code outside 0–4 leaves fdminfre/fdmaxfre at whatever they held
                        // before.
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

                // Only type code 9 produces a model name; codes 3 and 6 show an empty type.
                if (ReaderType == 3)
                {
                    Edit_Type.Text = "";
                }
                if (ReaderType == 6)
                {
                    Edit_Type.Text = "";
                }
                if (ReaderType == 9)
                {
                    Edit_Type.Text = "UHFReader18";
                }
                // Bit 1 of TrType sets both protocol check boxes together.
                if ((TrType & 2) == 2)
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
            // Returns true whatever the reader reported; the outcome is in fCmdRet.
            return true;
        }

        private Boolean Open()
        {
            // Of these settings, only RfidComPorts, RfidComBauds and RfidAddr feed the open call.
            string port = System.Configuration.ConfigurationManager.AppSettings["RfidComPorts"];
            string ip = System.Configuration.ConfigurationManager.AppSettings["RfidIP"];
            string ipport = System.Configuration.ConfigurationManager.AppSettings["RfidPort"];
            string addr = System.Configuration.ConfigurationManager.AppSettings["RfidAddr"];
            string bauds = System.Configuration.ConfigurationManager.AppSettings["RfidComBauds"];
            string db = System.Configuration.ConfigurationManager.AppSettings["RfidDb"];
            string isautoopen = System.Configuration.ConfigurationManager.AppSettings["IsRfidAuto"];
            int port1 = 1;
            int baudrate1 = 0;
            byte addr1 = 0xFF;
            // Parse errors are swallowed, so values parsed before the failure are kept and the
            // rest stay at their defaults. For example, "COM3" with a bad baud opens port 3 at
            // baud index 0 with address 0xFF.
            try
            {
                //验证阅读器地址输入是否正确
                port1 = Convert.ToInt32(port.Replace("COM", "").Replace(":", ""));
                // Baud settings of 3 and above are shifted up by two before use, so a setting of 3
                // is sent as 5.
                baudrate1 = Convert.ToInt32(bauds);
                if (baudrate1 >= 3)
                    baudrate1 = baudrate1 + 2;
                addr1 = Convert.ToByte(addr);
            }
            catch
            {
            }

            // Reader information is fetched into locals right after opening, so the shared fields
            // are not touched here.
            if ((OpenReader(port1, baudrate1, addr1)))
            {
                byte[] versionInfo = new byte[2];
                byte readerType = new byte();
                byte trType = new byte();
                byte dmaxfre = new byte();
                byte dminfre = new byte();
                byte powerDbm = new byte();
                byte scantime = new byte();
                byte ComAddr = 0;

                Global.g_fm.reader18.GetReaderInformation(ref ComAddr, versionInfo, ref readerType, ref trType, ref dmaxfre, ref dminfre, ref powerDbm, ref scantime);

                return true;
            }
            else
            {
                return false;
            }

        }

        private Boolean OpenReader(int comport, int Baud, byte Addr)
        {
            int fCmdRet = 0x1E;
            byte f = 0;
            int frmcomportindex = -1;
            // The wait cursor is always restored by the finally block, even on the early returns
            // inside the try.
            this.Cursor = Cursors.WaitCursor;
            string Ports = Global.PrinterPorts;
            try
            {
                // With no Global.PrinterPorts configured, the reader is opened with port 0 and
                // baud 0 instead of the parsed comport and Baud.
                if (Global.PrinterPorts == "")
                {
                    byte by = Convert.ToByte(Baud);
                    if (by > 2)
                        by = Convert.ToByte(by + 2);
                    fCmdRet = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    frmcomportindex = comport;
                    if (fCmdRet == 0 && f == 0x35 | f == 0x30)
                    {
                        System.Windows.Forms.MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {
                    Ports = Ports.Trim();
                    frmcomportindex = comport;
                    // Baud is narrowed to a byte here. A result of 0x35 is treated as "port
                    // already open", and the method reports success at once.
                    fCmdRet = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    if (fCmdRet == 0x35)
                    {
                        System.Windows.Forms.MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    if (fCmdRet == 0)//打开串口成功
                    {
                        if (f == 0x35 || f == 0x30)
                        {
                            System.Windows.Forms.MessageBox.Show("串口通讯错误", "信息提示");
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
            // This block runs only for paths that did not return inside the try.
            if ((frmcomportindex == -1) && (fCmdRet == 0x30))
            {
                System.Windows.Forms.MessageBox.Show("串口通讯错误", "信息提示");
            }
            if ((frmcomportindex != -1) && (fCmdRet != 0x35) && (fCmdRet != 0x30))
            {
                if (f == 0x00 && Ports != "")
                    comport = Convert.ToInt32(Ports.Substring(3, Ports.Length - 4));
            }
            // Every open code not handled above ends here with true.
            return true;
        }

        private Boolean fClose()
        {
            // Each button pairs this with a preceding Open, so the port is released after every
            // single operation.
            Global.g_fm.reader18.CloseByCom();
            return true;
        }

        private void Inventory(bool IsTID)
        {
            int f; int total_num = 0;
            // Q value 1 and session 0 are fixed. TID mode asks for 6 words with TIDFlag 1;
            // otherwise EPCs are read.
            byte Qvalue = 1; byte Session = 0; byte LenTID = 0; byte TIDFlag = 0;
            byte[] EPC = new byte[5000];
            int CardNum2 = 0;
            List<String> EPClist = new List<string>();
            if (IsTID) { LenTID = 6; TIDFlag = 1; }
            // The reader fills EPClist and sets total_num to the number of tags found.
            int cmdRet = Global.g_fm.reader18.Inventory_G2(ref Qvalue, Session, LenTID, TIDFlag, EPClist, ref CardNum2, ref total_num);
            // These return codes all count as having data to show. Any other code leaves the text
            // boxes unchanged.
            if ((cmdRet == 0x01) | (cmdRet == 0x02) | (cmdRet == 0x03) | (cmdRet == 0x04) | (cmdRet == 0x0FB) | (cmdRet == 0x30))
            {
                if (total_num == 0)
                    return;
                // Each tag overwrites the same text box, so only the last tag in EPClist stays
                // displayed.
                for (f = 0; f < total_num; f++)
                {
                    if (TIDFlag == 1)
                    {
                        gbcl.RfidId = EPClist[f];
                        crownTextBox2.Text = gbcl.RfidId;
                    }
                    else
                    {
                        gbcl.RfidContent = EPClist[f];
                        // Setting this text fires crownTextBox9_TextChanged, which updates attr1
                        // and repaints gbcl.
                        crownTextBox9.Text = gbcl.RfidContent;
                    }
                }
                EPClist.Clear();
            }

        }

        private Boolean WriteEpc(string epc, string pwd)
        {
            // The EPC text is normalised by HexStringFixWord before the length checks.
            epc = RensaRelCommon.HexStringFixWord(epc);
            byte epclen = 0; byte writedatalen = 0;
            byte[] pwdbuf = new byte[100];
            // Passwords shorter than 8 characters are rejected; longer ones pass this check.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            // The EPC must be whole 16-bit words, that is, a multiple of 4 hex digits.
            if (epc.Length % 4 != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            // For "12345678", epclen is 4 bytes and writedatalen is 2 words; the byte count is
            // what the write call receives.
            epclen = System.Convert.ToByte((epc.Length / 2));
            writedatalen = System.Convert.ToByte((epc.Length / 4));
            byte[] epcbuffer = new byte[epclen];
            try
            {
                epcbuffer = HexStringToByteArray(epc);
                // The password is kept in the shared fPassWord field, which DestroyTag also
                // writes.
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
            // Only a zero return counts as success; the tag's own error code is left in
            // ferrorcode.
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, epcbuffer, epclen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 设置标签的Password
        /// </summary>
        private Boolean SetPassword()
        { return true; }


        private Boolean SetEAS()
        {
            return true;
        }

        /// <summary>
        /// 销毁标签，给一个标签发送一个销毁命令，该标签收到命令后将标签销毁。与禁用命令的区别是 禁用的标签可以用EPC1GEN2_Recover进行恢复，销毁的标签无法恢复。
        /// </summary>
        private bool DestroyTag(string epc, string pwd)
        {
            byte Writedatalen = 0;
            byte epclen = 0;
            // The mask address and length fields are zeroed before the kill call.
            Maskadr = 0; MaskLen = 0;
            DialogResult MsgBoxResult;//设置对话框的返回值
            // The user must confirm first, because a killed tag cannot be recovered.
            MsgBoxResult = MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel);
            if (MsgBoxResult == System.Windows.Forms.DialogResult.Cancel)
            {
                return false;
            }
            // The kill password must be exactly 8 hex characters, which is 4 bytes.
            if (pwd.Length != 8)
            { MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示"); return false; }
            // Here epclen is the EPC length in 16-bit words, so "12345678" gives 2. The text is
            // used as typed, without HexStringFixWord.
            epclen = Convert.ToByte(epc.Length / 4);
            Writedatalen = Convert.ToByte(epc.Length / 2);
            byte[] epcbuffer = new byte[epclen];
            try
            {
                epcbuffer = HexStringToByteArray(epc);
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
            // Zero means the tag was killed; anything else returns false, with the tag's code in
            // ferrorcode.
            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, epcbuffer, epclen, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes crownTextBox9 as the EPC using the crownTextBox6 password. The port is closed
        /// whether or not the write succeeded.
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

        private void crownButton12_Click(object sender, EventArgs e)
        {
            // Refreshes the reader info fields between Open and fClose.
            Open();
            GetReaderInfomation();
            fClose();
        }

        private void crownButton7_Click(object sender, EventArgs e)
        {
            // Reads EPCs into crownTextBox9.
            Open();
            Inventory(false);
            fClose();
        }

        private void crownButton11_Click(object sender, EventArgs e)
        {
            // Reads TIDs into crownTextBox2.
            Open();
            Inventory(true);
            fClose();
        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
            // Kills the tag in crownTextBox9 using the crownTextBox1 password.
            Open();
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

        /// <summary>
        /// 设置数据集
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {
            // snlength is the length of the start text, so an empty start value is also stopped
            // here.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // Any earlier data source with this same name is removed first, so generating again
            // replaces it instead of adding a duplicate. Only the first match is removed.
            Global.g_fm.contentList.Clear();
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "GIAI数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }
            BarCode.melteRia.DataSource ds = new BarCode.melteRia.DataSource();
            ds.dataSourceName = "GIAI数据源";
            ds.dataRows = sncount;
            // The comma set here joins each row's fields and is also stored on ds.sp.
            Global.g_fm.sp = ",";
            // Each row has five fields: EPC hex, EPC binary, Digital Link URI, compressed Digital
            // Link, and the (8004) element string.
            ds.dataCols = 5;
            ds.dataConent = new List<string>();
            long serial1 = 0;
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression rensaRelGS1DigitalLinkCompression = new RensaRelGS1DigitalLinkCompression();
            switch (numberType)
            {
                //十进制
                case 0:
                    // Decimal input that fails to parse silently starts at 0. Hexadecimal input
                    // that is not hex is refused by crownButton4_Click_1.
                    long.TryParse(sn_start, out serial1);
                    break;
                //十六进制
                case 1:
                    // In hex mode the start value is parsed as hexadecimal; crownButton4_Click_1
                    // has already checked that it parses.
                    serial1 = Int64.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out serial1);
                    break;
            }
            for (int i = 0; i < ds.dataRows; i++)
            {
                // Each asset reference is Item followed by the zero-padded counter. For example,
                // Item "AB" with counter 7 and width 3 gives "AB007", and counter 255 in hex mode
                // gives "AB0FF". PadLeft never truncates, so 1000 at width 3 becomes four digits.
                string serial2 = Item;

                switch (numberType)
                {
                    //十进制
                    case 0:
                        serial2 += serial1.ToString().PadLeft(snlength, '0');
                        break;
                    //十六进制
                    case 1:
                        serial2 += Convert.ToString(serial1, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        serial2 += serial1.ToString().PadLeft(snlength, '0');
                        break;
                }
                //加法
                if (addOrDec == 0)
                {
                    // The step is applied after formatting, so the first row uses the start value
                    // itself. Subtracting can go below zero, which then formats with a minus sign
                    // in decimal or as two's-complement digits in hex.
                    serial1 += a;
                }
                else//减法
                {
                    serial1 -= a;
                }

                string conent = "";

                BitArray bitRet;
                string Binary = "";

                #region 数据集
                // The reference is passed for both string arguments, and the combo index is cast
                // to the filter value.
                bitRet = rensaRelBinaryEncoding.GIAI202ToBinary(Prefix, serial2, serial2, (GIAIFilterValue)filter);
                byte[] giaiSgtin_bitarray = RensaRelCommon.BitArray2Bytes(bitRet);
                // The EPC is decoded back so the company part can be taken from the decoded text.
                string result = rensaRelBinaryDecoding.DeCodingGIAI202(giaiSgtin_bitarray);
                // The decoded text is split at colons and the fifth field is split at its dot; the
                // part before the dot becomes ops1.
                string ops1 = result.Split(':')[4].Split('.')[0];
                string ops2 = result.Split(':')[4].Split('.')[1];

                checkNum = ZintNet.CheckSum.Mod10CheckDigit((ops1 + serial2).ToCharArray()).ToString();

                // AI 8004 is the GS1 GIAI identifier, so the Digital Link path is ops1 followed by
                // the asset reference.
                string epcGIai202Web = "https://id.gs1.org/8004/" + ops1 + serial2;
                Binary = RensaRelCommon.BitArray2BinaryString(bitRet);
                conent = RensaRelCommon.BitArray2HexString(bitRet);
                //转换成二进制字符串 
                conent = conent + Global.g_fm.sp + Binary;
                conent = conent + Global.g_fm.sp + epcGIai202Web;
                conent = conent + Global.g_fm.sp + rensaRelGS1DigitalLinkCompression.Compression(epcGIai202Web, GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, CompressionType.Fully);
                conent = conent + Global.g_fm.sp + "(8004)" + ops1 + serial2;
                // contentList was cleared at the start, so index i here is the row just added.
                Global.g_fm.contentList.Add(conent);
                ds.dataConent.Add(Global.g_fm.contentList[i]);
                #endregion

            }
            ds.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(ds);
            // Reloads the main form's data tree so the new source appears in it.
            Global.g_fm.loadDataTree();
            MessageBox.Show("GIAI数据源已生成完毕，请到可变数据设置对应字段");
        }

        private void clearData()
        {
            // Clears Global.datalist and reloads the tree before a fresh generation.
            BarCodePrint.Global.datalist.Clear();
            BarCodePrint.Global.g_fm.loadDataTree();
        }

        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            // The company prefix must be all digits, and prefix, item and start value together may
            // not exceed 30 characters.
            if (
                drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text) == false ||
                (crownTextBox4.Text + crownTextBox5.Text + crownTextBox15.Text).Length > 30)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Individual Asset Reference 是否符合GS1规范");
                return;
            }
            long hexStart;
            // In hex numbering mode (index 1), a non-empty start value must parse as hexadecimal.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Individual Asset Reference 是否符合GS1规范");
                return;
            }

            clearData();
            bool hasCheck = false;
            string prefix = crownTextBox4.Text;
            int indicat = crownComboBox6.SelectedIndex;

            string item = crownTextBox5.Text;
            string checknum = "0";
            string serial = crownTextBox7.Text;

            EncodingIndicator encodingIndicator = EncodingIndicator.VariableLength7bitASCII;//枚举名称
            bool isPlusPlus = false;//是否在类后面>99999时>100000
            string hostname = "";
            HostNameEncodingIndicator hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
            int filter = crownComboBox7.SelectedIndex;

            string sn_start = crownTextBox15.Text;
            // The width comes from the typed start, so "0010" gives width 4 and a counter starting
            // at 10.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int addordec = 0;
            // If both boxes are checked, subtraction wins; with neither checked, the counter adds.
            if (crownCheckBox3.Checked)
            {
                addordec = 0;
            }
            if (crownCheckBox4.Checked)
            {
                addordec = 1;
            }
            int indicatorType = crownComboBox12.SelectedIndex;
            int Distince = (int)crownNumeric10.Value;
            setDatabase(filter, indicat, prefix, item, checknum, serial, hasCheck, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, indicatorType, addordec, Distince);
            // Setting false then true forces CheckedChanged to run even if the button was already
            // checked, so the combos reload the new data.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            // The first data set and field are selected whenever both combos have entries.
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Returns on the unchecked half of the toggle in crownButton4_Click_1, so the work
            // runs once.
            if (!crownRadioButton2.Checked)
                return;

            // When the account check fails, the form closes.
            if (BraraTra.melteRia.Account.CheckUserToken(100) == false)
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                WX from = new WX();
                from.ShowDialog();
                this.Close();
                return;
            }
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Show();
            crownGroupBox1.Show();
            crownGroupBox8.Show();
            // The numbering mode goes back to decimal each time variable mode is entered.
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
            // Both combos are emptied before refilling, so entries are never duplicated.
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0)
            {
                return;
            }
            //数据集
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }
            //字段
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            // gbcl is switched to variable content only when both combos have a selection.
            gbcl.IsVar = true;
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Fixed-content mode makes crownTextBox3 editable, hides the data-source group, and
            // clears gbcl.IsVar.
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
            // Releases the designer components before the base form's own disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
