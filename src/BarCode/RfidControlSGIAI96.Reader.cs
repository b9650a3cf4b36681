/*
 * Drives an RFID reader through the shared `BarCodePrint.Global.g_fm.reader18` object and builds a
 * GIAI-96 variable-data source for label printing. Each reader button handler calls `Open`, runs
 * one operation (reader info, EPC or TID inventory, EPC write, tag kill) and then calls `fClose`,
 * so the port stays open only for that one click. The operations share the form fields `fComAdr`,
 * `fCmdRet`, `fPassWord` and `ferrorcode` with the reader calls. On the data side,
 * `crownButton4_Click_1` validates the GS1 inputs, clears the data sources, and has `setDatabase`
 * generate the rows. It then toggles `crownRadioButton2` so that
 * `crownRadioButton2_CheckedChanged` refills the source and field combo boxes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGIAI96 : ReaLTaiizor.Forms.LostForm
    {

        /// <summary>
        /// Keeps `attr1` and `gbcl` in step with the trimmed EPC text, then invalidates `gbcl` so
        /// the preview repaints with the new content.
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
        /// Removes spaces, then turns each pair of characters into one byte, so "12 AB" gives
        /// {0x12, 0xAB}. A non-hex pair throws FormatException. An odd length makes the last
        /// `Substring(i, 2)` throw ArgumentOutOfRangeException, which the callers catch as
        /// ArgumentException.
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
        /// <summary>
        /// Fills the reader-information boxes from one `GetReaderInformation` call. It returns true
        /// even when the call fails; in that case the boxes are left blank.
        /// </summary>
        private bool GetReaderInfomation()
        {
            byte TrType = 0;
            byte[] VersionInfo = new byte[2];
            byte ReaderType = 0;
            byte dmaxfre = 0;
            byte dminfre = 0;
            byte powerdBm = 0;
            byte ScanTime = 0;

            byte band = 0;
            // The boxes are cleared first, so a failed call leaves no values from an earlier read
            // on screen.
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";

            fCmdRet = BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo,
                                                             ref ReaderType, ref TrType, ref dmaxfre,
                                                             ref dminfre, ref powerdBm, ref ScanTime);
            if (fCmdRet == 0)
            {
                // Version bytes {3, 12} display as "03.12". The reader address just below is shown
                // in hex and the scan time is shown in units of 100 ms.
                Edit_Version.Text = Convert.ToString((int)(VersionInfo[0]), 10).PadLeft(2, '0') + "." + Convert.ToString((int)(VersionInfo[1]), 10).PadLeft(2, '0');
                //读写器地址
                Edit_ComAdr.Text = Convert.ToString((int)fComAdr, 16).PadLeft(2, '0');
                //扫描时间
                Edit_scantime.Text = Convert.ToString((int)(ScanTime), 10).PadLeft(2, '0') + "*100ms";
                //输出功率
                Edit_powerdBm.Text = Convert.ToString((int)(powerdBm), 10).PadLeft(2, '0');
                // The band code takes the top two bits of `dmaxfre` as bits 2–3 and the top two
                // bits of `dminfre` as bits 0–1. The low six bits of each byte are channel
                // numbers. For example, dmaxfre 0x7E and dminfre 0x00 give band 4, so the max
                // frequency is 865.1 + 62 × 0.2 = 877.5 MHz and the min is 865.1 MHz.
                band = Convert.ToByte(((dmaxfre & 0xC0) >> 4) | (dminfre >> 6));
                // A band code outside 0–4 matches no case, so the fields `fdminfre` and `fdmaxfre`
                // keep their previous values and those are what get displayed.
                switch (band)
                {
                    case 0x00:
                        fdminfre = 902.6 + (dminfre & 0x3f) * (double)(0.4);
                        fdmaxfre = 902.6 + (dmaxfre & 0x3f) * (double)(0.4);
                        break;
                    case 0x01:
                        fdminfre = 920.125 + (dminfre & 0x3f) * (double)(0.25);
                        fdmaxfre = 920.125 + (dmaxfre & 0x3f) * (double)(0.25);
                        break;
                    case 0x02:
                        fdminfre = 902.75 + (dminfre & 0x3f) * (double)(0.5);
                        fdmaxfre = 902.75 + (dmaxfre & 0x3f) * (double)(0.5);
                        break;
                    case 0x03:
                        fdminfre = 917.1 + (dminfre & 0x3f) * (double)(0.2);
                        fdmaxfre = 917.1 + (dmaxfre & 0x3f) * (double)(0.2);
                        break;
                    case 0x04:
                        fdminfre = 865.1 + (dminfre & 0x3f) * (double)(0.2);
                        fdmaxfre = 865.1 + (dmaxfre & 0x3f) * (double)(0.2);
                        break;
                }
                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";
                // A reader type other than 0x03, 0x06 or 0x09 leaves the type box empty.
                if (ReaderType == 0x03)
                {
                    Edit_Type.Text = "UHFReader98";
                }
                if (ReaderType == 0x06)
                {
                    Edit_Type.Text = "UHFReader09";
                }
                if (ReaderType == 0x09)
                {
                    Edit_Type.Text = "UHFReader18";
                }
                // Bit 1 of `TrType` sets both protocol check boxes together. They are never set
                // apart from each other.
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
        /// Reads the connection settings from app config and opens the reader. The port name is
        /// reduced to its number, so "COM3:" gives 3.
        /// </summary>
        private bool Open()
        {
            string port = ConfigurationManager.AppSettings["RfidComPorts"];
            string ip = ConfigurationManager.AppSettings["RfidIP"];
            string tcpport = ConfigurationManager.AppSettings["RfidPort"];
            string Adrs = ConfigurationManager.AppSettings["RfidAddr"];
            string Bauds = ConfigurationManager.AppSettings["RfidComBauds"];
            string VisitMode = ConfigurationManager.AppSettings["RfidDb"];
            string ComModes = ConfigurationManager.AppSettings["IsRfidAuto"];




            int comport = 1;
            int Baud = 0;

            byte Adr = Convert.ToByte(255);
            try
            {
                // All three conversions share one empty catch. Once one of them fails, that value
                // and any later ones keep their defaults: port 1, baud index 0, address 255.
                comport = Convert.ToInt32(port.Replace("COM", "").Replace(":", ""));
                Baud = Convert.ToInt32(Bauds);
                // Baud indexes of 3 and above are shifted up by two, so a setting of "3" is sent
                // as 5.
                if (Baud >= 3)
                {
                    Baud = Baud + 2;
                }
                Adr = Convert.ToByte(Adrs);
            }
            catch
            {
            }



            //打开读写器
            if (OpenReader(comport, Baud, Adr))
            {
                byte ComAdr = 0;
                byte[] VersionInfo = new byte[2];
                byte ReaderType = 0;
                byte TrType = 0;
                byte dmaxfre = 0;
                byte dminfre = 0;
                byte powerdBm = 0;
                byte ScanTime = 0;
                // After a successful open, the reader information is fetched and its result is
                // discarded. The method then reports success.
                BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref ComAdr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Shows a wait cursor while it opens the serial port, and the `finally` block restores the
        /// normal cursor even if an exception escapes.
        /// </summary>
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int openResult;
            byte portNo = 0;
            openResult = 30;
            byte Baudratenum;
            int openedPort = -1;
            this.Cursor = Cursors.WaitCursor;
            string portList = BarCodePrint.Global.PrinterPorts;
            try
            {
                // With no printer port list configured, the reader is opened with port 0 and baud
                // 0. Otherwise it uses the `comport` and `Baud` passed in.
                if (BarCodePrint.Global.PrinterPorts == "")
                {
                    Baudratenum = Convert.ToByte(Baud);
                    if (Baudratenum > 2)
                    {
                        Baudratenum = Convert.ToByte(Baudratenum + 2);
                    }
                    openResult = BarCodePrint.Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    openedPort = comport;
                    if (openResult == 0 && (portNo == 0x35 || portNo == 0x30))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        BarCodePrint.Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {

                    portList = portList.Trim();
                    openedPort = comport;

                    openResult = BarCodePrint.Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    // Return code 0x35 is treated as success: the user is told the port is already
                    // open and true is returned without any further checks.
                    if (openResult == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;

                    }
                    if (openResult == 0)
                    {
                        if (portNo == 0x35 || portNo == 0x30)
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


            // Apart from the early returns above, the method returns true whatever code
            // `OpenByCom` gave.
            if (openedPort == -1 && openResult == 0x30)
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if (!(openedPort == -1) && !(openResult == 0x35) && !(openResult == 0x30) && portNo == 0 && portList.Length > 4)
            {
                int.TryParse(portList.Length > 4 ? portList.Substring(3, portList.Length - 4) : "", out comport);
            }
            return true;
        }
        /// <summary>
        /// Closes the serial port and always reports success. Every button handler calls it at the
        /// end of its operation.
        /// </summary>
        private bool fClose()
        {
            BarCodePrint.Global.g_fm.reader18.CloseByCom();
            return true;
        }
        /// <summary>
        /// Runs one Gen2 inventory round on antenna 1. With `IsTID` set, it asks for the TID bank
        /// (read type 1, length 6) and puts the result in `crownTextBox2` and `gbcl.RfidId`.
        /// Otherwise it reads EPCs into `crownTextBox9` and `gbcl.RfidContent`.
        /// </summary>
        private void Inventory(bool IsTID)
        {
            int TagTotal = 0;
            int TagCount = 0;
            byte Ant = 1;

            byte Inv_Qty = 0, Read_Len = 0x00, Readtype_TID = 0x00;
            if (IsTID)
            {
                Readtype_TID = 0x01;
                Read_Len = 6;

            }
            List<string> epclist = new List<string>();
            //epc，按天线号
            int cmdRet = BarCodePrint.Global.g_fm.reader18.Inventory_G2(ref Ant, Inv_Qty, Read_Len, Readtype_TID, epclist, ref TagTotal, ref TagCount);
            // The inventory call is treated as usable for any of these return codes. Any other
            // code ends the method without touching the form.
            if ((cmdRet == 1) | (cmdRet == 2) | (cmdRet == 3) | (cmdRet == 4) | (cmdRet == 0xFB) | (cmdRet == 0x30))
            {
                if (TagCount == 0)
                {
                    return;
                }
                else
                {
                    // Each tag found overwrites the same text box, so when several tags answer,
                    // only the last one in `epclist` remains shown.
                    for (var i = 0; i < TagCount; i++)
                    {
                        if (IsTID)
                        {
                            gbcl.RfidId = epclist[i];
                            crownTextBox2.Text = gbcl.RfidId;
                        }
                        else
                        {
                            gbcl.RfidContent = epclist[i];
                            crownTextBox9.Text = gbcl.RfidContent;
                        }
                    }
                    epclist.Clear();
                }

            }
        }

        /// <summary>
        /// Writes a new EPC to the tag in the field. Both `epc` and `pwd` are hex strings; the
        /// password is stored in `fPassWord` for the reader call.
        /// </summary>
        private bool WriteEpc(string epc, string pwd)
        {
            epc = drivers.RensaRelRFIDrivers.RensaRelCommon.HexStringFixWord(epc);
            // Only short passwords are rejected here. A password longer than eight hex characters
            // converts to more than four bytes and is passed on as it is.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }

            // The EPC must be whole 16-bit words (four hex characters each). For example,
            // "12345678" is 2 words, so `write_EPClen` is 4 bytes.
            if ((epc.Length) % 4 != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            byte write_EPClen = Convert.ToByte(epc.Length / 2);
            byte[] write_EPC = new byte[write_EPClen];
            try
            {
                write_EPC = HexStringToByteArray(epc);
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
            // Success is judged only by `fCmdRet == 0`. After the call, `ferrorcode` holds
            // whatever the reader returns for the tag.
            fCmdRet = BarCodePrint.Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, write_EPC, write_EPClen, ref ferrorcode);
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
        /// Kills a tag after the user confirms. The mask address and length are set to zero before
        /// the kill call, so it uses no mask.
        /// </summary>
        private bool DestroyTag(string epc, string pwd)
        {

            Maskadr = 0;
            MaskLen = 0;
            //销毁标签，需要销毁密码，16进制字符串
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }
            // The kill password must be exactly eight hex characters, which is four bytes.
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            // The EPC length is counted in 16-bit words, so 24 hex characters give 6 words (12
            // bytes).
            byte btWordCnt = Convert.ToByte(epc.Length / 4);
            byte[] TagID = new byte[btWordCnt];

            try
            {
                TagID = HexStringToByteArray(epc);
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
            fCmdRet = BarCodePrint.Global.g_fm.reader18.KillTag_G2(ref fComAdr, TagID, btWordCnt, fPassWord, Maskadr, MaskLen, ref ferrorcode);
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
        /// `Open`'s result is ignored, so the write is attempted even when opening failed, and the
        /// failure message covers both cases.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            Open();
            if (WriteEpc(crownTextBox9.Text, crownTextBox6.Text))
            {
                MessageBox.Show("写EPC成功");
            }
            else
                MessageBox.Show("写EPC失败");
            fClose();
        }

        private void crownButton12_Click(object sender, EventArgs e)
        {
            //读写器信息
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

        /// <summary>
        /// Kills the tag whose EPC is in `crownTextBox9`, using the password from `crownTextBox1`,
        /// inside the usual open/close pair.
        /// </summary>
        private void crownButton8_Click(object sender, EventArgs e)
        {
            Open();
            if (DestroyTag(crownTextBox9.Text, crownTextBox1.Text))
            {
                MessageBox.Show("标签已销毁");
            }
            else
                MessageBox.Show("销毁失败");
            fClose();
        }



        /// <summary>
        /// Builds the "GIAI数据源" data source with `sncount` rows. Each row holds five
        /// comma-separated fields: the GIAI-96 bits as hex, the same bits as a binary string, a GS1
        /// Digital Link URI, its compressed form, and an "(8004)" element string.
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec,int a)
        {


            // A zero `snlength` comes from an empty start serial, so an empty serial is stopped
            // here.
            if ((snlength <= 0) || (sncount <= 0))
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            //删除相同的数据源
            BarCodePrint.Global.g_fm.contentList.Clear();
            // Only the first source with this name is removed, so repeated runs replace the
            // previous GIAI source instead of adding another.
            for (int i = 0; i < BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                if (BarCodePrint.Global.g_fm.datalist[i].dataSourceName == "GIAI数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    BarCodePrint.Global.g_fm.contentList.Clear();
                    break;
                }
            }
            BarCode.melteRia.DataSource ds = new BarCode.melteRia.DataSource();
            ds.dataSourceName = "GIAI数据源";
            ds.dataRows = sncount;
            BarCodePrint.Global.g_fm.sp = ",";
            ds.dataCols = 5;
            ds.dataConent = new List<string>();
            long sn;
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression zipGS1 = new BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression();
            // Number type 0 parses the start as decimal and type 1 as hex. A decimal start that
            // does not parse leaves `sn` at 0.
            switch (numberType)
            {
                case 0:
                    long.TryParse(sn_start, out sn);
                    break;
                case 1:

                    // crownButton4_Click_1 refuses a start that is not hex.
                    sn = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out sn);
                    break;
            }

            // The serial is formatted before it is stepped, so the first row uses the start value
            // itself. For example, a hex start "00FF" with length 4 and step 1 gives "00FF",
            // "0100", "0101". A value wider than `snlength` is not cut down.
            for (int j = 0; j < ds.dataRows; j++)
            {
                string Item2 = Item;
                switch (numberType)
                {
                    case 0:
                        Item2 += sn.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        Item2 += (Convert.ToString(sn, 16)).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        Item2 += sn.ToString().PadLeft(snlength, '0');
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
                string conent2 = "";

                // The item plus serial string is encoded to GIAI-96 bits and then decoded back.
                // The two Digital Link parts are taken from the decoded text and not from the
                // input.
                BitArray bitArray = rensaRelBinaryEncoding.GIAI96ToBinary(Prefix, Item2, Item2, (BarCode.drivers.RensaRelRFIDrivers.GIAIFilterValue)filter);

                byte[] sgtinbytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                string decodingGrai = rensaRelBinaryDecoding.DeCodingGIAI96(sgtinbytes);
                // From the fifth colon-separated field of the decoded string, the text before the
                // first '.' becomes `myItemrefrence` and the text after it becomes `myserial`. A
                // decoded string without that shape throws here.
                string myItemrefrence = decodingGrai.Split(':')[4].Split('.')[0];
                string myserial = decodingGrai.Split(':')[4].Split('.')[1];
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((myItemrefrence + myserial).ToCharArray()).ToString();
                string pString = "";
                string compressionstr = "";
                pString = "https://id.gs1.org/8004/" + myItemrefrence + myserial;
                compressionstr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                conent2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                // The fields are joined with `sp`, which is set to "," above. This keeps the row
                // width at the five columns declared in `dataCols`.
                conent2 = conent2 + BarCodePrint.Global.g_fm.sp + compressionstr;
                conent2 = conent2 + BarCodePrint.Global.g_fm.sp + pString;
                conent2 = conent2 + BarCodePrint.Global.g_fm.sp + zipGS1.Compression(pString, BarCode.drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, BarCode.drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                conent2 = conent2 + BarCodePrint.Global.g_fm.sp + "(8004)" + myItemrefrence + Item2;
                BarCodePrint.Global.g_fm.contentList.Add(conent2);
                ds.dataConent.Add(BarCodePrint.Global.g_fm.contentList[j]);
            }
            ds.sp = BarCodePrint.Global.g_fm.sp;
            // Registers the finished source and refreshes the data tree so the source can be
            // chosen for variable fields.
            BarCodePrint.Global.g_fm.datalist.Add(ds);
            BarCodePrint.Global.g_fm.loadDataTree();
            MessageBox.Show("GIAI数据源已生成完毕，请到可变数据设置对应字段");
            return;


        }

        /// <summary>
        /// Empties `BarCodePrint.Global.datalist` and refreshes the data tree. The generate button
        /// calls it before building a new source.
        /// </summary>
        private void clearData()
        {
            BarCodePrint.Global.datalist.Clear();
            BarCodePrint.Global.g_fm.loadDataTree();
        }
        private void crownButton4_Click_1(object sender, EventArgs e)
        {

            // Prefix and item must be digits only, and prefix plus item plus start serial may be
            // at most 25 characters.
            if (!BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(this.crownTextBox4.Text + this.crownTextBox5.Text) || (this.crownTextBox4.Text + this.crownTextBox5.Text + crownTextBox15.Text).Length > 25)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Individual Asset Reference 是否符合GS1规范");
                return;
            }
            long hexStart;
            // When number type 1 (hex) is chosen, a non-empty start serial must parse as hex. This
            // is what keeps the `long.Parse` call in `setDatabase` from throwing.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Individual Asset Reference 是否符合GS1规范");
                return;
            }
            clearData();
            bool Toggle = false;
            string Prefix = this.crownTextBox4.Text;
            int filter = crownComboBox6.SelectedIndex;
            string Item = this.crownTextBox5.Text;
            string checkNum = "0";
            string serial = this.crownTextBox7.Text;
            BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator = BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII;
            bool isPlusPlus = false;
            string hostname = "";
            BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator = BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator.ASCII7BIT;
            int indicat = crownComboBox7.SelectedIndex;
            string sn_start = this.crownTextBox15.Text;
            // The serial width is the length of the start text as typed, so "0099" keeps four
            // digits for every row.
            int snlength = this.crownTextBox15.Text.Length;
            int sncount = (int)this.crownNumeric2.Value;
            int addOrdec = 0;
            // If both check boxes are ticked, `crownCheckBox4` wins and the serial counts down.
            if (crownCheckBox3.Checked)
                addOrdec = 0;
            if (crownCheckBox4.Checked)
                addOrdec = 1;
            int numberType = crownComboBox12.SelectedIndex;
            int interval = (int)this.crownNumeric10.Value;
            // `indicat` is passed in the first position, which `setDatabase` casts to the filter
            // value.
            setDatabase(indicat, filter, Prefix, Item, checkNum, serial, Toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, numberType, addOrdec,interval);
            {
                // Unchecking and then checking the radio button makes
                // `crownRadioButton2_CheckedChanged` run again, so the source and field combo
                // boxes are reloaded with the new source before index 0 is selected.
                this.crownRadioButton2.Checked = false;
                this.crownRadioButton2.Checked = true;

                if (this.crownComboBox4.Items.Count > 0 && this.crownComboBox5.Items.Count > 0)
                {
                    crownComboBox4.SelectedIndex = 0;
                    crownComboBox5.SelectedIndex = 0;
                }
            }

        }
        /// <summary>
        /// Switches the form into batch variable mode and lists the data sources. It does nothing
        /// when the button becomes unchecked.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;

            // A failed token check shows a dialog and closes this form.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:400-000-0000 ！！");
                WX m = new WX();
                m.ShowDialog();
                this.Close();
                return;
            }
            //不可编辑状态，即GIAI批量化变量
            this.crownTextBox3.ReadOnly = true;
            crownTextBox3.Show();
            crownGroupBox1.Show();
            crownGroupBox8.Show();
            // The number type is reset to decimal every time this runs, including during the
            // reload triggered by the generate button.
            crownComboBox12.SelectedIndex = 0;
            if (crownRadioButton2.Checked)
            {
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();

            }
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                if (crownRadioButton2.Checked)
                {
                    MessageBox.Show("请先导入数据源");
                }
            }
            // Both combo boxes are emptied before the early return, so with no data sources they
            // stay empty and `gbcl.IsVar` is not set.
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                return;
            }
            else
            {
                for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
                {
                    this.crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
                }
                // The field list uses the column count of the first data source only, whichever
                // source is selected.
                for (int j = 0; j < BarCodePrint.Global.datalist[0].dataCols; j++)
                {
                    this.crownComboBox5.Items.Add("字段" + j.ToString());
                }
                if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
                {
                    return;
                }
                this.crownComboBox4.SelectedIndex = 0;
                this.crownComboBox5.SelectedIndex = 0;
                gbcl.IsVar = true;
            }
        }

        /// <summary>
        /// Switches to fixed-content mode. Unchecking `crownRadioButton2` here makes its handler
        /// return at once, so only this handler changes the layout.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {

            if (crownRadioButton1.Checked)
            {
                crownRadioButton2.Checked = false;
                this.crownTextBox3.ReadOnly = false;
                crownGroupBox1.Show();
                crownTextBox3.Show();
                crownGroupBox8.Hide();
                gbcl.IsVar = false;
            }
        }

        /// <summary>
        /// Disposes the designer `components` container only when called from `Dispose()`, and then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
