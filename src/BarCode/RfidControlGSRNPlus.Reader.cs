/*
 * Drives a UHF RFID reader and builds a GSRN data source for the label preview, as one part of a
 * partial form. Each reader button follows the same order: Open reads port settings from app
 * config and connects through the shared reader18 object on Global.g_fm, then one operation runs
 * (inventory, EPC write, tag kill or reader info), then fClose releases the port. The fields
 * fComAdr, fCmdRet, fPassWord and ferrorcode carry values between these calls and the reader. Tags
 * read by inventory land in text boxes, and the EPC box's change handler pushes its text into
 * attr1 and gbcl so the preview redraws. The generate button checks the GS1 inputs, rebuilds the
 * GSRN data source row by row, and then refills the variable-field pickers.
 */
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelGS1DigitalLinkHeader;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using ZintNet;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlGSRNPlus : ReaLTaiizor.Forms.LostForm
    {

        /// <summary>
        /// Runs whenever the EPC box changes, including when Inventory writes a tag into it, so
        /// read tags reach the preview too.
        /// </summary>
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            // The content is set on both objects before PropertyChange and Invalidate, so the
            // redraw that follows sees the new text.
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
        /// Turns hex text into bytes, two characters per byte, after removing spaces; "12 34"
        /// becomes {0x12, 0x34}. An odd length makes Substring throw ArgumentOutOfRangeException on
        /// the last character, and a non-hex pair throws FormatException; both callers catch these
        /// as ArgumentException and FormatException.
        /// </summary>
        private byte[] HexStringToByteArray(String s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        /// <summary>
        /// Queries the open reader and fills the info fields. Every field is blanked first, so a
        /// failed query leaves them empty rather than showing stale values.
        /// </summary>
        private bool GetReaderInfomation()
        {
            byte[] VersionInfo = new byte[2];
            byte ReaderType = 0;
            byte TrType = 0;
            byte dmaxfre = 0, dminfre = 0;
            byte powerdBm = 0, ScanTime = 0;
            byte band;

            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";

            // fComAdr is passed by ref, so the address the reader reports replaces the stored one
            // and is reused by later write and kill calls.
            fCmdRet = BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
            if (fCmdRet == 0)
            {
                // Version bytes {1, 5} are shown as "01.05".
                Edit_Version.Text = Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + '.' + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                // ScanTime is shown in units of 100 ms; a value of 10 is shown as "10*100ms".
                Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');
                // The band number is built from the top two bits of each frequency byte: dmaxfre's
                // go to bits 2 and 3, dminfre's to bits 0 and 1, since >> binds tighter than |.
                // With dmaxfre = 0x45 and dminfre = 0x05, band = 4 | 0 = 4, and the low six bits
                // give channels 5 and 5.
                band = Convert.ToByte((dmaxfre & 0xC0) >> 4 | dminfre >> 6);
                switch (band)
                {
                    // Each band has its own base frequency and channel step, applied to the low
                    // six bits of each byte. In band 4 a channel of 5 gives 865.1 + 5 * 0.2 =
                    // 866.1 MHz.
                    case 0:
                        {
                            fdminfre = 902.6 + (dminfre & 0x3F) * 0.4;
                            fdmaxfre = 902.6 + (dmaxfre & 0x3F) * 0.4;
                            break;
                        }
                    case 1:
                        {
                            fdminfre = 920.125 + (dminfre & 0x3F) * 0.25;
                            fdmaxfre = 920.125 + (dmaxfre & 0x3F) * 0.25;
                            break;
                        }
                    case 2:
                        {
                            fdminfre = 902.75 + (dminfre & 0x3F) * 0.5;
                            fdmaxfre = 902.75 + (dmaxfre & 0x3F) * 0.5;
                            break;
                        }
                    case 3:
                        {
                            fdminfre = 917.1 + (dminfre & 0x3F) * 0.2;
                            fdmaxfre = 917.1 + (dmaxfre & 0x3F) * 0.2;
                            break;
                        }
                    case 4:
                        {
                            fdminfre = 865.1 + (dminfre & 0x3F) * 0.2;
                            fdmaxfre = 865.1 + (dmaxfre & 0x3F) * 0.2;
                            break;
                        }
                }
                Edit_dminfre.Text = Convert.ToString(fdminfre)+"MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";

                if (ReaderType == 0x03)
                {
                    Edit_Type.Text = "";
                }

                if (ReaderType == 0x06)
                {
                    Edit_Type.Text = "";
                }

                if (ReaderType ==0x09)
                {
                    Edit_Type.Text = "UHFReader18";
                }

                // Bit 1 of TrType sets both protocol boxes together; they are never set apart.
                if ((TrType & 0x02) == 0x02)
                {
                    ISO180006B.Checked = true;
                    EPCC1G2.Checked = true;
                }
                else
                {
                    ISO180006B.Checked = false;
                    EPCC1G2.Checked = false;
                };
                return true;
             }
            
            return true;
        }

        /// <summary>
        /// Reads the reader settings from app config and opens the reader. Only the COM port, baud
        /// and address values are parsed here.
        /// </summary>
        private bool Open()
        {
            string PortsData = ConfigurationManager.AppSettings["RfidComPorts"];
            string Ip = ConfigurationManager.AppSettings["RfidIP"];
            string Port = ConfigurationManager.AppSettings["RfidPort"];
            string Addr = ConfigurationManager.AppSettings["RfidAddr"];
            string Baud = ConfigurationManager.AppSettings["RfidComBauds"];
            string db = ConfigurationManager.AppSettings["RfidDb"];
            string autoOpenPort = ConfigurationManager.AppSettings["IsRfidAuto"];

            int comPorts = 1;
            int baud = 0;
            byte addr = 255;

            try
            {
                // "COM3" or "COM3:" both become 3.
                comPorts = Convert.ToInt32(PortsData.Replace("COM", "").Replace(":", ""));
                baud = Convert.ToInt32(Baud);
                // Baud codes of 3 and above skip two values, so a configured 3 is sent as 5.
                if (baud >= 3)
                    baud += 2;
                addr = Convert.ToByte(Addr);
            }
            catch
            {

            }


            if (this.OpenReader(comPorts, baud, addr))
            {
                byte fBaud = 0;
                byte[] VersionInfo = new byte[2];
                byte ReaderType = 0;
                byte TrType = 0;
                byte dmaxfre = 0, dminfre = 0;
                byte powerdBm = 0, ScanTime = 0;
                // The information reply is read only to talk to the reader once after opening; its
                // values are discarded and not shown.
                BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref fBaud, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Opens the reader port. When Global.PrinterPorts is empty it calls OpenByCom with port 0
        /// and baud 0; otherwise it passes the given port and baud code. The wait cursor is
        /// restored in the finally block even if the open throws.
        /// </summary>
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int Ret;
            byte ATodorp = 0;

            Ret = 30;
            byte ComAddr;
            int Port = -1;

            this.Cursor = Cursors.WaitCursor;
            string portname = Global.PrinterPorts;
            try
            {
                if (Global.PrinterPorts == "")
                {
                    ComAddr = Convert.ToByte(Baud);
                    if (ComAddr > 2)
                    { ComAddr = Convert.ToByte(ComAddr + 2); }
                    Ret = BarCodePrint.Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    Port = comport;
                    if (Ret == 0 && (ATodorp == 0x35 || ATodorp == 0x30))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");

                        BarCodePrint.Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {
                    portname = portname.Trim();
                    Port = comport;
                    Ret = BarCodePrint.Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    // A return of 0x35 from OpenByCom is treated as the port being open already,
                    // so a message is shown and the call counts as success.
                    if (Ret == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    else
                    {
                        if (Ret == 0)
                        {
                            if (ATodorp == 0x35 || ATodorp == 0x30)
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
                this.Cursor = Cursors.Default;
            }

            if (Port == -1 && Ret == 0x30)
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if (Port != -1 && Ret != 0x35 && Ret != 0x30 && ATodorp == 0 && portname != "")
            {
                // A port name such as "COM12:" yields Substring(3, 2) = "12".
                int.TryParse(portname.Length > 4 ? portname.Substring(3, portname.Length - 4) : "", out comport);
            }

            return true;
        }

        

        /// <summary>
        /// Closes the port. Each button handler calls this at its end, whatever the operation
        /// returned.
        /// </summary>
        private bool fClose()
        {
            BarCodePrint.Global.g_fm.reader18.CloseByCom();
            return true;
        }

        /// <summary>
        /// Runs one Gen2 inventory and writes the results into the form. IsTID picks between
        /// reading the tag ID, shown in crownTextBox2 and stored in gbcl.RfidId, and reading the
        /// EPC, shown in crownTextBox9 and stored in gbcl.RfidContent.
        /// </summary>
        private void Inventory(bool IsTID)
        {
            int Ret;
            byte AdrTID = 0;
            byte LenTID = 0;
            byte Qvalue = 1;
            byte[] MaskData = new byte[5000];
            int CardNum = 0;
            int EPClen = 0;
            byte FastFlag = 0;

            if (IsTID == true)
            {
                // A TID read asks for six words with the fast flag set; an EPC read leaves both at
                // zero.
                LenTID = 6;
                FastFlag = 1;
            }

            List<string> EPCStringList = new List<string>();
            Ret = BarCodePrint.Global.g_fm.reader18.Inventory_G2(ref Qvalue, AdrTID, LenTID, FastFlag, EPCStringList, ref EPClen, ref CardNum);
            // These return codes are taken as a finished inventory whose tag list can be read; any
            // other code leaves the form unchanged.
            if ((Ret == 1) || (Ret == 2) || (Ret == 3) || (Ret == 4) || (Ret == 0xFB) || (Ret == 0x30))
            {
                if (CardNum == 0)
                {
                    return;
                }
                else
                {
                    // With several tags in the field each one overwrites the same text box, so the
                    // one left showing is the last entry in the list.
                    for (int cnt = 0; cnt < CardNum; cnt++)
                    {
                        if (IsTID)
                        {
                            gbcl.RfidId = EPCStringList[cnt];
                            crownTextBox2.Text = gbcl.RfidId;
                        }
                        else
                        {
                            gbcl.RfidContent = EPCStringList[cnt];
                            crownTextBox9.Text = gbcl.RfidContent;


                        }
                    }
                    EPCStringList.Clear();
                }
            }

        }

        /// <summary>
        /// Writes a new EPC using a hex access password. The EPC is passed through HexStringFixWord
        /// first, and must then be whole 16-bit words (4 hex characters each), and the password
        /// must be at least 8 characters. Any failure returns false, and the caller shows the
        /// failure message.
        /// </summary>
        private bool WriteEpc(string epc, string pwd)
        {
            epc = RensaRelCommon.HexStringFixWord(epc);
            byte[] Data = new byte[100];
            byte writelen;
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            if (((epc.Length % 4) != 0))
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }

            // writelen is the byte count sent to the reader: "12345678" gives 4 bytes, which is 2
            // words.
            writelen = Convert.ToByte(epc.Length / 2);

            byte wordcnt = Convert.ToByte(epc.Length/4);
            byte[] newepc = new byte[writelen];
            try
            {
                newepc = HexStringToByteArray(epc);
                // fPassWord is a shared field, so the parsed password stays set after this call
                // and DestroyTag overwrites it the same way.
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
            // Success is judged only by a zero return code; ferrorcode receives the tag's error
            // code.
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, newepc, writelen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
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
        /// Kills a tag, which is permanent, so the user confirms first. The kill password must be
        /// exactly 8 hex characters (4 bytes). The EPC text is used as typed, with no word padding.
        /// </summary>
        private bool DestroyTag(string epc, string pwd)
        {
            // The mask fields are zeroed before the kill call so no earlier mask narrows which tag
            // is targeted.
            Maskadr = 0;
            MaskLen =0;
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }

            // The EPC length goes to the reader in words: a 24-character EPC gives 6 words.
            byte wordcnt = Convert.ToByte(epc.Length / 4);
            byte len = Convert.ToByte(epc.Length / 2);
            byte[] newepc = new byte[wordcnt];
            try
            {
                newepc = HexStringToByteArray(epc);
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
            fCmdRet = BarCodePrint.Global.g_fm.reader18.KillTag_G2(ref fComAdr, newepc, wordcnt, fPassWord,  Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            else
            { return false; }

        }
        
        
        private void crownButton6_Click(object sender, EventArgs e)
        {
            // The write runs even if Open failed, because Open's result is not checked; a write
            // that cannot reach the reader returns false and shows the failure message.
            Open();
            if(this.WriteEpc(crownTextBox9.Text, crownTextBox6.Text))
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
            Open();
            this.Inventory(false);
            fClose();
        }

        

        /// <summary>
        /// Same sequence as the EPC read, but reads the tag ID into crownTextBox2.
        /// </summary>
        private void crownButton11_Click(object sender, EventArgs e)
        {
            Open();
            this.Inventory(true);
            fClose();
        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
            // Uses the EPC box as the target tag and crownTextBox1 as the kill password.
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
               
        private void crownButton12_Click(object sender, EventArgs e)
        {
            Open();
            GetReaderInfomation();
            fClose();
            
        }

        /// <summary>
        /// Switching to the GSRN++ variant unlocks the hostname box and the hostname-encoding
        /// picker; switching back locks them. crownComboBox1 is set to a fixed index for each mode.
        /// </summary>
        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox2.Checked)
            {

                crownTextBox12.ReadOnly = false;
                crownComboBox10.Enabled = true;
                crownComboBox1.SelectedIndex = 47;
            }
            else
            {
                crownTextBox12.ReadOnly = true;
                crownComboBox10.Enabled = false;
                crownComboBox1.SelectedIndex = 31;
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

        /// <summary>
        /// Rebuilds the GSRN data source: one row per serial number, each row holding five
        /// comma-separated fields. The fields are the EPC in hex, the same bits as a binary string,
        /// the GS1 Digital Link decoded back from those bits, that link fully compressed, and the
        /// element string "(8018)" plus prefix, serial and check digit.
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, RensaRelRFIDrivers.EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {
            // Both the serial width and the row count come from the form; zero or less ends the
            // call before anything is cleared.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            Global.g_fm.contentList.Clear();
            // Only the first source with this name is removed, then the loop stops, so the list
            // holds one copy after the Add below.
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "GSRN数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }
            melteRia.DataSource ds = new melteRia.DataSource();
            ds.dataSourceName = "GSRN数据源";
            ds.dataRows = sncount;
            Global.g_fm.sp =",";
            // Five columns matches the five fields joined into each row below.
            ds.dataCols = 5;
            ds.dataConent = new List<string>();
            long i1 = 0;
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression gd = new RensaRelGS1DigitalLinkCompression();
            switch (numberType)
            {
                case 0:  //十进制
                    // In decimal mode an unparsable start falls back to 0.
                    long.TryParse(sn_start, out i1);
                    break;
                case 1:  //十六进制      
                    // An empty start never gets here (snlength is 0), and
                    // crownButton4_Click_1 refuses a start that is not hex.
                    i1 = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out i1);
                    break;
            }
            for (int i = 0; i < ds.dataRows; i++)
            {
                // Each serial is the item reference followed by the counter, padded on the left to
                // snlength. With Item "123", start "0007", width 4, step 1 and 3 rows, the serials
                // are 1230007, 1230008 and 1230009. In hex mode a start of "00FF" gives 00FF and
                // then 0100. Padding never cuts digits, so a counter that outgrows the width makes
                // the serial longer.
                string serialNumberString = Item;
                switch (numberType)
                {
                    case 0:  //十进制
                        serialNumberString = serialNumberString + i1.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:  //十六进制                
                        serialNumberString = serialNumberString + ((System.Convert.ToString(i1, 16).ToUpper()).PadLeft(snlength, '0'));
                        break;
                    default:
                        serialNumberString = serialNumberString + i1.ToString().PadLeft(snlength, '0');
                        break;
                }
                // addOrDec 0 counts up by the step a; any other value counts down.
                if (addOrDec == 0)
                {
                    i1 += a;
                }
                else
                {
                    i1 -= a;
                }
                string content = "";
                // The check digit is recomputed for every row from prefix plus serial, which
                // replaces the checkNum value passed in.
                checkNum = CheckSum.Mod10CheckDigit((Prefix + serialNumberString).ToCharArray()).ToString();
                BitArray ba;
                string dl = "";
                string gsString = "";
                // The bits are encoded and then decoded again, so the Digital Link column comes
                // from the same bits as the hex and binary columns.
                if (!isPlusPlus)
                {
                    ba = rensaRelBinaryEncoding.GSRNPlusToBinary(Toggle, Prefix, serialNumberString, checkNum, serialNumberString, (GSRNFilterValue)filter);

                    byte[] BA = RensaRelCommon.BitArray2Bytes(ba);
                    dl = rensaRelBinaryDecoding.DeCodingGSRNPlusStruct(BA).Gs1DigitalLink;
                }
                else
                {
                    ba = rensaRelBinaryEncoding.GSRNPlusPlusToBinary(Toggle, Prefix, serialNumberString, checkNum, serialNumberString, (GSRNFilterValue)filter, hostname, hostNameEncodingIndicator);
                    byte[] BA = RensaRelCommon.BitArray2Bytes(ba);
                    dl = rensaRelBinaryDecoding.DeCodingGSRNPlusPlusStruct(BA).Gs1DigitalLink;
                }
                gsString = RensaRelCommon.BitArray2BinaryString(ba);
                content = RensaRelCommon.BitArray2HexString(ba);
                content = content + Global.g_fm.sp + gsString;
                content = content + Global.g_fm.sp + dl;
                content = content + Global.g_fm.sp + gd.Compression(dl, GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, CompressionType.Fully);
                content = content + Global.g_fm.sp + "(8018)" + Prefix + serialNumberString + checkNum;
                Global.g_fm.contentList.Add(content);
                // contentList is cleared before the loop, so index i is the row just added.
                ds.dataConent.Add(Global.g_fm.contentList[i]);
            }
            ds.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(ds);
            Global.g_fm.loadDataTree();
            MessageBox.Show("GSRN数据源已生成完毕，请到可变数据设置对应字段");
        }

        private void clearData()
        {
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }

        /// <summary>
        /// Checks the GS1 inputs, builds the data source and selects it. Prefix, item reference and
        /// serial start together must be exactly 17 digits; for example 7 + 5 + 5.
        /// </summary>
        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox15.Text) || (crownTextBox4.Text + crownTextBox5.Text + crownTextBox15.Text).Length != 17)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Service Reference是否符合GS1规范");
                return;
            }
            long hexStart;
            // In hex counting mode the start must also parse as hex, which the long.Parse in
            // setDatabase depends on.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Service Reference是否符合GS1规范");
                return;
            }
            clearData();
            bool Toggle;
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
            string checkNum = crownTextBox11.Text;
            string serial = crownTextBox7.Text;
            RensaRelRFIDrivers.EncodingIndicator encodingIndicator = RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII;
            bool isPlusPlus = false;
            if (crownCheckBox2.Checked)
            {
                isPlusPlus = true;
            }
            string hostname = crownTextBox12.Text;
            RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator = (RensaRelRFIDrivers.HostNameEncodingIndicator)crownComboBox10.SelectedIndex;
            int filter = crownComboBox7.SelectedIndex;
            string sn_start = crownTextBox15.Text;
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            // If both direction boxes are checked, counting down wins because it is checked last.
            int addOrDec = 0;
            if (crownCheckBox3.Checked)
            {
                addOrDec = 0;
            }
            if (crownCheckBox4.Checked)
            {
                addOrDec = 1;
            }
            int sequenceType = crownComboBox12.SelectedIndex;
            // crownNumeric10 gives the step between serials.
            int nodes = (int)crownNumeric10.Value;
            setDatabase(filter, indicat, Prefix, Item, checkNum, serial, Toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, sequenceType, addOrDec, nodes);
            // Setting Checked to false and then true raises the handler again even when the button
            // was already on, which reloads the source and field pickers with the new data.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Failing the account check closes the whole dialog.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                // After the message the WX dialog is shown modally, and the form closes only once
                // it is dismissed.
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:13800000000 ！！");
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
                // Unchecking the fixed-text button runs its handler, which does nothing when
                // unchecked.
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
            // The source picker lists every data source, but the field picker is sized from the
            // first source's column count only.
            for (int j = 0; j < Global.datalist.Count; j++)
            {
                crownComboBox4.Items.Add(Global.datalist[j].dataSourceName);
            }
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            { 
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            // Variable mode is marked on the preview only when both pickers have entries to
            // select.
            crownComboBox4.SelectedIndex = 0x00;
            crownComboBox5.SelectedIndex = 0x00;
            gbcl.IsVar = true;
        }

        /// <summary>
        /// Fixed-text mode: makes the content box editable, hides the variable-data group and marks
        /// the preview as fixed. Unchecking the variable-data button here runs its handler, which
        /// returns at once because it is unchecked.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Releases the designer components only on an explicit dispose, not from a finalizer, then
        /// lets the base form clean up.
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
