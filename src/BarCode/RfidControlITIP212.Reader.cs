/*
 * Drives a serial RFID reader from this form and builds an ITIP data source for variable printing.
 * Each reader button calls Open, which reads port, baud and address settings from the app
 * configuration and hands them to OpenReader. It then runs one command through
 * Global.g_fm.reader18 (read info, inventory, write EPC or kill tag) and ends with fClose. Tags
 * found by inventory land in crownTextBox2 or crownTextBox9, and the latter's TextChanged handler
 * pushes the content into attr1 and gbcl. The generate button validates the GS1 fields, clears
 * Global.datalist and calls setDatabase, which adds one comma-separated, five-column row per
 * serial number to Global.g_fm.datalist.
 */
using BarCode.melteRia;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelGS1DigitalLinkHeader;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using Newtonsoft.Json.Linq;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using BraraTra;
using BraraTra.melteRia;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Windows.Forms;
using ZintNet;

namespace BarCode
{
    public partial class RfidControlITIP212 : ReaLTaiizor.Forms.LostForm
    {

        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            // The trimmed text goes to both attr1 and gbcl so they agree. PropertyChange applies
            // attr1 to gbcl, and Invalidate makes it repaint. Inventory also lands here, because
            // setting crownTextBox9.Text raises this handler.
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

        //将 格式 0A 0E 这种字符格式字符码转换成字组数组   
        private byte[] HexStringToByteArray(string s)
        {
            // Spaces are dropped first, so "0A 0E" and "0A0E" both give {0x0A, 0x0E}. A non-hex
            // pair throws FormatException. An odd length makes the last Substring run past the end
            // and throw ArgumentOutOfRangeException, which the callers catch as ArgumentException.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }
        private bool GetReaderInfomation()
        {
            byte Ant = 0;

            byte[] VersionInfo = new byte[2];
            byte ReaderType = 0;

            byte ScanTime = 0;
            byte Dmaxfre = 0;
            byte Dminfre = 0;
            byte Powerdbm = 0;
            byte RfBand = 0;

            // Every display field is blanked before the query, so a failed command leaves the form
            // empty rather than showing the last reader's values.
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";

            // On success the reader fills the ref values, and fComAdr is updated with the address
            // the reader reports.
            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo, ref ReaderType, ref Ant,
                ref Dmaxfre, ref Dminfre, ref Powerdbm, ref ScanTime);
            if (fCmdRet == 0)
            {
                // The two version bytes are shown as decimal, each padded to two digits: {1, 5}
                // becomes "01.05".
                Edit_Version.Text = Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + "." + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');

                Edit_scantime.Text = (Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms");
                Edit_powerdBm.Text = Convert.ToString(Powerdbm, 10).PadLeft(2, '0');
                // The band number packs the top two bits of Dmaxfre into bits 3–2 and the top two
                // bits of Dminfre into bits 1–0. The low six bits of each byte are the channel
                // index. Example: Dmaxfre 0x4A and Dminfre 0x05 give (0x40 >> 4) | 0 = 4.
                RfBand = Convert.ToByte((Dmaxfre & 0xc0) >> 4 | (Dminfre) >> 6);

                // Each band is a base frequency plus channel index times step. For band 4 with
                // channel indexes 5 and 10, the range is 865.1 + 5*0.2 to 865.1 + 10*0.2 MHz.
                // Bands above 4 match no case and leave fdminfre and fdmaxfre at their earlier
                // values.
                switch (RfBand)
                {
                    case 0:
                        fdminfre = 902.6 + (Dminfre & 0x3F) * 0.4;
                        fdmaxfre = 902.6 + (Dmaxfre & 0x3F) * 0.4;
                        break;
                    case 1:
                        fdminfre = 920.125 + (Dminfre & 0x3F) * 0.25;
                        fdmaxfre = 920.125 + (Dmaxfre & 0x3F) * 0.25;
                        break;
                    case 2:    //美国
                        fdminfre = 902.75 + (Dminfre & 0x3F) * 0.5;
                        fdmaxfre = 902.75 + (Dmaxfre & 0x3F) * 0.5;
                        break;
                    case 3:    //韩国
                        fdminfre = 917.1 + (Dminfre & 0x3F) * 0.2;
                        fdmaxfre = 917.1 + (Dmaxfre & 0x3F) * 0.2;
                        break;
                    case 4:    //欧洲
                        fdminfre = 865.1 + (Dminfre & 0x3F) * 0.2;
                        fdmaxfre = 865.1 + (Dmaxfre & 0x3F) * 0.2;
                        break;
                }
                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";
                // Reader type codes other than 3, 6 and 9 leave Edit_Type blank.
                if (ReaderType == 3)
                    Edit_Type.Text = ("UF-R500 Reader");
                else if (ReaderType == 6)
                    Edit_Type.Text = ("UR3-B2-1");
                else if (ReaderType == 9)
                    Edit_Type.Text = ("UHFReader18");
                // Only bit 1 of the protocol byte is tested, and it sets both protocol boxes
                // together.
                if ((Ant & 2) == 2)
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
            // The result is true even when fCmdRet is non-zero, so callers cannot tell success
            // from failure by it.
            return true;
        }
        private bool Open()
        {
            string  RfidComPorts     = ConfigurationManager.AppSettings["RfidComPorts"];
            string  RfidIP           = ConfigurationManager.AppSettings["RfidIP"];
            string  RfidPort         = ConfigurationManager.AppSettings["RfidPort"];
            string  RfidAddr         = ConfigurationManager.AppSettings["RfidAddr"];
            string RfidComBauds      = ConfigurationManager.AppSettings["RfidComBauds"];
            string RfidDb            = ConfigurationManager.AppSettings["RfidDb"];
            string IsRfidAuto         = ConfigurationManager.AppSettings["IsRfidAuto"];

            // These defaults remain when a setting fails to parse. Parsing stops at the first
            // exception, so values parsed before it are kept.
            int PortIndex = 1;
            int DbIndex = 0;
            byte SelectCondition = 0xff;

            try {
                // "COM3" and "COM3:" both give port 3.
                PortIndex = Convert.ToInt32(RfidComPorts.Replace("COM", "").Replace(":", ""));
                DbIndex = Convert.ToInt32(RfidComBauds);
                // Baud indexes from 3 up are shifted by two, so a setting of "3" becomes 5.
                if (DbIndex >= 3) DbIndex += 2;
                SelectCondition = Convert.ToByte(RfidAddr);
            } catch { }
            // OpenReader receives the parsed port, baud index and address. A true result is
            // followed by one information query before returning.
            if (OpenReader(PortIndex, DbIndex, SelectCondition))
            {
                byte fComAddr = 0;
                byte[] fVersionInfo = new byte[2];
                byte fReaderType = 0;
                byte fTrType = 0;
                byte fdmaxfre = 0;
                byte fdminfre = 0;
                byte fscantime = 0;
                byte fpower = 0;
                Global.g_fm.reader18.GetReaderInformation(ref fComAddr, fVersionInfo, ref fReaderType, ref fTrType, ref fdmaxfre, ref fdminfre, ref fscantime, ref fpower);
                return true;
            } else
            {
                return false;
            }
            
        }
        //连接读写器
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int fCmdRet;
            byte Updata = 0;
            fCmdRet = 30;
            int fIpComPort = -1;

            // The wait cursor shows while the port opens. The finally block restores it on every
            // path, including the early returns.
            this.Cursor = Cursors.WaitCursor;
            string fPorts = Global.PrinterPorts;

            try
            {
                // With Global.PrinterPorts empty, OpenByCom is called with port 0 and baud 0. Addr
                // is passed by ref, so the reader can report its address back. Otherwise the
                // configured port and baud index are used.
                if (Global.PrinterPorts == "")
                {
                    byte fBaud;
                    fBaud = Convert.ToByte(Baud);
                    if (fBaud > 2)
                        fBaud = Convert.ToByte(fBaud + 2);

                    fCmdRet = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    fIpComPort = comport;
                    if ((fCmdRet == 0) && ((Updata == 0x35) || (Updata == 0x30)))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;

                    }
                }
                else
                {
                    fPorts = fPorts.Trim();
                    fIpComPort = comport;
                    fCmdRet = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);

                    // A 0x35 result is reported with a message box and returns true straight away.
                    if (fCmdRet == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    else if (fCmdRet == 0)
                    {
                        if ((Updata == 0x35) || (Updata == 0x30))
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
                this.Cursor = Cursors.Default;
            }
            // fIpComPort is set to comport in both branches above, so it stays -1 only if the call
            // before that assignment threw.
            if (fIpComPort == -1 && fCmdRet == 0x30)
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if (!(fIpComPort == -1) & !(fCmdRet == 0x35) & !(fCmdRet == 0x30) & (Updata == 0) & fPorts.Length > 4)
                int.TryParse(fPorts.Length > 4 ? fPorts.Substring(3, fPorts.Length - 4) : "", out comport);
            // Every path that reaches this point returns true, whatever fCmdRet holds.
            return true;
        }

        //关闭当前端口
        private bool fClose()
        {
            // Always reports true. Each button handler calls this after its one reader command, so
            // the port is held only for that operation.
            Global.g_fm.reader18.CloseByCom();
            return true;
        }

        private void Inventory(bool IsTID)
        {
            int fTagCount = 0;
            int Totallen = 0;

            // Passed by ref, so the reader may rewrite it during the call.
            byte fOntime = 1;

            List<string> arr_epc = new List<string>();
            byte AdrTID = 0;
            byte LenTID = 0;
            byte TIDFlag = 0;

            // In TID mode the reader is asked for 6 words from address 0 of the TID bank (TIDFlag
            // 1). Otherwise all three stay 0 and EPCs are returned.
            if (IsTID)
            {
                TIDFlag = 1;
                LenTID = 6;
                AdrTID = 0;
            }

            int fCmdRet = Global.g_fm.reader18.Inventory_G2(ref fOntime, AdrTID, LenTID, TIDFlag, arr_epc, ref Totallen, ref fTagCount);
            // The listed return codes are the ones treated as carrying tag results. Any other code
            // leaves both text boxes untouched.
            if (((fCmdRet == 1) | (fCmdRet == 2) | (fCmdRet == 3) | (fCmdRet == 4) | (fCmdRet == 0xFB)) | (fCmdRet == 0x30))
            {
                if (fTagCount == 0)
                {
                    return;
                }
                // Each tag overwrites the same text box, so when several tags answer, the last
                // entry in arr_epc is the one shown. In EPC mode the assignment also triggers
                // crownTextBox9_TextChanged.
                for (int j = 0; j < fTagCount; j++)
                {
                    if (IsTID)
                    {
                        gbcl.RfidId = arr_epc[j];
                        crownTextBox2.Text = gbcl.RfidId;

                    } else
                    {
                        gbcl.RfidContent = arr_epc[j];
                        crownTextBox9.Text = gbcl.RfidContent;

                    }
                }
                arr_epc.Clear();
            }
        }

        //写标签EPC
        private bool WriteEpc(string epc, string pwd)
        {
            // The EPC is normalised by RensaRelCommon.HexStringFixWord before the length checks
            // below.
            epc = RensaRelCommon.HexStringFixWord(epc);
            // The access password must be exactly 8 hex characters.
            if (pwd.Length != 8 || !System.Text.RegularExpressions.Regex.IsMatch(pwd, "^[0-9A-Fa-f]{8}$"))
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }


            // The EPC must be whole 16-bit words, i.e. four hex characters each. "1234" and
            // "12345678" pass, "123456" fails.
            if ((epc.Length % 4 != 0))
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            // wLenword is the length in bytes: "12345678" (8 characters) gives 4, which is passed
            // to WriteEPC_G2.
            byte wLenword = System.Convert.ToByte(epc.Length / 2);
            byte WordTimes = System.Convert.ToByte(epc.Length / 4);
            byte[] fEPC = new byte[wLenword];

            try
            {
                // Parse errors return false with no message. The 8-character password becomes 4
                // bytes in fPassWord, a field shared with DestroyTag.
                fEPC = HexStringToByteArray(epc);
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
            // Only a zero return counts as success. On failure, ferrorcode receives the reader's
            // error code but is not shown here.
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, fEPC, wLenword, ref ferrorcode);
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
            // A zero mask address and length pass no mask to KillTag_G2.
            Maskadr = 0;
            MaskLen = 0;

            // The user must confirm first, since killing a tag cannot be undone. Cancel returns
            // false before any checks.
            if (MessageBox.Show(this,"确定要销毁这张标签吗？", "信息提示",MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                return false;
            // Only the length of the kill password is checked here. Non-hex characters surface as
            // a FormatException below and return false silently.
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            // Here the length is counted in words: a 24-character EPC gives 6.
            byte wLenword = System.Convert.ToByte(epc.Length / 4);
            byte WordTimes = System.Convert.ToByte(epc.Length / 2);
            byte[] fEPC = new byte[wLenword];
            try
            {
                fEPC = HexStringToByteArray(epc);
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

            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, fEPC, wLenword, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            return false;
        }

        private void crownButton6_Click(object sender, EventArgs e)
        {
            Open();
            // The EPC comes from crownTextBox9 and the access password from crownTextBox6. The
            // result is shown, and the port is closed afterwards either way.
            if (WriteEpc(crownTextBox9.Text, crownTextBox6.Text))
                MessageBox.Show("写EPC成功");
            else
                MessageBox.Show("写EPC失败");
            fClose();
        }

        private void crownButton12_Click(object sender, EventArgs e)
        {
            Open();
            // Opens the port, fills the information fields, and closes the port again.
            GetReaderInfomation();
            fClose();
        }

        private void crownButton7_Click(object sender, EventArgs e)
        {
            Open();
            // false reads EPCs into crownTextBox9, true reads TIDs into crownTextBox2.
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
            // The kill password is taken from crownTextBox1 and the EPC from crownTextBox9.
            if (DestroyTag(crownTextBox9.Text, crownTextBox1.Text))
                MessageBox.Show("标签已销毁");
            else
                MessageBox.Show("销毁失败");
            fClose();
        }


        /// <summary>
        /// 设置数据库
        /// </summary>       
        private void setDatabase(int filter,
                          int indicat,
                            string Prefix,
                            string Item,
                            string checkNum,
                            string serial,
                            string Piece,
                            string Total,

                            bool Toggle,
                            EncodingIndicator encodingIndicator,
                            bool isPlusPlus,
                            string hostname,
                            HostNameEncodingIndicator hostNameEncodingIndicator,
                            string sn_start,
                            int snlength,
                            int sncount,
                            int numberType,
                            int addOrDec,
                            int a
            )
        {
            // A zero or negative width or count shows an error and adds nothing, so the earlier
            // data source stays in place.
            if (snlength <= 0 || sncount <= 0) { MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！"); return; }
            Global.g_fm.contentList.Clear();

            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                // Only the first source named "ITIP数据源" is removed, so regenerating replaces the
                // earlier result rather than adding a second copy.
                if (Global.g_fm.datalist[i].dataSourceName == "ITIP数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }
            DataSource datasource = new BarCode.melteRia.DataSource();

            datasource.dataSourceName = "ITIP数据源";
            datasource.dataRows = sncount;
            Global.g_fm.sp = ",";
            // Five columns, matching the five comma-separated fields that each row Chain gets
            // below.
            datasource.dataCols = 5;
            datasource.dataConent = new List<string>();
            long runningNumber = 0;
            // Mode 1 reads the start as hex and every other mode as decimal. Text that does not
            // parse starts the counter at 0.
            switch (numberType)
            {
                case 0:
                    // In decimal mode, bad start text leaves the counter at 0. Hex mode does the
                    // same.
                    long.TryParse(sn_start, out runningNumber);
                    break;
                case 1:
                    long.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, null, out runningNumber);
                    break;
                default:
                    long.TryParse(sn_start, out runningNumber);
                    break;
            }


            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression m_DigitalLinkCompression = new RensaRelGS1DigitalLinkCompression();


            // Each row is the serial head plus the running number, left-padded to snlength. With
            // head "AB", start "0009", width 4 and step 1, decimal mode gives AB0009 then AB0010.
            // Hex mode from "000F" gives AB000F then AB0010.
            for (int ii = 0; ii < datasource.dataRows; ii++)
            {
                string Mserial_number = serial;

                switch (numberType)
                {
                    case 0:
                        Mserial_number += runningNumber.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        Mserial_number += System.Convert.ToString(runningNumber, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        Mserial_number += runningNumber.ToString().PadLeft(snlength, '0');
                        break;
                }
                // The counter moves by a after each row, upward for 0 and downward otherwise.
                // Below zero, decimal mode gets a minus sign and hex mode a 16-digit
                // two's-complement form.
                if (addOrDec == 0)
                {
                    runningNumber = runningNumber + a;
                }
                else
                {
                    runningNumber = runningNumber - a;
                }
                String Chain = "";
                checkNum = (CheckSum.Mod10CheckDigit((Prefix + Mserial_number).ToCharArray())).ToString();
                BitArray bits;
                String liknchain = "", binary = "";

                // The fields are encoded to the tag bit layout and then decoded back to a
                // colon-separated string. The link fields below are cut from that decoded form,
                // not from the raw inputs.
                bits = rensaRelBinaryEncoding.ITIP212ToBinary(
                  Prefix, Item, indicat.ToString(),
                  Piece, Total, Mserial_number, (ITIPFilterValue)filter);

                byte[] lbit = RensaRelCommon.BitArray2Bytes(bits);
                string sgtinString = rensaRelBinaryDecoding.DeCodingITIP212(lbit);

                // Field 4 of the decoded string is split on dots. Part 2 must be at least four
                // characters, or Substring throws and stops the whole generation.
                string KK0 = sgtinString.Split(':')[4].Split('.')[0];//30
                string KK1 = sgtinString.Split(':')[4].Split('.')[1];//1415926
                string KK2 = sgtinString.Split(':')[4].Split('.')[2].Substring(0, 2);//00
                string KK3 = sgtinString.Split(':')[4].Split('.')[2].Substring(2, 2);//00
                // The first digit of part 1 is moved in front of part 0. With the sample values
                // "30" and "1415926" this gives "1" + "30" + "415926" = "130415926", and the Mod10
                // check digit is computed over that.
                string KK4 = KK1.Substring(0, 1);//1
                if (KK1.Length > 1)
                    KK1 = KK1.Substring(1, KK1.Length - 1);//415926
                else
                    KK1 = "";

                checkNum = (CheckSum.Mod10CheckDigit((KK4 + KK0 + KK1).ToCharArray())).ToString();


                string KK5 = sgtinString.Split(':')[4].Split('.')[3];

                // Builds a GS1 Digital Link URI with AI 8006 (number, check digit and the two
                // two-digit parts) and AI 21 (the serial from part 3).
                liknchain = "https://id.gs1.org/8006/" + KK4 + KK0 + KK1 + checkNum + KK2 + KK3 + "/21/" + KK5;
                binary = RensaRelCommon.BitArray2BinaryString(bits);
                // Row layout: hex encoding, binary string, uncompressed link, compressed link and
                // a bracketed AI element string, all joined by Global.g_fm.sp.
                Chain = RensaRelCommon.BitArray2HexString(bits);//编码值
                Chain = Chain + Global.g_fm.sp + binary;              //二进制
                Chain = Chain + Global.g_fm.sp + liknchain;           //未压缩的链接

                Chain = Chain + Global.g_fm.sp + m_DigitalLinkCompression.Compression(liknchain,
                      GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII,
                   CompressionType.Fully);   //压缩

                Chain = Chain + Global.g_fm.sp + "(8006)" + KK4 + KK0 + KK1 + checkNum + KK2 + KK3 + "(21)" + KK5;

                Global.g_fm.contentList.Add(Chain);
                // contentList was cleared at the start, so index ii is the row just added.
                datasource.dataConent.Add(Global.g_fm.contentList[ii]);

            }
            // The separator is stored with the source so readers can split the rows again.
            datasource.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(datasource);
            Global.g_fm.loadDataTree();
            MessageBox.Show("ITIP数据源已生成完毕，请到可变数据设置对应字段");
        }

        /// <summary>
        /// 清除数据库
        /// </summary>
        private void clearData()
        {
            // Empties Global.datalist and rebuilds the data tree from the data lists.
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }

        /// <summary>
        /// 设置数据库
        /// </summary>
        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            // Prefix, item, piece and total must all be digits. Prefix plus item must be exactly
            // 12 digits, piece and total two digits each, and serial head plus start at most 20
            // characters.
            if (!BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox11.Text + crownTextBox12.Text)
                || crownTextBox4.Text.Length + crownTextBox5.Text.Length != 12
                || crownTextBox7.Text.Length + crownTextBox15.Text.Length > 20 || crownTextBox11.Text.Length != 2 || crownTextBox12.Text.Length != 2)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、项目代码、Piece、Total、序列号是否符合GS1规范");
                return;
            }
            long hexStart;
            // In hex mode (index 1) a non-empty start must also parse as hex. An empty start
            // passes here, but setDatabase rejects it because snlength is 0.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、项目代码、Piece、Total、序列号是否符合GS1规范");
                return;
            }
            clearData();
            bool toggle= false;
            string Prefix = crownTextBox4.Text;//厂商前缀码
            int indicat = crownComboBox6.SelectedIndex;//厂商前缀码格式
            string item = crownTextBox5.Text;//项目代码
            string checkNum = "";
            string serial = crownTextBox7.Text;//序列号头
            string Piece = crownTextBox11.Text;//子项代码
            string Total = crownTextBox12.Text;//总项目数

            EncodingIndicator encodingIndicator = EncodingIndicator.VariableLength7bitASCII;
            bool isPlusPlus = false;

            string hostname = "";
            HostNameEncodingIndicator hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;

            int filter = crownComboBox7.SelectedIndex;
            string sn_start = crownTextBox15.Text;
            // The start text's length sets the pad width, so leading zeros typed in "0009" are
            // kept on every row.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int addOrDec = 0;
            if (crownCheckBox3.Checked)
            {
                addOrDec = 0;
            }
            // If both boxes are checked, the later test wins and the counter counts down.
            if (crownCheckBox4.Checked)
            {
                addOrDec = 1;
            }
            int numberType = crownComboBox12.SelectedIndex;
            int a = (int)crownNumeric10.Value;

            setDatabase(filter, indicat, Prefix, item, checkNum, serial, Piece,
                Total, toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator,
                sn_start, snlength, sncount, numberType, addOrDec, a);
            // Unchecking and then checking again forces crownRadioButton2_CheckedChanged to run
            // even when it was already checked, so the combos are refilled with the new source.
            crownRadioButton2.Checked = false; crownRadioButton2.Checked = true;
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
            
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // The unchecking half of the toggle above returns here without doing anything.
            if (!crownRadioButton2.Checked)
                return;
            // Without the required account level, a message and a dialog are shown and the form
            // closes.
            if (!Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                WX wx = new WX();
                wx.ShowDialog();
                this.Close();
                return;
            }
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Show();
            crownGroupBox1.Show();

            crownGroupBox8.Show();
            // Every entry into this mode resets the number type to decimal.
            crownComboBox12.SelectedIndex = 0;

            if (crownRadioButton2.Checked)
            {
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();
            }
            if (BarCodePrint.Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
            }
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                return;
            }
            for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
            }
            // Field names come from the first data source's column count only, e.g. five columns
            // give 字段0 to 字段4.
            for (int j = 0; j < BarCodePrint.Global.datalist[0].dataCols; j++)
            {
                crownComboBox5.Items.Add("字段" + j);
            }
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;

            // Marks gbcl as taking variable data. This is reached only when both combos have
            // entries.
            gbcl.IsVar = true;
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Fixed-content mode makes crownTextBox3 editable, hides the serial-number group and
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
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
