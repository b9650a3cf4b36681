/*
 * Drives a UHF RFID reader from this form and builds a serial-number data source for variable
 * printing. Each reader button runs in the same order: Open reads port, baud and address from app
 * settings and connects through reader18 on Global.g_fm, then one operation runs (inventory, EPC
 * write, kill or information query), then fClose disconnects. The fields fComAdr, fPassWord,
 * fCmdRet and ferrorcode carry the reader address, password bytes and last status between calls.
 * Tag data that is read back lands in crownTextBox9 or crownTextBox2, and the TextChanged handler
 * pushes it into attr1 and gbcl for redrawing. The generator side replaces a named entry in
 * g_fm.datalist with freshly encoded rows and refreshes the data-binding combo boxes.
 */
using BarCodePrint;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSYLAVAN : ReaLTaiizor.Forms.LostForm
    {
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            // This runs for typed text and also when Inventory assigns a read EPC, so both paths
            // update the preview the same way. The text is trimmed before it reaches attr1 and
            // gbcl.
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            // PropertyChange hands attr1 to gbcl before Invalidate, so the repaint queued next
            // draws the new content.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {
        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
        }

        #region 辅助函数
        private byte[] HexStringToByteArray(string s)
        {
            // Spaces are dropped first, so "12 34" becomes "1234" and yields {0x12, 0x34}. Each
            // pair of characters is parsed as one base-16 byte. A non-hex pair throws
            // FormatException. An odd length makes the last Substring run past the end and throw
            // ArgumentOutOfRangeException, which is an ArgumentException. Callers catch both.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        #endregion

        #region 获取设备参数
        /// <summary>
        /// Clears the information fields, queries the reader once and fills the fields only when
        /// the status is 0; on any other status they stay blank. It returns true in both cases. It
        /// updates fComAdr by ref, and updates fdminfre and fdmaxfre when the band code is known.
        /// </summary>
        private bool GetReaderInfomation()
        {
            byte cbNum = 0;
            byte[] serbytes = new byte[2];
            byte reportmode = 0;
            byte scantime = 0;
            byte btminfre = 0;
            byte btmaxfre = 0;
            byte powerdbm = 0;
            byte ucDMaxFre = 0;
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";
            fCmdRet = BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref fComAdr, serbytes, ref reportmode, ref cbNum, ref btmaxfre, ref btminfre, ref powerdbm, ref scantime);

            if (fCmdRet == 0)
            {
                // Version bytes print as two-digit decimals, so {3, 5} shows "03.05". The address
                // prints in base 16, so 0xFF shows "ff".
                Edit_Version.Text = Convert.ToString(serbytes[0], 10).PadLeft(2, '0') + "." + Convert.ToString(serbytes[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                // Scan time is in units of 100 ms; a value of 10 shows "10*100ms", which is one
                // second.
                Edit_scantime.Text = Convert.ToString(scantime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdbm, 10).PadLeft(2, '0');
                // The band code sits in the top two bits of both frequency bytes: bits 7-6 of max
                // become bits 3-2, and bits 7-6 of min become bits 1-0. Example: btmaxfre 0x4A and
                // btminfre 0x05 give (0x40 >> 4) | 0 = 4, which selects case 4.
                ucDMaxFre = Convert.ToByte(((btmaxfre & 0xc0) >> 4) | (btminfre >> 6));
                switch (ucDMaxFre)
                {
                    // Each case adds the low six bits times a step to a base frequency. Band 0
                    // with btminfre 5 and btmaxfre 10 gives 902.6 + 5*0.4 = 904.6 and 902.6 +
                    // 10*0.4 = 906.6 MHz. In the band 4 example, max is 865.1 + 10*0.2 = 867.1. A
                    // code outside 0-4 leaves both fields at their previous values.
                    case 0:
                        fdminfre = (902.6 + (btminfre & 0x3f) * 0.4);
                        fdmaxfre = (902.6 + (btmaxfre & 0x3f) * 0.4);
                        break;
                    case 1:
                        fdminfre = (920.125 + (btminfre & 0x3f) * 0.25);
                        fdmaxfre = (920.125 + (btmaxfre & 0x3f) * 0.25);
                        break;
                    case 2:
                        fdminfre = (902.75 + (btminfre & 0x3f) * 0.5);
                        fdmaxfre = (902.75 + (btmaxfre & 0x3f) * 0.5);
                        break;
                    case 3:
                        fdminfre = (917.1 + (btminfre & 0x3f) * 0.2);
                        fdmaxfre = (917.1 + (btmaxfre & 0x3f) * 0.2);
                        break;
                    case 4:
                        fdminfre = (865.1 + (btminfre & 0x3f) * 0.2);
                        fdmaxfre = (865.1 + (btmaxfre & 0x3f) * 0.2);
                        break;
                }

                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";

                // reportmode 3 and 6 set the type label to empty, and only 9 names it UHFReader18.
                // Any other value leaves the label as cleared above.
                if (reportmode == 3)
                {
                    Edit_Type.Text = "";
                }
                if (reportmode == 6)
                {
                    Edit_Type.Text = "";
                }
                if (reportmode == 9)
                {
                    Edit_Type.Text = "UHFReader18";
                }
                // Bit 1 of cbNum sets both protocol boxes together; they are never set
                // independently here.
                if ((cbNum & 0x02) == 0x02)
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

        #region 辅助函数

        private bool Open()
        {
            string ftestInfor = System.Configuration.ConfigurationManager.AppSettings["RfidComPorts"];
            string ftestInfor1 = System.Configuration.ConfigurationManager.AppSettings["RfidIP"];
            string ftestInfor2 = System.Configuration.ConfigurationManager.AppSettings["RfidPort"];
            string ftestInfor3 = System.Configuration.ConfigurationManager.AppSettings["RfidAddr"];

            string ftestInfor5 = System.Configuration.ConfigurationManager.AppSettings["RfidComBauds"];
            string ftestInfor6 = System.Configuration.ConfigurationManager.AppSettings["RfidDb"];
            string ftestInfor7 = System.Configuration.ConfigurationManager.AppSettings["IsRfidAuto"];

            int comport = 1, baud = 0;
            byte addr = 0xFF;

            try
            {
                // "COM3" or "COM3:" both parse to 3. A parse failure is swallowed, so values
                // parsed before it stay and the rest keep their defaults of port 1, baud 0 and
                // address 0xFF. For example, a bad address setting still keeps the parsed port and
                // baud.
                comport = Convert.ToInt32(ftestInfor.Replace("COM", "").Replace(":", ""));
                baud = Convert.ToInt32(ftestInfor5);
                // Baud setting values of 3 and up shift by two, so 3 is passed on as 5, while 0-2
                // pass unchanged.
                if (baud >= 3)
                {
                    baud = baud + 2;
                }
                addr = Convert.ToByte(ftestInfor3);
            }
            catch { }

            // After a successful open the reader is queried once into local variables, so fComAdr
            // and the information fields are left as they were.
            if (OpenReader(comport, baud, addr))
            {
                byte cbNum = 0;
                byte[] serbytes = new byte[2];
                byte reportmode = 0;
                byte scantime = 0;
                byte btminfre = 0;
                byte btmaxfre = 0;
                byte powerdbm = 0;
                byte comAdr = 0;
                BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref comAdr, serbytes, ref reportmode, ref cbNum, ref btmaxfre, ref btminfre, ref powerdbm, ref scantime);
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region
        /// <summary>
        /// Shows a wait cursor during the connect and restores it in finally, even if an exception
        /// leaves the try. It returns false only on the communication-error branches. Every other
        /// outcome returns true, including status 0x35.
        /// </summary>
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int fCmdRet;
            byte Frmcomportindex = 0;
            fCmdRet = 30;
            int openComIndex = -1;
            this.Cursor = Cursors.WaitCursor;
            string portName = BarCodePrint.Global.PrinterPorts;
            try
            {
                // An empty Global.PrinterPorts makes the call with port 0 and baud 0. Otherwise
                // the parsed port and baud are passed to OpenByCom.
                if (BarCodePrint.Global.PrinterPorts == "")
                {
                    byte temp = 0;
                    temp = Convert.ToByte(Baud);
                    if (temp > 2)
                    {
                        temp = Convert.ToByte(temp + 2);
                    }
                    fCmdRet = BarCodePrint.Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    openComIndex = comport;
                    if (fCmdRet == 0 && ((Frmcomportindex == 0x35) | (Frmcomportindex == 0x30)))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        BarCodePrint.Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {
                    portName = portName.Trim();
                    openComIndex = comport;
                    fCmdRet = BarCodePrint.Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    // Status 0x35 counts as an already-open port: a message is shown and the
                    // method returns true without the checks below.
                    if (fCmdRet == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    if (fCmdRet == 0)
                    {
                        if (Frmcomportindex == 0x35 || Frmcomportindex == 0x30)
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
            if (openComIndex == -1 && fCmdRet == 48)
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if ((!(openComIndex == -1)) && (!(fCmdRet == 0x35)) &&
                (!(fCmdRet == 0x30)) && (Frmcomportindex == 0) && portName.Length > 4)
            {
                // For a port name such as "COM12:" (length 6), Substring(3, 2) takes the digits
                // "12" and drops the trailing character. The result is written into comport.
                int.TryParse(portName.Length > 4 ? portName.Substring(3, portName.Length - 4) : "", out comport);
            }
            return true;
        }
        #endregion

        #region
        private bool fClose()
        {
            // Closes the COM connection and returns true whatever the reader reports.
            BarCodePrint.Global.g_fm.reader18.CloseByCom();
            return true;
        }
        #endregion

        #region 盘存
        /// <summary>
        /// Runs one Gen2 inventory round. For TID reads it passes AdrTID 1 and LenTID 6; for EPC
        /// reads both are 0.
        /// </summary>
        private void Inventory(bool IsTID)
        {
            int fValidEPClen = 0;
            int antcnt = 0;
            byte fScanTime = 1;
            byte[] fOperEPC = new byte[5000];
            byte Qvalue = 0;
            byte AdrTID = 0;
            byte LenTID = 0;
            if (IsTID)
            {
                AdrTID = 1;
                LenTID = 6;
            }
            List<string> sllData = new List<string>();
            int cmdRet = BarCodePrint.Global.g_fm.reader18.Inventory_G2(ref fScanTime, Qvalue, LenTID, AdrTID, sllData, ref fValidEPClen, ref antcnt);
            // Status codes 1-4, 0xFB and 0x30 all count as a finished round. Any other status
            // leaves the text boxes untouched. antcnt is used as the number of entries filled into
            // sllData.
            if ((cmdRet == 1) | (cmdRet == 2) | (cmdRet == 3) | (cmdRet == 4) | (cmdRet == 0xFB) | (cmdRet == 0x30))
            {
                if (antcnt == 0)
                {
                    return;
                }
                // Every entry overwrites the same text box, so after the loop only the last tag
                // read is shown and kept in gbcl. Setting crownTextBox9 also fires its TextChanged
                // handler.
                for (int i = 0; i < antcnt; i++)
                {
                    if (IsTID)
                    {
                        gbcl.RfidId = sllData[i];
                        crownTextBox2.Text = gbcl.RfidId;//tidlist
                    }
                    else
                    {
                        gbcl.RfidContent = sllData[i];
                        crownTextBox9.Text = gbcl.RfidContent;//数据
                    }
                }
                sllData.Clear();
            }

        }
        #endregion end 盘存

        #region 写标签EPC
        /// <summary>
        /// Normalizes the EPC hex, checks lengths, converts both strings to bytes and writes
        /// through fComAdr. It returns true only when WriteEPC_G2 returns 0; error detail goes to
        /// ferrorcode.
        /// </summary>
        private bool WriteEpc(string epc, string pwd)
        {
            epc = drivers.RensaRelRFIDrivers.RensaRelCommon.HexStringFixWord(epc);
            byte[] Data = new byte[100];
            // Passwords shorter than 8 characters are refused. Longer ones pass and convert to
            // more than four bytes.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            // The EPC must be whole 16-bit words of four hex characters each: "12345678" passes
            // and "123456" fails.
            if (epc.Length % 4 != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            // Here LengEPC counts bytes, so "12345678" gives 4.
            byte LengEPC = Convert.ToByte(epc.Length / 2);
            Convert.ToByte(epc.Length / 4);
            byte[] EPC = new byte[LengEPC];
            // Odd-length or non-hex input ends the write with false and shows no message.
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
            fCmdRet = BarCodePrint.Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, EPC, LengEPC, ref ferrorcode);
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

        #region 设置密码
        private bool SetPassword()
        {
            return true;
        }

        #endregion

        #region 设置EAS
        private bool SetEAS()
        {
            return true;
        }
        #endregion

        #region 销毁标签
        /// <summary>
        /// Asks for confirmation first, then requires a password of exactly 8 characters. It kills
        /// the tag with mask address and length of zero and returns true only when KillTag_G2
        /// returns 0.
        /// </summary>
        private bool DestroyTag(string epc, string pwd)
        {
            Maskadr = 0x00;
            MaskLen = 0x00;
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }

            // Unlike WriteEpc, the length passed here is epc.Length / 4, the count of 16-bit
            // words: 24 hex characters give 6. Convert.ToByte throws OverflowException above 255,
            // and this happens outside the try below.
            byte LengEPC = Convert.ToByte(epc.Length / 4);
            Convert.ToByte(epc.Length / 2);
            byte[] EPC = new byte[LengEPC];
            try
            {
                // The EPC is not checked for whole words here. An odd character count makes
                // HexStringToByteArray throw, and the method returns false.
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

            fCmdRet = BarCodePrint.Global.g_fm.reader18.KillTag_G2(ref fComAdr, EPC, LengEPC, fPassWord, Maskadr, MaskLen, ref ferrorcode);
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

        /// <summary>
        /// Writes crownTextBox9 as the EPC with crownTextBox6 as the access password, shows the
        /// outcome, then closes the port.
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

        /// <summary>
        /// EPC inventory; the read value arrives in crownTextBox9.
        /// </summary>
        private void crownButton7_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(false);
            fClose();
        }

        /// <summary>
        /// TID inventory; the read value arrives in crownTextBox2.
        /// </summary>
        private void crownButton11_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(true);
            fClose();
        }

        /// <summary>
        /// Kill uses crownTextBox1 as the kill password.
        /// </summary>
        private void crownButton8_Click(object sender, EventArgs e)
        {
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
        /// Fills the reader information fields between Open and fClose.
        /// </summary>
        private void crownButton12_Click(object sender, EventArgs e)
        {
            Open();
            GetReaderInfomation();
            fClose();
        }

        /// <summary>
        /// Rebuilds the generated data source. Any existing entry of that name is removed, sncount
        /// rows are encoded, and the new source is added to g_fm.datalist and shown in the data
        /// tree.
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial,
                             bool Toggle, BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator, bool isPlusPlus,
                             string hostname, BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator,
                             string sn_start, int snlength, int sncount,
                             int numberType, int addOrDec, int a)
        {
            // Zero or negative counts return before anything is cleared, so g_fm.contentList and
            // g_fm.datalist stay unchanged. An empty start text gives snlength 0 and lands here.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            BarCodePrint.Global.g_fm.contentList.Clear();
            // Only the first entry with the generated name is removed. The loop stops right after
            // the removal, so indexes never shift under it.
            for (int i = 0; i < BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                if (BarCodePrint.Global.g_fm.datalist[i].dataSourceName == "ADIVar数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    BarCodePrint.Global.g_fm.contentList.Clear();
                    break;
                }
            }

            BarCode.melteRia.DataSource dataSource = new BarCode.melteRia.DataSource();
            dataSource.dataSourceName = "ADIVar数据源";
            dataSource.dataRows = sncount;
            // The separator is set globally and copied to the source at the end. Each row holds
            // three comma-separated fields, matching dataCols 3.
            BarCodePrint.Global.g_fm.sp = ",";
            dataSource.dataCols = 3;
            dataSource.dataConent = new List<string>();


            long length = 0;
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();

            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();

            BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression rensaRelGS1DigitalLinkCompression = new BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression();

            // numberType 1 reads the start as hex; any other value reads it as decimal.
            switch (numberType)
            {
                case 0:
                    long.TryParse(sn_start, out length);
                    break;
                case 1:
                    // crownButton4_Click_1 refuses a start that is not hex. The decimal branches
                    // fall back to 0 instead.
                    length = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);

                    break;
                default:
                    long.TryParse(sn_start, out length);
                    break;
            }

            for (int i = 0; i < dataSource.dataRows; i++)
            {
                string sn = serial;

                switch (numberType)
                {
                    case 0:
                        // PadLeft only widens. With serial "AB", snlength 4 and start "0099", rows
                        // go "AB0099", then "AB0100". A value past 9999 simply gets longer. In hex
                        // mode, "00FF" is followed by "0100".
                        sn += length.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        sn += Convert.ToString(length, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        sn += length.ToString().PadLeft(snlength, '0');
                        break;
                }

                // addOrDec 0 counts up by a, and any other value counts down by a. Each row shows
                // the value from before its step.
                if (addOrDec == 0)
                    length += a;
                else
                    length -= a;

                string content = "";
                string UIDContent = "";
                //采用统一的生成逻辑
                string BinaryStr = "";
                // Each row encodes Prefix, Item and the numbered serial with the filter value into
                // a bit array, which is then rendered as hex and binary text.
                System.Collections.BitArray dba = rensaRelBinaryEncoding.ADI_varToBinary(Prefix, Item, sn, (BarCode.drivers.RensaRelRFIDrivers.ADIFilterValue)filter);

                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(dba);

                BinaryStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(dba);
                content = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(dba);
                // Row text is hex, binary and an empty UID column, as in "<hex>,<bits>,", which
                // gives three fields.
                content = content + BarCodePrint.Global.g_fm.sp + BinaryStr;
                content = content + BarCodePrint.Global.g_fm.sp + UIDContent;
                BarCodePrint.Global.g_fm.contentList.Add(content);
                // contentList was cleared before the loop, so index i is the row just added.
                dataSource.dataConent.Add(BarCodePrint.Global.g_fm.contentList[i]);
            }
            dataSource.sp = BarCodePrint.Global.g_fm.sp;
            BarCodePrint.Global.g_fm.datalist.Add(dataSource);
            BarCodePrint.Global.g_fm.loadDataTree();
            System.Windows.Forms.MessageBox.Show("ADIVar数据源已生成完毕，请到可变数据设置对应字段");
        }


        //清空已有数据
        private void clearData()
        {
            // Empties Global.datalist and redraws the data tree before a new source is generated.
            BarCodePrint.Global.datalist.Clear();
            BarCodePrint.Global.g_fm.loadDataTree();
        }


        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            long hexStart;
            // The hex check applies only when crownComboBox12 is at index 1 and the start text is
            // not empty. It guards the long.Parse in setDatabase, which would otherwise throw.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("序列号起始值设置错误！！");
                return;
            }
            clearData();
            bool Toggle = false;
            string beginSerial = crownTextBox4.Text;
            int dataIndex = crownComboBox6.SelectedIndex;
            string ItemSerial = crownTextBox5.Text;
            string checkNum = "0";
            string serial = crownTextBox7.Text;
            BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator = BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII;
            bool isPlusPlus = false;
            string hostName = "";
            BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator = BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator.ASCII7BIT;
            int filterValue = crownComboBox7.SelectedIndex;
            string snStart = crownTextBox15.Text;
            // Counter width comes from the length of the start text, so "0099" gives four digits.
            int snlength = crownTextBox15.Text.Length;
            int snSum = (int)crownNumeric2.Value;
            int hexsnFormat = 0;
            // If both boxes are checked, crownCheckBox4 wins and hexsnFormat is 1.
            if (crownCheckBox3.Checked)
                hexsnFormat = 0;
            if (crownCheckBox4.Checked)
                hexsnFormat = 1;



            int contentIndex = crownComboBox12.SelectedIndex;
            int addOrdec = (int)crownNumeric10.Value;

            // Arguments are positional: contentIndex arrives as numberType, hexsnFormat as
            // addOrDec, and crownNumeric10's value as the step a.
            setDatabase(filterValue, dataIndex, beginSerial, ItemSerial, checkNum, serial, Toggle, encodingIndicator, isPlusPlus, hostName,
                hostNameEncodingIndicator, snStart, snlength, snSum, contentIndex, hexsnFormat, addOrdec);
            // Unchecking and then checking forces crownRadioButton2_CheckedChanged to run even if
            // the button was already checked. This refreshes the combo boxes with the new source.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Switches the form into variable-data mode and lists the data sources and their fields
        /// for binding. It returns early when the button is being unchecked.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            // Without the account level it shows a dialog and then closes this form.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:400-000-0000 ！！");
                WX wxf = new WX();
                wxf.ShowDialog();
                Close();
                return;
            }
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Show();
            crownGroupBox1.Show();
            crownGroupBox8.Show();
            // Resets crownComboBox12 to index 0 each time this runs, including after every
            // generation.
            crownComboBox12.SelectedIndex = 0;
            if (crownRadioButton2.Checked)
            {
                // Unchecking radio 1 fires its handler, which does nothing when its button is
                // unchecked.
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();
            }
            // Warns when there are no data sources, but still clears both combo boxes before
            // returning.
            if (BarCodePrint.Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
            }
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (BarCodePrint.Global.datalist.Count == 0) return;

            for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
            }
            // Field entries are built from the column count of the first data source only.
            for (int j = 0; j < BarCodePrint.Global.datalist[0].dataCols; j++)
            {
                crownComboBox5.Items.Add("字段" + j);
            }
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
                return;
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            // IsVar is set only once both combo boxes have items and a first selection.
            gbcl.IsVar = true;
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Fixed-content mode: crownTextBox3 becomes editable, the binding group is hidden, and
            // gbcl stops using variable data.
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
            // Disposes the designer components container only on explicit disposal, then lets the
            // base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
