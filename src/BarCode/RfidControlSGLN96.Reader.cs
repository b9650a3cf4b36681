/*
 * Drives a UHF RFID reader from this form and builds an SGLN-96 variable-data source from GS1
 * location input. Each reader button follows the same sequence: Open, one reader operation, then
 * fClose. Open takes the port, baud index and address from app settings and passes them to
 * OpenReader. Reader calls share the form fields fComAdr, fPassWord, fCmdRet and ferrorcode, and
 * their results go to text boxes and message boxes. crownButton4_Click_1 checks the GS1 fields and
 * calls setDatabase, which encodes each serial and adds a five-column data source to Global.g_fm.
 * It then toggles crownRadioButton2 so the variable-data combo boxes are rebuilt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Windows.Forms;
using BraraTra;
using BarCodePrint;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelGS1DigitalLinkHeader;
using Newtonsoft.Json;
using ReaLTaiizor.Forms;

namespace BarCode
{
    public partial class RfidControlSGLN96 : LostForm
    {
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            // The trimmed text goes to both attr1 and gbcl. PropertyChange then applies attr1, and
            // Invalidate redraws the preview. Inventory also reaches this handler when it assigns
            // crownTextBox9.Text.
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
            // Spaces are removed first, so "12 34" and "1234" both give { 0x12, 0x34 }.
            s = s.Replace(" ", "");
            // The string is read two characters per byte. An odd length makes the last Substring
            // throw ArgumentOutOfRangeException, which the callers' ArgumentException catch
            // handles.
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);

            return buffer;
        }

        private bool GetReaderInfomation()
        {
            byte Reserved = 0;
            byte[] Version = new byte[2];
            byte TagType = 0;
            byte ScanTime = 0;
            byte dmaxfre = 0, dminfre = 0, powerdBm = 0, band = 0;

            // The fields are cleared before the call, so they stay empty when the reader returns a
            // nonzero code.
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";

            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, Version, ref TagType, ref Reserved, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
            if (fCmdRet == 0)
            {
                // The two version bytes are shown in decimal and padded, so { 1, 5 } shows as
                // "01.05".
                Edit_Version.Text = Convert.ToString(Version[0], 10).PadLeft(2, '0') + "." + Convert.ToString(Version[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');
                // The band number comes from the top two bits of each frequency byte. dmaxfre
                // supplies bits 2–3 and dminfre supplies bits 0–1. For example, dmaxfre 0x45 and
                // dminfre 0x05 give (0x40 >> 4) | 0 = 4.
                band = Convert.ToByte(((dmaxfre & 0xC0) >> 4) | (dminfre >> 6));
                // Each band has its own base frequency and step, applied to the low six bits. For
                // band 4 with a low value of 5, the result is 865.1 + 5 * 0.2 = 866.1 MHz. A band
                // above 4 matches no case, so fdminfre and fdmaxfre keep the values from an
                // earlier call.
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
                if (TagType == 0x03)
                {
                    Edit_Type.Text = "";
                }
                if (TagType == 0x06)
                {
                    Edit_Type.Text = "";
                }
                if (TagType == 0x09)
                {
                    Edit_Type.Text = "UHFReader18";
                }
                // Bit 1 of Reserved sets both protocol check boxes together, and a clear bit
                // clears both.
                if ((Reserved & 2) == 2)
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
            // The method returns true whatever fCmdRet is. Success can only be seen from the
            // filled-in fields.
            return true;
        }

        private bool Open()
        {

            var rfidports= System.Configuration.ConfigurationManager.AppSettings["RfidComPorts"];
            var rfidip = System.Configuration.ConfigurationManager.AppSettings["RfidIP"];
            var rfidport = System.Configuration.ConfigurationManager.AppSettings["RfidPort"];
            var rfidaddr = System.Configuration.ConfigurationManager.AppSettings["RfidAddr"];
            var rfidcombaud = System.Configuration.ConfigurationManager.AppSettings["RfidComBauds"];
            var rfiddb = System.Configuration.ConfigurationManager.AppSettings["RfidDb"];
            var rfidauto = System.Configuration.ConfigurationManager.AppSettings["IsRfidAuto"];

            // These defaults stay in place for any value not parsed before an exception. The empty
            // catch swallows that exception, so com can be parsed while baud and addr keep 0 and
            // 0xFF.
            int com = 1;
            int baud = 0;
            byte addr = 0xFF;

            try
            {
                com = Convert.ToInt32(rfidports.Replace("COM", "").Replace(":", ""));
                baud = Convert.ToInt32(rfidcombaud);
                if (baud >= 3)
                {
                    // Stored baud indexes of 3 and above are moved up by two, so a setting of 3 is
                    // passed as 5.
                    baud += 2;
                }
                addr = Convert.ToByte(rfidaddr);
            }
            catch { };

            if (OpenReader(com, baud, addr))
            {
                byte Addr = 0;
                byte[] Version = new byte[2];
                byte TagType = 0;
                byte Reserved = 0;
                byte dmaxfre = 0, dminfre = 0, powerdBm = 0, ScanTime = 0;

                // After a successful open, the reader information is read into locals and then
                // discarded. Open's result depends only on OpenReader.
                Global.g_fm.reader18.GetReaderInformation(ref Addr, Version, ref TagType, ref Reserved, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
                return true;
            }
            return false;

        }

        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int fCmdRet;
            byte ComAddr = 0;
            fCmdRet = 30;
            byte TagType;
            int Openportindex = -1;
            // The finally block puts the cursor back, including on the early returns inside the
            // try.
            Cursor = Cursors.WaitCursor;
            string com = Global.PrinterPorts;
            try
            {
                // With an empty Global.PrinterPorts, the reader opens with port 0 and baud 0.
                // Otherwise it opens with the configured comport and Baud.
                if (Global.PrinterPorts == "")
                {
                    TagType = System.Convert.ToByte(Baud);
                    if (TagType > 2)
                    {
                        TagType = System.Convert.ToByte(TagType + 2);

                    }
                    fCmdRet = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    Openportindex = comport;
                    if (((fCmdRet == 0) & ((ComAddr == 0x35) | (ComAddr == 0x30))))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {
                    com = com.Trim();
                    Openportindex = comport;
                    fCmdRet = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);

                    // Code 0x35 is treated as a port that is already open. The method reports it
                    // and returns true without closing anything.
                    if (fCmdRet == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    if (fCmdRet == 0)
                    {
                        if (ComAddr == 0x35 || ComAddr == 0x30)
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
            if (((Openportindex == -1) & (fCmdRet == 0x30)))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if (!(Openportindex == -1) & !(fCmdRet == 0x35) & !(fCmdRet == 0x30) & ComAddr == 0 & com != "")
            {
                int.TryParse(com.Length > 4 ? com.Substring(3, com.Length - 4) : "", out comport);
            }
            return true;
        }

        private bool fClose()
        {
            Global.g_fm.reader18.CloseByCom();
            return true;
        }

        /// <summary>
        /// TID mode sets MaskFlagTID to 1 and MaskLenTID to 6. EPC mode leaves all mask values at
        /// zero.
        /// </summary>
        private void Inventory(bool IsTID)
        {
            byte TIDFlag = 1;
            byte[] EPC = new byte[5000];
            int CardNum = 0;
            int Totallen = 0;

            byte MaskAdrTID = 0;
            byte MaskLenTID = 0;
            byte MaskFlagTID = 0;

            if (IsTID)
            {
                MaskFlagTID = 1;
                MaskLenTID = 6;
            }

            List<string> epclist = new List<string>();
            int fCmdRet = Global.g_fm.reader18.Inventory_G2(ref TIDFlag, MaskAdrTID, MaskLenTID, MaskFlagTID, epclist, ref Totallen, ref CardNum);
            // These codes are the outcomes whose tag list is read. Any other code leaves the text
            // boxes untouched.
            if ((fCmdRet == 1) || (fCmdRet == 2) || (fCmdRet == 3) || (fCmdRet == 4) || (fCmdRet == 0xFB) || (fCmdRet == 0x30))
            {
                if (CardNum == 0)
                {
                    return;
                }
                // Each card overwrites the same gbcl property and text box, so only the last entry
                // in epclist remains. In EPC mode, setting crownTextBox9 also fires its
                // TextChanged handler, which updates the preview.
                for (int i = 0; i < CardNum; i++)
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

        private bool WriteEpc(string epc, string pwd)
        {
            epc = RensaRelCommon.HexStringFixWord(epc);
            byte[] data = new byte[100];
            // Only a password shorter than eight characters is rejected here. Longer input goes on
            // to hex conversion.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");

                return false;
            }
            //校验输入的EPC
            if (epc.Length % 4 != 0)
            {
                // The EPC must be whole 16-bit words, meaning four hex digits each. For
                // "12345678", WNum is 4 and ENum is 2. WNum is the value passed to WriteEPC_G2.
                MessageBox.Show("请输入以字为单位的16进制数！" + '\r' + '\n' + "例如：1234、12345678!", "信息提示");
                return false;
            }
            byte WNum = System.Convert.ToByte(epc.Length / 2);
            byte ENum = System.Convert.ToByte(epc.Length / 4);
            byte[] EPC = new byte[WNum];
            try
            {
                EPC = HexStringToByteArray(epc);
                // fPassWord is a form field that DestroyTag also writes. It holds whichever
                // password was converted last.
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

            // Only return code 0 counts as a successful write. ferrorcode receives the reader's
            // error code through the ref parameter.
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, EPC, WNum, ref ferrorcode);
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
            // Maskadr and MaskLen are form fields. They are reset on every call so the kill
            // command is not limited by an address mask.
            Maskadr = 0;
            //地址掩模长度，0表示对所有卡操作，不为0时卡的ID号必须符合此起始地址和掩模的长度
            MaskLen = 0;
            DialogResult MsgBoxResult;//设置对话框的返回值

            // The user must confirm before any password check or reader call. Cancel returns false
            // without touching the reader.
            MsgBoxResult = MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel);


            if (MsgBoxResult == DialogResult.Cancel)
            {
                return false;
            }

            // The kill password must be exactly eight hex characters. ENum is the EPC length in
            // words, so "12345678" gives 2 for KillTag_G2.
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            //计算出需输入的EPC的长度作为校验
            byte ENum = System.Convert.ToByte(epc.Length / 4);
            byte WNum = System.Convert.ToByte(epc.Length / 2);

            byte[] EPC = new byte[ENum];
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

            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, EPC, ENum, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            return false;
        }

        private void crownButton6_Click(object sender, EventArgs e)
        {
            // Each reader button opens the port, performs one operation and closes it again with
            // fClose. Open's return value is not checked before the operation runs.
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
        void setDatabase( int filter, int indicat, String Prefix, String Item, String checkNum, String serial, Boolean Toggle, drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator, Boolean isPlusPlus
            , String hostname, drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator, String sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {

            // A zero or negative length or count stops the build before any existing data is
            // removed.
            if(snlength<=0|| sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            Global.g_fm.contentList.Clear();
            // Only the first data source named "SGLN数据源" is removed, because the loop breaks after
            // RemoveAt. This stops a rebuild from adding a second source with the same name.
            for (int i=0; i< Global.g_fm.datalist.Count; i++)
            {
                if(Global.g_fm.datalist[i].dataSourceName== "SGLN数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }

            melteRia.DataSource ds = new melteRia.DataSource();
            ds.dataSourceName = "SGLN数据源";

            ds.dataRows = sncount;
            Global.g_fm.sp = ",";
            // Each row has five comma-separated columns: hex EPC, binary EPC, digital link,
            // compressed link and element string.
            ds.dataCols = 5;
            ds.dataConent = new List<string>();
            Int64 sn = 0;
            RensaRelBinaryDecoding dcdriver = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding driver = new RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression compressiondriver = new RensaRelGS1DigitalLinkCompression();

            switch (numberType) // 流水号进制
            {
                case 0:
                    // A decimal start that fails to parse leaves sn at 0. For a hex start,
                    // crownButton4_Click_1 refuses a start that is not hex.
                    Int64.TryParse(sn_start, out sn);
                    break;
                case 1:
                    sn = Int64.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    Int64.TryParse(sn_start, out sn);
                    break;
            }

            for (int i = 0; i < ds.dataRows; i++)
            {
                // The serial field is a fixed prefix, and the counter is appended to it padded to
                // snlength. For example, serial "A", start "0007" and step 1 give "A0007", then
                // "A0008". In hex mode, "00FF" gives "00FF", then "0100". PadLeft never truncates,
                // so a counter that grows past snlength makes the serial longer.
                string serialNumber = serial;

                switch (numberType) // 流水号进制
                {
                    case 0:
                        serialNumber += sn.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        serialNumber += Convert.ToString(sn, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        serialNumber += sn.ToString().PadLeft(snlength, '0');
                        break;
                }


                // The counter moves by the step after each row is formatted, so the first row
                // always uses the start value.
                if (addOrDec == 0) // + 逻辑 
                {
                    sn += a;
                }
                else
                {
                    sn -= a;
                }

                string content = "";
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix + Item).ToCharArray()).ToString();

                BitArray b1;
                string digitallink = "";
                string binarystring = "";


                b1 = driver.SGLN96ToBinary(Prefix, Item, serialNumber, (drivers.RensaRelRFIDrivers.SGLNFilterValue)filter);
                byte[] hexdata = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(b1);
                // The tag bits are encoded and then decoded again. The decoded text is taken apart
                // by position: the fifth ':'-separated field holds three '.'-separated parts, used
                // as company prefix, location reference and extension.
                string udata = dcdriver.DeCodingSGLN96(hexdata);
                string vendorcode = udata.Split(':')[4].Split('.')[0];
                string location = udata.Split(':')[4].Split('.')[1];
                // The check digit is a mod-10 digit over the decoded prefix and location
                // reference. Twelve digits plus this digit form the 13-digit location number used
                // in the link and the element string. It replaces the value computed a few lines
                // earlier.
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((vendorcode + location).ToCharArray()).ToString();
                string extension = udata.Split(':')[4].Split('.')[2];
                digitallink = "https://id.gs1.org/414/" + vendorcode + location + checkNum + "/254/" + extension;

                binarystring = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(b1);
                content = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(b1);
                content = content + Global.g_fm.sp + binarystring;
                content = content + Global.g_fm.sp + digitallink;
                content = content + Global.g_fm.sp + compressiondriver.Compression(digitallink, GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, CompressionType.Fully);
                // The element string uses the form's Prefix and Item and the built serialNumber.
                // The digital link uses the decoded extension instead.
                content = content + Global.g_fm.sp + "(414)" + Prefix + Item + checkNum + "(21)" + serialNumber;
                Global.g_fm.contentList.Add(content);
                // contentList is cleared before the loop, so index i in contentList matches this
                // row.
                ds.dataConent.Add(Global.g_fm.contentList[i]);
            }
            ds.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(ds);
            Global.g_fm.loadDataTree();
            MessageBox.Show("SGLN数据源已生成完毕，请到可变数据设置对应字段");
        }

        private void clearData()
        {
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }
        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            // The company prefix, location reference and serial must all be digits. Prefix plus
            // location must be exactly 12 characters, for example "0614141" + "12345". The serial
            // and start number together may be at most 13 characters.
            if (!(RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text+ crownTextBox5.Text + crownTextBox7.Text)&& (crownTextBox4.Text + crownTextBox5.Text).Length == 12 && (crownTextBox7.Text).Length + (crownTextBox15.Text).Length <= 13))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Location Reference、Extension 是否符合GS1规范");
                return;
            }

            long hexStart;
            // In hex mode, a non-empty start number must parse as hex. This is why setDatabase can
            // use Int64.Parse for that case.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Location Reference、Extension 是否符合GS1规范");
                return;
            }
            // clearData runs before setDatabase checks its values. An empty start field gives
            // snlength 0, which setDatabase rejects after the clear.
            clearData();

            bool Toggle = false;
            String Prefix = crownTextBox4.Text;
            int indicat = crownComboBox6.SelectedIndex;
            String Item = crownTextBox5.Text;
            String checkNum = "0";
            String serial = crownTextBox7.Text;
            drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator = drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII;
            bool isPlusPlus = false;
            String hostname = "";
            drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator = drivers.RensaRelRFIDrivers.HostNameEncodingIndicator.ASCII7BIT;

            int filter = crownComboBox7.SelectedIndex;

            String sn_start = crownTextBox15.Text;
            // The padding width is the width the user typed, so a start of "007" keeps three
            // digits.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int addOrDec = 0;
            // When both check boxes are ticked, decrement wins because it is checked last. When
            // neither is ticked, the counter increments.
            if (crownCheckBox3.Checked)
            {
                addOrDec = 0;
            }
            if (crownCheckBox4.Checked)
            {
                addOrDec = 1;
            }
            int numberType = crownComboBox12.SelectedIndex;
            int a = (int)crownNumeric10.Value;

            setDatabase(filter, indicat, Prefix, Item, checkNum, serial, Toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator
                , sn_start, snlength, sncount, numberType, addOrDec, a);

            // Unchecking and then checking crownRadioButton2 makes its CheckedChanged handler run
            // even when it was already checked. That handler repeats the token check and rebuilds
            // crownComboBox4 and crownComboBox5.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }



        /// <summary>
        /// A failed token check closes the form.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // The handler also fires when the button is unchecked, for example by
            // crownRadioButton1. In that case it does nothing.
            if (!crownRadioButton2.Checked)
                return;
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
                // The WX dialog is modal, so the form closes only after the user dismisses it.
                WX f = new WX();
                f.ShowDialog();
                this.Close();
                return;
            }

            crownTextBox3.ReadOnly = true;
            crownTextBox3.Show();
            crownGroupBox1.Show();

            crownGroupBox8.Show();
            // Entering variable mode resets the counter base to index 0, which setDatabase treats
            // as decimal.
            crownComboBox12.SelectedIndex = 0;

            if (crownRadioButton2.Checked == true)
            {
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();
            }
            if (Global.datalist.Count == 0 && crownRadioButton2.Checked == true)
            {
                MessageBox.Show("请先导入数据源");
            }

            // Both combo boxes are emptied before the checks below, so an empty data list leaves
            // them empty.
            crownComboBox4.Items.Clear(); crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0)
            {
                return;
            }

            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }
            // The field entries come from the first data source's column count alone, as "字段0"
            // through "字段n-1".
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            // gbcl switches to variable data only once both combo boxes have a selection.
            gbcl.IsVar = true;
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Manual mode makes crownTextBox3 editable, hides crownGroupBox8 and turns off
            // variable data in gbcl. Unchecking crownRadioButton2 here fires its handler, which
            // returns at once.
            if (crownRadioButton1.Checked == true)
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
            // Designer components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
