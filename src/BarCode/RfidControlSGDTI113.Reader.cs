/*
 * Drives an RFID reader through Global.g_fm.reader18 and generates a GDTI data source for the
 * form's variable printing. Each reader button handler opens the reader with Open and OpenReader,
 * runs one of GetReaderInfomation, Inventory, WriteEpc or DestroyTag, and then closes it with
 * fClose. These methods share the form fields fComAdr, fPassWord, fCmdRet, ferrorcode, Maskadr and
 * MaskLen. Inventory writes tag data into the text boxes, and crownTextBox9's TextChanged handler
 * passes that text on to the gbcl preview. crownButton4_Click_1 validates the GS1 inputs and calls
 * setDatabase, which adds one comma-separated, five-column row per serial number to
 * Global.g_fm.datalist. The two radio buttons switch between fixed content and variable content.
 */
using System;
using System.Windows.Forms;
using BarCodePrint;
using System.Collections.Generic;

using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.melteRia;

namespace BarCode
{
    public partial class RfidControlSGDTI113 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Runs whenever crownTextBox9 changes, including when Inventory writes an EPC into it, so
        /// read tags appear in the preview immediately.
        /// </summary>
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            //更换矩阵码的值改变矩阵码对象的值
            attr1.RfidContent = crownTextBox9.Text.Trim();

            //更换矩阵码的值
            gbcl.RfidContent = crownTextBox9.Text.Trim();

            //更改矩阵码的属性，矩阵码的距形范围
            gbcl.PropertyChange(attr1);

            //强制重新绘制矩阵码
            gbcl.Invalidate();
        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }



        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Converts hex text to bytes two characters at a time after removing spaces. For example,
        /// "12 34" becomes {0x12, 0x34}.
        /// </summary>
        private byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            // An odd length makes the last Substring throw ArgumentOutOfRangeException, and a
            // non-hex pair throws FormatException. WriteEpc and DestroyTag catch both.
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        /// <summary>
        /// Queries the reader and fills the information boxes. It returns true whether or not the
        /// query succeeded, so callers learn of a failure only from the empty boxes.
        /// </summary>
        private Boolean GetReaderInfomation()
        {
            byte ReadId = 0;
            byte[] VersionInfo = new byte[2];
             
            byte ReaderType = 0;
            byte TrType = 0;
            byte dmaxfre = 0;
            byte dminfre = 0;
            byte scantime = 0;
            byte powerdBm=0;

            // The boxes are blanked before the query, so a failed call leaves them empty instead
            // of showing stale values.
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";

            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;

            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";
             

            // fComAdr is passed by ref, so the address the reader reports is kept in the field
            // that WriteEpc and DestroyTag pass later.
            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo,ref ReaderType,  ref TrType, ref dmaxfre, ref dminfre, ref powerdBm,ref scantime);
            if (fCmdRet == 0)
            {
                // Each version byte is shown as two decimal digits. For example, {1, 5} becomes
                // "01.05".
                Edit_Version.Text = Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + "." + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                // scantime is shown as a count of 100 ms units. For example, 10 becomes
                // "10*100ms".
                Edit_scantime.Text = Convert.ToString(scantime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');

                // Builds a 4-bit selector from the top two bits of each frequency byte: dmaxfre
                // bits 7–6 become bits 3–2, and dminfre bits 7–6 become bits 1–0. For example,
                // dmaxfre 0x40 and dminfre 0x05 give 4. The values range from 0 to 15.
                ReadId=(byte)((((dmaxfre & 0xC0)>>4)) | ((dminfre & 0xC0) >> 6));
                // Each case turns the low six bits of each byte into MHz as base plus channel
                // times step. For example, with selector 0 and dminfre 0x05, the result is 902.6 +
                // 5 × 0.4 = 904.6. Selectors 5 to 15 match no case and keep the previous fdminfre
                // and fdmaxfre.
                switch (ReadId)
                {
                    case 0:
                        fdminfre = 902.6 + ((dminfre & 0x3f) * 0.4);
                        fdmaxfre = 902.6 + ((dmaxfre & 0x3f) * 0.4);
                        break;
                    case 1:
                        fdminfre = 920.125 + ((dminfre & 0x3f) * 0.25);
                        fdmaxfre = 920.125 + ((dmaxfre & 0x3f) * 0.25);
                        break;
                    case 2:
                        fdminfre = 902.75 + ((dminfre & 0x3f) * 0.5);
                        fdmaxfre = 902.75 + ((dmaxfre & 0x3f) * 0.5);
                        break;
                    case 3:
                        fdminfre = 917.1 + ((dminfre & 0x3f) * 0.2);
                        fdmaxfre = 917.1 + ((dmaxfre & 0x3f) * 0.2);
                        break;
                    case 4:
                        fdminfre = 865.1 + ((dminfre & 0x3f) * 0.2);
                        fdmaxfre = 865.1 + ((dmaxfre & 0x3f) * 0.2);
                        break;
                }

                Edit_dminfre.Text = System.Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = System.Convert.ToString(fdmaxfre) + "MHz";
             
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

                // Bit 1 of TrType sets both protocol check boxes together. When it is clear, both
                // are cleared.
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
        /// Reads the reader connection settings from the application configuration and opens the
        /// port.
        /// </summary>
        bool Open()
        {
            string RfidComPorts = System.Configuration.ConfigurationManager.AppSettings["RfidComPorts"];
            string RfidIP = System.Configuration.ConfigurationManager.AppSettings["RfidIP"];
            string RfidPort = System.Configuration.ConfigurationManager.AppSettings["RfidPort"];
            string RfidAddr = System.Configuration.ConfigurationManager.AppSettings["RfidAddr"];
            string RfidComBauds = System.Configuration.ConfigurationManager.AppSettings["RfidComBauds"];
            string RfidDb = System.Configuration.ConfigurationManager.AppSettings["RfidDb"];
            string IsAuto = System.Configuration.ConfigurationManager.AppSettings["IsRfidAuto"];

            int port = 1;
            int Baud = 0;
            byte addr = 0xff;
            try
            {
                // A setting such as "COM3" or "COM3:" gives port 3.
                port = Convert.ToInt32(RfidComPorts.Replace("COM", "").Replace(":", ""));
                Baud = Convert.ToInt32(RfidComBauds);
                // A baud index of 3 or more is shifted up by two. For example, 3 becomes 5.
                if (Baud >= 3)
                    Baud = Baud + 2;

                addr = Convert.ToByte(RfidAddr);
            }
            catch { }
            if (OpenReader(port, Baud, addr))
            {
                // This local fComAdr hides the field, so the query below does not change the
                // address used by WriteEpc or DestroyTag.
                byte fComAdr = 0;
                byte[] ReaderVersionInfo = new byte[2];
                byte ReaderType = 0;
                byte TrType = 0;
                byte dminfre = 0;
                byte dmaxfre = 0;
                byte powerdBm = 0;
                byte scantime = 0;
                Global.g_fm.reader18.GetReaderInformation( ref fComAdr, ReaderVersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre,  ref powerdBm, ref scantime);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens the serial link through reader18. If Global.PrinterPorts is empty it opens with
        /// port 0 and baud 0, otherwise with the given port and baud. It returns false only on the
        /// paths where state is 0x35 or 0x30.
        /// </summary>
        bool OpenReader(int comport, int Baud, byte Addr)
        {
            int rv = 30;
            byte state = 0;
            int nComOpenResult = -1;
        // The wait cursor is restored in the finally block, so it is reset even if a conversion
        // below throws.
        this.Cursor = Cursors.WaitCursor;
        string PrinterPorts = Global.PrinterPorts;
            try
            {
                if (Global.PrinterPorts == "")
                {

                    byte nBaud = Convert.ToByte(Baud);
                    if (nBaud > 2)
                    {
                        nBaud = Convert.ToByte(nBaud + 2);
                    }
                    rv = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    nComOpenResult = comport;
                    if ((rv == 0) && (state == 0x35 || state == 0x30))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }

                }
                else
                {
                    PrinterPorts = PrinterPorts.Trim();
                    nComOpenResult = comport;
                    rv = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    // A 0x35 result is reported to the user as the port already being open, and
                    // counts as success.
                    if (rv == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }

                    else if (rv == 0)
                    {
                        if (state == 0x35 || state == 0x30)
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
            if ((nComOpenResult == -1) && (rv == 0x30))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if ((nComOpenResult != -1) && (rv != 0x35) && (rv != 0x30) && (state == 0) & (PrinterPorts != ""))
            {
                // Extracts the digits between the "COM" prefix and the last character. For
                // example, "COM12:" (length 6) gives Substring(3, 2), which is "12".
                int.TryParse(PrinterPorts.Length > 4 ? PrinterPorts.Substring(3, PrinterPorts.Length - 4) : "", out comport);

            }

            return true;
        }
        /// <summary>
        /// Closes the link opened by OpenReader. Every button handler calls it after its operation,
        /// so no connection stays open between clicks.
        /// </summary>
        private bool fClose()
        {
            Global.g_fm.reader18.CloseByCom();
            return true;
        }
        
        /// <summary>
        /// Runs one Gen2 inventory round. With IsTID false it reads EPCs into crownTextBox9, and
        /// with IsTID true it reads 6 words of TID into crownTextBox2.
        /// </summary>
        private void Inventory(bool IsTID)
        {
            int CardNum1 = 0;
            int TagType = 0;
            byte fInventory_Scantime = 1; //盘存限制时间

            int Totallen = 0;
            int EPClen, m;
            byte state = 0;

            //读取TID
            byte AdrTID = 0;
            byte LenTID = 0;
            byte TIDFlag = 0;
            if (IsTID)
            {
                TIDFlag = 1;
                LenTID = 0x06;
            }


            List<string> lblist = new List<string>();
            int rv = Global.g_fm.reader18.Inventory_G2(ref fInventory_Scantime, AdrTID, LenTID, TIDFlag, lblist, ref TagType, ref CardNum1);


            // Tags are read only when the result is one of these six codes. Any other code returns
            // with the boxes unchanged.
            if ((rv == 1) | (rv == 2) | (rv == 3) | (rv == 0x04) | (rv == 0xFB) | (rv == 0x30))
            {
                if (CardNum1 == 0)
                {
                    return;
                }
                // Each tag overwrites the same box, so when several tags answer, the last entry in
                // lblist is the one left showing.
                for (m = 0; m < CardNum1; m++)
                {
                    if (IsTID)
                    {
                        gbcl.RfidId = lblist[m];
                        crownTextBox2.Text = gbcl.RfidId;
                    }
                    else
                    {
                        gbcl.RfidContent = lblist[m];
                        crownTextBox9.Text = gbcl.RfidContent;
                    }
                }
                lblist.Clear();
            }
        }
        /// <summary>
        /// Writes a new EPC to the tag using a hex access password. It returns false after any
        /// validation or parse failure, or when WriteEPC_G2 returns a nonzero code.
        /// </summary>
        private bool WriteEpc(string epc, string pwd)
        {
            epc = RensaRelCommon.HexStringFixWord(epc);


            byte[] WriteData = new byte[100];

            //write epc
            if (pwd.Length < 8)
            {
                System.Windows.Forms.MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }

            // The EPC must be a whole number of 16-bit words, which means a multiple of 4 hex
            // characters. For example, "1234" passes and "123" fails.
            if ((epc.Length % 4) != 0)
            {
                System.Windows.Forms.MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            // Length is the byte count passed to WriteEPC_G2. For example, 24 hex characters give
            // 12.
            byte Length = System.Convert.ToByte(epc.Length / 2);
            byte WordCnt1 = System.Convert.ToByte(epc.Length / 4);
            byte[] WriteData1 = new byte[Length];
            try
            {
                WriteData1 = HexStringToByteArray(epc);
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


            // ferrorcode receives the tag error code by ref. Only fCmdRet decides the result.
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, WriteData1, Length, ref ferrorcode);//写epc
            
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
        /// Kills a tag after the user confirms in a dialog. The password must be exactly 8 hex
        /// characters.
        /// </summary>
        private bool DestroyTag(string epc,string pwd)
        {
            // The mask fields are zeroed before the confirmation dialog, so they stay cleared even
            // when the user cancels.
            Maskadr = 0;
            MaskLen = 0; //清空掩码设置   


            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return false;

            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }

            //判断当前销毁EPC长度
            byte Length = System.Convert.ToByte(epc.Length / 4);
            System.Convert.ToByte(epc.Length / 2);
            byte[] WriteData1 = new byte[Length];

            try
            {
                WriteData1 = HexStringToByteArray(epc);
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
            

            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, WriteData1, Length, fPassWord, Maskadr, MaskLen, ref ferrorcode);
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
        /// Writes crownTextBox9 as the EPC, using crownTextBox6 as the access password, and reports
        /// the outcome in a message box.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            this.Open();
            //写epc
            if (this.WriteEpc(crownTextBox9.Text, crownTextBox6.Text))
            {
                System.Windows.Forms.MessageBox.Show("写EPC成功");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("写EPC失败");
            }

            this.fClose();
        }

        private void crownButton12_Click(object sender, EventArgs e)
        {
            this.Open();
            GetReaderInfomation();
            this.fClose();
        }

        private void crownButton7_Click(object sender, EventArgs e)
        {
            this.Open();
            this.Inventory(false);
            this.fClose();
        }

        private void crownButton11_Click(object sender, EventArgs e)
        {
            this.Open();
            this.Inventory(true);
            this.fClose();
        }

        /// <summary>
        /// DestroyTag shows the confirmation prompt itself, so cancelling it also leads to the
        /// failure message here.
        /// </summary>
        private void crownButton8_Click(object sender, EventArgs e)
        {
            this.Open();

            //防止误操作

            if (this.DestroyTag(crownTextBox9.Text, crownTextBox1.Text))
            {
                System.Windows.Forms.MessageBox.Show("标签已销毁");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("销毁失败");
            }

            this.fClose();
        }
        /// <summary>
        /// Rebuilds the "GDTI数据源" source with sncount rows. Each row encodes the GDTI into binary,
        /// decodes it back, and stores five comma-separated fields: hex, binary string, Digital
        /// Link URI, compressed URI, and element string. Several parameters are accepted but not
        /// read here.
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {
            if (snlength <= 0 || sncount <= 0)
            {
                System.Windows.Forms.MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // contentList is emptied first, so contentList[i] in the loop below is always the row
            // just added.
            Global.g_fm.contentList.Clear();
            // Removes only the first source with this name before adding the new one.
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "GDTI数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }

            DataSource ds = new DataSource();
            ds.dataSourceName = "GDTI数据源";
            ds.dataRows = sncount;
            Global.g_fm.sp = ",";
            ds.dataCols = 5;
            ds.dataConent = new List<string>();

            long sn_long = 0;

            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression hfCompression = new RensaRelGS1DigitalLinkCompression();


            switch (numberType)
            {
                // numberType 0 parses the start value as decimal, and 1 parses it as hex.
                // long.Parse throws on non-hex text, which crownButton4_Click_1 checks for
                // beforehand.
                case 0:
                    // If decimal TryParse fails, the counter starts at 0. For the hex branch,
                    // crownButton4_Click_1 refuses a start that is not hex.
                    long.TryParse(sn_start, out sn_long);
                    break;
                case 1:
                    sn_long = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out sn_long);
                    break;
            }


            for (int i = 0; i < ds.dataRows; i++)
            {
                string fullSerialNumber = serial;

                //添加序列号

                switch (numberType)
                {
                    case 0:
                        // PadLeft pads but never truncates. For example, with serial "AB", start
                        // "0098", length 4 and step 1, the rows are AB0098, AB0099 and AB0100.
                        fullSerialNumber += sn_long.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        // In hex mode, start "FF" with length 2 gives ABFF and then AB100.
                        fullSerialNumber += (System.Convert.ToString(sn_long, 16).ToUpper()).PadLeft(snlength, '0');
                        break;
                    default:
                        fullSerialNumber += sn_long.ToString().PadLeft(snlength, '0');
                        break;
                }

                //默认自增
                if (addOrDec == 0)
                    sn_long = sn_long + a;
                else
                    sn_long = sn_long - a;

                string result = "";

                System.Collections.BitArray encodeBitArray;
                string strURhead = "";
                string strBodyData = "";

                //批处理生成数据源
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix + Item).ToCharArray()).ToString();
                encodeBitArray = rensaRelBinaryEncoding.GDTI113ToBinary(Prefix, Item, fullSerialNumber, (GDTIFilterValue)filter);
                byte[] xx = RensaRelCommon.BitArray2Bytes(encodeBitArray);
                string reresult = rensaRelBinaryDecoding.DeCodingGDTI113(xx);

                // The fifth ':'-separated field of the decoded text is split on '.' into p1, p2
                // and p3. Fewer separators throw IndexOutOfRangeException.
                string p1 = reresult.Split(':')[4].Split('.')[0];

                string p2 = reresult.Split(':')[4].Split('.')[1];
                // The check digit is the GS1 mod-10 digit over p1 + p2. It is placed between them
                // and p3 in both the URI and the element string.
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((p1 + p2).ToCharArray()).ToString();
                string p3 = reresult.Split(':')[4].Split('.')[2];
                //编码转换为URI格式代码
                strURhead = "https://id.gs1.org/253/" + p1 + p2 + checkNum + p3;



                //此处修改 编码为EPCGlobal需要格式的字符串
                //EPCGlobal二进制编码格式
                strBodyData = RensaRelCommon.BitArray2BinaryString(encodeBitArray);

                //EPCGlobal 16进制编码格式
                result = RensaRelCommon.BitArray2HexString(encodeBitArray);


                result = result + Global.g_fm.sp + strBodyData;

                //URI格式编码
                result = result + Global.g_fm.sp + strURhead;
                // The fourth column is the Digital Link URI compressed with 7-bit ASCII and full
                // compression.
                result = result + Global.g_fm.sp + hfCompression.Compression(strURhead, BarCode.drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, BarCode.drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                result = result + Global.g_fm.sp + "(253)" + p1 + p2 + checkNum + "(21)" + p3;

                Global.g_fm.contentList.Add(result);
                ds.dataConent.Add(Global.g_fm.contentList[i]);

            }



            // The separator is stored on the source so that readers of the rows split on the same
            // "," used to build them.
            ds.sp = Global.g_fm.sp;

            Global.g_fm.datalist.Add(ds);
            // Refreshes the data tree so the new source can be selected as a field.
            Global.g_fm.loadDataTree();

            System.Windows.Forms.MessageBox.Show("GDTI数据源已生成完毕，请到可变数据设置对应字段");
        }


        /// <summary>
        /// 清空数据
        /// </summary>
        private void clearData()
        {
            // This clears Global.datalist, which is a different list from Global.g_fm.datalist,
            // the one setDatabase edits.
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }

        /// <summary>
        /// Validates the GS1 inputs, regenerates the GDTI source, and then reselects variable mode
        /// so the source and field lists are reloaded.
        /// </summary>
        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            // Rejects input if the prefix, document type and serial are not all digits, if the
            // prefix plus document type is not exactly 12 characters, or if the serial plus the
            // counter start exceeds 17 characters.
            if (false == RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || (crownTextBox7.Text.Length + crownTextBox15.Text.Length) > 17)
            {
                System.Windows.Forms.MessageBox.Show("输入的参数有误,请检查厂商识别码、Document Type、序列号是否符合GS1规范");
                return;
            }

            //清空数据源
            long hexStart;
            // When crownComboBox12 selects index 1 (hex mode), a non-empty start value must parse
            // as hex before anything is cleared.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Document Type、序列号是否符合GS1规范");
                return;
            }
            clearData();

            bool Toggle = false;

            string Prefix = crownTextBox4.Text; //URI前缀部分

            int indicat = crownComboBox6.SelectedIndex;
            string Item = crownTextBox5.Text;//前缀部分-其中最后一位为Indicat编码
            string checkNum = "0";
            string serial = crownTextBox7.Text;
            EncodingIndicator encodingIndicator = EncodingIndicator.VariableLength7bitASCII;
            bool isPlusPlus = false;

            string hostname = "";
            HostNameEncodingIndicator hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;


            int filter = crownComboBox7.SelectedIndex;

            string sn_start = crownTextBox15.Text;
            // The padding width is the typed length of the start value. An empty start gives 0,
            // which setDatabase rejects.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;

            int numberType = 0;
            // If both boxes are checked, decrementing wins because it is tested last.
            if (crownCheckBox3.Checked)
            {
                numberType = 0;
            }
            if (crownCheckBox4.Checked)
            {
                numberType = 1;
            }

            int conContent = crownComboBox12.SelectedIndex;

            int interval = (int)crownNumeric10.Value;

            // The arguments are matched by position: conContent goes into the numberType
            // parameter, numberType into addOrDec, and interval into a.
            setDatabase(filter, indicat, Prefix, Item, checkNum, serial, Toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, conContent, numberType, interval);


            //清空列表选中
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;

            // Resets both combo boxes to their first entries, but only when both have items.
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Switches to variable content and fills crownComboBox4 with source names and
        /// crownComboBox5 with one "字段" entry per column of the first source.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            // When this check fails, the whole form closes.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:400-123-4567 ！！");
                WX flasht = new WX();
                flasht.ShowDialog();
                Close();
                return;

            }
            crownTextBox3.ReadOnly = true;

            crownTextBox3.Show();
            crownGroupBox1.Show();
            //GDTI逻辑
            crownGroupBox8.Show();
            // The content type is reset to index 0 each time variable mode is entered.
            crownComboBox12.SelectedIndex = 0;

            if (crownRadioButton2.Checked)
            {
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();
            }
            if (Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                System.Windows.Forms.MessageBox.Show("请先导入数据源");
            }

            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();

            // With no sources the handler stops before gbcl.IsVar is set, so the preview's
            // variable flag stays as it was.
            if (Global.datalist.Count == 0)
                return;
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }
            for (int j = 0; j < Global.datalist[0].dataCols; j++)
            {
                crownComboBox5.Items.Add("字段" + j.ToString());
            }

            // gbcl.IsVar is set only after both lists have a selection.
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
                return;

            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;

            gbcl.IsVar = true;

        }

        /// <summary>
        /// Switches to fixed content: it unchecks variable mode, makes crownTextBox3 editable,
        /// hides the GDTI group and turns off gbcl.IsVar.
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
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release its own resources.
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
