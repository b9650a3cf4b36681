/*
 * Drives a UHF RFID reader through the shared `Global.g_fm.reader18` object and builds a GSRN-P
 * variable data source for label printing. Each reader button runs `Open`, then one operation
 * (inventory, EPC write, tag kill or reader info), then `fClose`, so the port is held only for
 * that one action. Tag data read back is written into text boxes, and `crownTextBox9` forwards its
 * text into the `gbcl` preview. The generate button validates the company prefix and service
 * reference, then `setDatabase` fills a data source whose rows each hold five separator-joined
 * fields. That data source is added to the global data list, and re-checking `crownRadioButton2`
 * loads its names and fields into the combo boxes. The fields `fComAdr`, `fPassWord`, `fCmdRet`
 * and `ferrorcode` carry reader state between these methods.
 */
using BarCodePrint;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using BarCode;
using System.IO.Ports;
using BarCode.drivers;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
namespace BarCode
{
    public partial class RfidControlGSRNP96 : ReaLTaiizor.Forms.LostForm
    {
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            // Every edit, including text set by `Inventory`, pushes the trimmed value into both
            // `attr1` and `gbcl`. `PropertyChange` then applies the attributes, and `Invalidate`
            // repaints the preview with the new content.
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

        private byte[] HexStringToByteArray(string s)
        {
            // Spaces are stripped first, so "1A 2B" becomes "1A2B" and yields {0x1A, 0x2B}. With
            // an odd length, the last `Substring` call runs past the end and throws
            // `ArgumentOutOfRangeException`, which callers catch as `ArgumentException`. A non-hex
            // pair throws `FormatException`.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        private bool GetReaderInfomation()                              // 获取读写器信息
        {
            byte ScanTime = 0;
            byte[] Version = new byte[2];
            byte Type = 0;
            byte TrType = 0;
            byte dmaxfre = 0;
            byte dminfre = 0;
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

            // `fComAdr` is passed by ref, so the address the reader reports is stored in the field
            // that the later write and kill calls use. On a non-zero return all fields stay blank,
            // but the method still returns true.
            fCmdRet = BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref fComAdr, Version, ref Type, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
            if (fCmdRet == 0)
            {
                // Prints the two version bytes as zero-padded decimals, so {2, 5} is shown as
                // "02.05". The scan time is shown in units of 100 ms.
                Edit_Version.Text = Convert.ToString(Version[0], 10).PadLeft(2, '0') + "." + Convert.ToString(Version[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');
                // The top two bits of each frequency byte hold the band. `dmaxfre` supplies bits
                // 2–3 and `dminfre` supplies bits 0–1, and the low six bits of each byte are the
                // channel index. Example: dminfre 0x41 and dmaxfre 0x05 give band 1, so the
                // minimum is 920.125 + 1·0.25 = 920.375 MHz and the maximum is 920.125 + 5·0.25 =
                // 921.375 MHz.
                byte band = Convert.ToByte(((dmaxfre & 0xc0) >> 4) | (dminfre >> 6));
                // Each band has its own base frequency and channel step. A band value outside 0–4
                // matches no case, so `fdminfre` and `fdmaxfre` keep whatever they held before.
                switch (band)
                {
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
                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";

                if (Type == 3)
                {
                    Edit_Type.Text = "";
                }
                if (Type == 6)
                {
                    Edit_Type.Text = "";
                }
                if (Type == 9)
                {
                    Edit_Type.Text = "UHFReader18";
                }

                // Bit 1 of `TrType` sets both protocol check boxes together. When that bit is
                // clear, both boxes are cleared.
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
            return (true);
        }

        private bool Open()
        {
            // All connection parameters come from appSettings. Only the COM port, baud index and
            // address are parsed here.
            string ComPort = ConfigurationManager.AppSettings["RfidComPorts"];
            string IP = ConfigurationManager.AppSettings["RfidIP"];
            string Port = ConfigurationManager.AppSettings["RfidPort"];
            string Address = ConfigurationManager.AppSettings["RfidAddr"];
            string ComBaud = ConfigurationManager.AppSettings["RfidComBauds"];
            string Db = ConfigurationManager.AppSettings["RfidDb"];
            string IsAuto = ConfigurationManager.AppSettings["IsRfidAuto"];
            int COM = 1; int Baud = 0; byte debug = 0xFF;
            try
            {
                // "COM3:" becomes 3. Any parse failure, including a missing key that makes
                // `Replace` throw on null, is swallowed. In that case each value not yet parsed
                // keeps its default: COM 1, baud 0, address 0xFF.
                COM = Convert.ToInt32((ComPort.Replace("COM", "")).Replace(":", "")); //COM口
                Baud = Convert.ToInt32(ComBaud);  //波特率
                // Baud index values of 3 and above are shifted up by two, so 3 becomes 5 before
                // the value reaches `OpenReader`.
                if (Baud >= 3)
                {
                    Baud = Baud + 2;
                }
                debug = Convert.ToByte(Address); //地址 0xFF  
            }
            catch
            {
            }
            if (OpenReader(COM, Baud, debug))
            {
                byte ComAdr = 0;                                     //从模块返回的读写器地址
                byte[] Version = new byte[2];                        //从模块返回的软件版本号
                byte Type = 0;                                       //从模块返回的模块型号
                byte TrType = 0;                                     //从模块返回的射频通信协议
                byte dmaxfre = 0;                                    //从模块返回频率上限
                byte dminfre = 0;                                    //从模块返回频率下限
                byte powerdBm = 0;                                   //从模块返回功率dBm值
                byte ScanTime = 0;                                   //从模块返回的每种模式的扫描时间
                // The information query's return code is not checked. `Open` reports success
                // whenever `OpenReader` does.
                BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref ComAdr, Version, ref Type, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
                return true;
            }
            else
            {
                return false;
            }
        }
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int fCmdRet = 30;
            byte Type = 0;
            int port = -1;
            // The wait cursor is restored in the `finally` block, so it resets even on the early
            // returns or an exception inside the `try` block.
            this.Cursor = Cursors.WaitCursor;
            string PCommPort = BarCodePrint.Global.PrinterPorts;
            try
            {
                // With no printer port configured, the reader is opened with port 0 and baud 0
                // instead of the configured port and baud.
                if (BarCodePrint.Global.PrinterPorts == "")
                {
                    byte com = Convert.ToByte(Baud);
                    if (com > 2)
                        com = Convert.ToByte(com + 2);
                    fCmdRet = BarCodePrint.Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    port = comport;
                    if ((fCmdRet == 0) && ((Type == 0x35) | (Type == 0x30)))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        BarCodePrint.Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {
                    PCommPort = PCommPort.Trim();
                    port = comport;

                    fCmdRet = BarCodePrint.Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    // Return code 53 is reported as the port already being open and treated as
                    // success, with no further checks.
                    if (fCmdRet == 53)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    if ((fCmdRet == 0) && ((Type == 0x35) | (Type == 0x30)))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        BarCodePrint.Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            if (port == -1 && fCmdRet == 48)
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if ((port != -1) && (fCmdRet != 53) && (fCmdRet != 48) && (Type == 0) && (PCommPort != ""))
            {
                // Takes the digits between the "COM" prefix and the last character, so "COM12:"
                // (length 6) gives `Substring(3, 2)` = "12". The parsed value goes into the
                // `comport` parameter only.
                int.TryParse(PCommPort.Length > 4 ? PCommPort.Substring(3, PCommPort.Length - 4) : "", out comport);
            }
            return true;
        }

        private bool fClose()
        {
            BarCodePrint.Global.g_fm.reader18.CloseByCom();
            return (true);
        }

        private void Inventory(bool IsTID)
        {
            int CardNum = 0;
            int Totallen = 0;
            byte[] EPC;
            byte Qvalue = 1;
            byte Session = 0;
            EPC = new byte[5000];
            int fCmdRet;
            byte LenTID = 0;
            // In TID mode the inventory asks for a 6-word TID per tag instead of the EPC.
            byte TIDFlag = 0; if (IsTID)
            {
                TIDFlag = 1; ;
                LenTID = 6;
            }


            List<string> EPClist = new List<string>();
            // Q value 1 and session 0 are passed. The reader fills `EPClist` with one hex string
            // per tag and sets `CardNum` and `Totallen`.
            fCmdRet = BarCodePrint.Global.g_fm.reader18.Inventory_G2(
                ref Qvalue,
                Session,
                LenTID,
                TIDFlag,
                EPClist,
                ref Totallen,
                ref CardNum);
            // Codes 1–4, 0xFB and 0x30 are all accepted as results worth reading. Any other return
            // code leaves the text boxes unchanged.
            if ((fCmdRet == 1) | (fCmdRet == 2) | (fCmdRet == 3) | (fCmdRet == 4) | (fCmdRet == 0xfb) | fCmdRet == 0x30)
            {
                if (CardNum == 0)
                {
                    return;
                }

                // Each tag overwrites the previous one, so with several tags in the field, the
                // last entry in `EPClist` ends up in the text box. This loop expects `EPClist` to
                // hold at least `CardNum` entries.
                for (int i = 0; i < CardNum; i++)
                {
                    if (IsTID == false)
                    {
                        gbcl.RfidContent = EPClist[i];
                        // Setting `crownTextBox9.Text` fires its `TextChanged` handler, which
                        // copies the EPC into `attr1` and repaints the preview.
                        crownTextBox9.Text = gbcl.RfidContent;

                    }
                    else
                    {
                        gbcl.RfidId = EPClist[i];
                        crownTextBox2.Text = gbcl.RfidId;
                    }
                }
                EPClist.Clear();
            }
        }
        private bool WriteEpc(string epc, string pwd)
        {
            epc = RensaRelCommon.HexStringFixWord(epc);
            byte[] Data = new byte[100];
            // The password must have at least 8 characters. Longer input is passed on, and
            // `HexStringToByteArray` converts all of it.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }

            // The EPC must be whole 16-bit words, meaning a multiple of four hex characters, so
            // "12345678" passes and "123456" is rejected.
            if ((epc.Length % 4) != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            // `LenStr` is the EPC length in bytes: 8 hex characters give 4.
            byte LenStr = Convert.ToByte(epc.Length / 2);
            byte WordPtr = Convert.ToByte(epc.Length / 4);
            byte[] EPC = new byte[epc.Length / 4];
            try
            {
                EPC = HexStringToByteArray(epc);
                // The password is kept in the field `fPassWord`, which `DestroyTag` also
                // overwrites before its own call.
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
            // Only return code 0 counts as success. The tag-level error code from the reader lands
            // in `ferrorcode`.
            fCmdRet = BarCodePrint.Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, EPC, LenStr, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }
        private bool SetPassword()
        {

            return (true);
        }

        private bool SetEAS()
        {
            return (true);
        }

        private bool DestroyTag(string epc,string pwd)
        {
            // A mask address and length of zero are sent to the kill command.
            Maskadr = 0;
            MaskLen = 0;
            // The user must confirm before anything is checked or sent. Cancel returns false, and
            // the caller then shows its failure message.
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return (false);
            }

            // The kill password must be exactly 8 hex characters, which is 4 bytes.
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return (false);
            }
            // Here `LenStr` is the EPC length in 16-bit words, so a 24-character EPC gives 6.
            byte LenStr = Convert.ToByte(epc.Length / 4);
            byte WordPtr = Convert.ToByte(epc.Length / 2);
            byte[] EPC = new byte[epc.Length / 4];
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
            // Only return code 0 counts as success.
            fCmdRet = BarCodePrint.Global.g_fm.reader18.KillTag_G2(ref fComAdr, EPC, LenStr, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        private void crownButton6_Click(object sender, EventArgs e)
        {
            // `Open`'s result is not checked. The write runs with the EPC from `crownTextBox9` and
            // the password from `crownTextBox6`, and the port is closed afterward in every case.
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

        private void crownButton7_Click(object sender, EventArgs e)
        {
            Open();
            // Reads EPCs into `crownTextBox9`. The TID button below uses the same sequence with
            // `IsTID` true and fills `crownTextBox2`.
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
            // The EPC comes from `crownTextBox9` and the kill password from `crownTextBox1`.
            if (DestroyTag(crownTextBox9.Text,crownTextBox1.Text) == true)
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

        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {
            // A zero or negative serial length or row count stops generation before any existing
            // data is touched.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            BarCodePrint.Global.g_fm.contentList.Clear();
            // Removes only the first data source named "GSRNP数据源", so each run replaces the
            // previous result instead of stacking another copy.
            for (int i = 0; i < BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                if (BarCodePrint.Global.g_fm.datalist[i].dataSourceName == "GSRNP数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    BarCodePrint.Global.g_fm.contentList.Clear();
                    break;
                }
            }
            BarCode.melteRia.DataSource source = new BarCode.melteRia.DataSource();
            source.dataSourceName = "GSRNP数据源";
            source.dataRows = sncount;
            BarCodePrint.Global.g_fm.sp = ",";
            // Five columns match the five fields joined into each row below.
            source.dataCols = 5;
            source.dataConent = new List<string>();

            long incre = 0;

            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression hCompres12 = new RensaRelGS1DigitalLinkCompression();
            // Converts the start serial into a counter. Mode 0 and any other mode read it as
            // decimal, and mode 1 reads it as hex.
            switch (numberType)
            {
                case 0:
                    {
                        // A non-numeric start leaves incre at 0 here. For the hex branch below,
                        // crownButton4_Click_1 refuses a start that is not hex.
                        long.TryParse(sn_start, out incre);
                        break;
                    }
                case 1:
                    {
                        // `long.Parse` throws on input that is not hex. `crownButton4_Click_1`
                        // checks a non-empty start before calling here, and an empty start fails
                        // the length check above.
                        incre = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                        break;
                    }
                default:
                    {

                        long.TryParse(sn_start, out incre);
                        break;
                    }
            }

            for (int i = 0; i < source.dataRows; i++)
            {

                string epcItemCode = Item;
                switch (numberType)
                {
                    case 0:
                        {
                            // Appends the counter to the item code, left-padded to the width of
                            // the start text. Example: item "12345", start "0099", step 1 gives
                            // "123450099", then "123450100". `PadLeft` never truncates, so a
                            // counter that outgrows `snlength` makes a longer item code.
                            epcItemCode = epcItemCode + incre.ToString().PadLeft(snlength, '0');
                            break;
                        }
                    case 1:
                        {
                            // Hex mode prints the counter in upper case, so start "00FF" gives
                            // "00FF" and then "0100".
                            epcItemCode = epcItemCode + (Convert.ToString(incre, 16).ToUpper()).PadLeft(snlength, '0');
                            break;
                        }
                    default:
                        {
                            epcItemCode = epcItemCode + incre.ToString().PadLeft(snlength, '0');
                            break;
                        }
                }
                // The step `a` is added when `addOrDec` is 0 and subtracted otherwise, after the
                // current row's code has been built.
                if (addOrDec == 0)
                {
                    incre = incre + a;
                }
                else
                {
                    incre = incre - a;
                }

                string s = "";
                //获取校验码
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix + epcItemCode).ToCharArray()).ToString();
                //GSRNP2002字二进制串进制串、16进制串等
                BitArray bitArray1;
                string binarystr = "";
                string exuri = "";
                string str = "";
                // Builds the 96-bit GSRN-P bit string from the prefix, item code and filter. The
                // bits are then turned into bytes and decoded back to a URI, so the identifier
                // parts come from the encoded form.
                bitArray1 = rensaRelBinaryEncoding.GSRNPToBinary(Prefix, epcItemCode, epcItemCode, (GSRNFilterValue)filter);
                byte[] bytes = RensaRelCommon.BitArray2Bytes(bitArray1);
                string decodingURI = rensaRelBinaryDecoding.DeCodingGSRNP96(bytes);

                // The fifth colon-separated field of the decoded URI is split at its dot. The
                // first part becomes `id1` and the second `id`, and together they form the 17
                // digits that the check digit is computed over.
                string id1 = decodingURI.Split(':')[4].Split('.')[0];
                string id = decodingURI.Split(':')[4].Split('.')[1];
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((id1 + id).ToCharArray()).ToString();
                // The mod-10 check digit completes the 18-digit GSRN-P, which is then placed after
                // AI 8017 in a GS1 Digital Link URI.
                str = "https://id.gs1.org/8017/" + id1 + id + checkNum;
                binarystr = RensaRelCommon.BitArray2BinaryString(bitArray1);
                exuri = RensaRelCommon.BitArray2HexString(bitArray1);
                // Row layout, in order: EPC hex, EPC binary string, Digital Link URI, compressed
                // Digital Link, and the element string "(8017)" followed by the 18 digits. All
                // fields are joined with `sp`.
                s = exuri + BarCodePrint.Global.g_fm.sp + binarystr;
                s = s + BarCodePrint.Global.g_fm.sp + str;
                s = s + BarCodePrint.Global.g_fm.sp + hCompres12.Compression(str, BarCode.drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, BarCode.drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);

                s = s + BarCodePrint.Global.g_fm.sp + "(8017)" + id1 + id + checkNum;
                BarCodePrint.Global.g_fm.contentList.Add(s);
                // `contentList` was cleared above, so index `i` is the row just added and the two
                // lists stay aligned.
                source.dataConent.Add(BarCodePrint.Global.g_fm.contentList[i]);
            }
            source.sp = BarCodePrint.Global.g_fm.sp;
            BarCodePrint.Global.g_fm.datalist.Add(source);
            // Reloads the data tree so the new data source appears before the user maps its
            // fields.
            BarCodePrint.Global.g_fm.loadDataTree();
            MessageBox.Show("GSRNP数据源已生成完毕，请到可变数据设置对应字段");
        }



        private void clearData()
        {
            // This clears `Global.datalist` and then redraws the data tree.
            BarCodePrint.Global.datalist.Clear();
            BarCodePrint.Global.g_fm.loadDataTree();
        }


        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            // Prefix, service reference and start serial together must be 17 digits, leaving the
            // 18th GSRN digit to the check digit computed in `setDatabase`.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(this.crownTextBox4.Text + this.crownTextBox5.Text + this.crownTextBox15.Text) || (this.crownTextBox4.Text + this.crownTextBox5.Text + this.crownTextBox15.Text).Length != 17)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Service Reference是否符合GS1规范");
                return;
            }

            long hexStart;
            // In hex mode (index 1), a non-empty start must parse as a hex long, because
            // `setDatabase` parses it with `long.Parse` and would throw otherwise.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Service Reference是否符合GS1规范");
                return;
            }
            this.clearData();
            bool fuse = false;
            //  默认是生成96EPC的数据
            string prefix = this.crownTextBox4.Text;
            int indicat = this.crownComboBox6.SelectedIndex;
            string item = this.crownTextBox5.Text;
            string checkNum = "";
            string serial = this.crownTextBox7.Text;
            EncodingIndicator encodingIndicator = EncodingIndicator.VariableLength7bitASCII;
            bool isPlus = false;
            string hostname = "";
            HostNameEncodingIndicator hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
            int filter = this.crownComboBox7.SelectedIndex;
            string sn_start = crownTextBox15.Text; ;
            // The serial width is taken from the start text, so leading zeros typed by the user
            // set the padding.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)(this.crownNumeric2.Value);
            int addOrDec = 0;
            // If both boxes are checked, the second check wins and the counter counts down.
            if (this.crownCheckBox3.Checked) { addOrDec = 0; }
            if (this.crownCheckBox4.Checked) { addOrDec = 1; }

            int numberType = this.crownComboBox12.SelectedIndex;
            int addcount = (int)(this.crownNumeric10.Value);
            setDatabase(filter, indicat, prefix, item, checkNum, serial, fuse, encodingIndicator, isPlus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, numberType, addOrDec, addcount);
            // Toggling the radio button off and on forces its `CheckedChanged` handler to run
            // again even if it was already checked, so the combo boxes reload with the new data
            // source.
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
            // Unchecking also raises this event. Only the change to checked does any work.
            if (!crownRadioButton2.Checked)
                return;

            // Variable-data mode is available only when `CheckUserToken(100)` passes. Otherwise a
            // message and dialog are shown and the form is closed.
            if (BraraTra.melteRia.Account.CheckUserToken(100))
            {
                crownTextBox3.ReadOnly = true;
                crownTextBox3.Show();
                crownGroupBox1.Show();
                crownGroupBox8.Show();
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
                // Both lists are cleared before refilling, so entries from an earlier data load do
                // not remain.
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
                // Field labels are built from the column count of the first data source only, for
                // example five labels for a GSRN-P source.
                for (int i = 0; i < BarCodePrint.Global.datalist[0].dataCols; i++)
                {

                    this.crownComboBox5.Items.Add("字段" + i.ToString());

                }
                if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
                {
                    return;
                }
                // `gbcl` switches to variable content only once both a data source and a field can
                // be selected.
                this.crownComboBox4.SelectedIndex = 0;
                this.crownComboBox5.SelectedIndex = 0;
                gbcl.IsVar = true;
            }
            else
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
                WX w = new WX();//实例化
                w.ShowDialog();
                this.Close();
            }
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Manual mode makes the content box editable, hides the variable-field group, and
            // turns variable content off in the preview.
            if (this.crownRadioButton1.Checked)
            {
                this.crownRadioButton2.Checked = false;
                crownTextBox3.ReadOnly = false;
                this.crownGroupBox1.Show();
                crownTextBox3.Show();
                crownGroupBox8.Hide();
                gbcl.IsVar = false;

            }
        }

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
    }
}
