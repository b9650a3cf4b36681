using System;

namespace BarCode
{
    public partial class RfidControlSSCCPlus : ReaLTaiizor.Forms.LostForm
    {
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            // Both the attribute object and the control get the trimmed text before PropertyChange
            // and the repaint.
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
        byte[] HexStringToByteArray(String s)
        {
            // Spaces are dropped first. A character outside 0–9/A–F throws FormatException. An odd
            // length throws ArgumentOutOfRangeException on the last pair, and callers catch that
            // as ArgumentException. Empty input gives an empty array.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = (byte)Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }
        private bool GetReaderInfomation()
        {
            byte TrType = 0;
            byte[] VersionInfo = new byte[2];
            byte ReaderType = 0;
            byte dmaxfre = 0;
            byte dminfre = 0;
            byte powerdBm = 0;
            byte ScanTime = 0;
            byte rfidType = 0;

            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";

            fCmdRet = BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref  fComAdr, VersionInfo, ref  ReaderType, ref  TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
            // On any non-zero return the fields stay cleared, but the method still returns true.
            if (fCmdRet == 0x00)              //成功
            {

                Edit_Version.Text = Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + '.' + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0');
                // The reader address is shown in hex, padded to two digits.
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');

                // The band code puts the top two bits of dmaxfre into bits 3–2 and the top two
                // bits of dminfre into bits 1–0. The low six bits of each byte are the channel
                // index. Example: dmaxfre 0x41 and dminfre 0x05 give band (0x40>>4)|0 = 0x04 and
                // channel indices 5 and 1.
                rfidType = Convert.ToByte(((dmaxfre & 0xc0) >> 4) | (dminfre >> 6));

                // A band code outside 0–4 matches no case, so fdminfre and fdmaxfre keep whatever
                // values they held before and are shown again.
                switch (rfidType)
                {
                    case 0x00:
                        // Frequency is base plus channel times spacing. Example: channel 10 in
                        // band 0 gives 902.6 + 10 × 0.4 = 906.6 MHz.
                        fdminfre = 902.6 + (dminfre & 0x3f) * 0.4;
                        fdmaxfre = 902.6 + (dmaxfre & 0x3f) * 0.4;
                        break;
                    case 0x01:
                        fdminfre = 920.125 + (dminfre & 0x3f) * 0.25;
                        fdmaxfre = 920.125 + (dmaxfre & 0x3f) * 0.25;
                        break;
                    case 0x02:
                        fdminfre = 902.75 + (dminfre & 0x3f) * 0.5;
                        fdmaxfre = 902.75 + (dmaxfre & 0x3f) * 0.5;
                        break;
                    case 0x03:
                        fdminfre = 917.1 + (dminfre & 0x3f) * 0.2;
                        fdmaxfre = 917.1 + (dmaxfre & 0x3f) * 0.2;
                        break;
                    case 0x04:
                        fdminfre = 865.1 + (dminfre & 0x3f) * 0.2;
                        fdmaxfre = 865.1 + (dmaxfre & 0x3f) * 0.2;
                        break;
                }
                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";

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
        private bool Open()
        {
            int port = 1;
            int baud = 0; byte addr = 0xff;
            string rfComPorts = System.Configuration.ConfigurationManager.AppSettings["RfidComPorts"];
            string rfIp = System.Configuration.ConfigurationManager.AppSettings["RfidIP"];
            string rfPort= System.Configuration.ConfigurationManager.AppSettings["RfidPort"];
            string rfAddr=   System.Configuration.ConfigurationManager.AppSettings["RfidAddr"];
            string rfComBauds=    System.Configuration.ConfigurationManager.AppSettings["RfidComBauds"];

            string rfDb = System.Configuration.ConfigurationManager.AppSettings["RfidDb"]; 
            string IsRfidAuto= System.Configuration.ConfigurationManager.AppSettings["IsRfidAuto"]; 
            try
            {
                // "COM3:" becomes 3. Any failure, including a missing setting, is swallowed.
                // Values not yet parsed keep their defaults: port 1, baud 0, address 0xff.
                port =  Convert.ToInt32(rfComPorts.Replace("COM","").Replace(":",""));
                baud =Convert.ToInt32(rfComBauds);
                // Stored baud indices of 3 and up are shifted by two. For example, 3 becomes 5.
                if (baud >= 3)
                    baud = baud + 2;
                addr = Convert.ToByte(rfAddr);
            }
            catch { }
            // Open's result follows only OpenReader, and the information read below is discarded.
            if (OpenReader(port,baud,addr)==true)
            {
                byte ComAdr = 0;
                byte[] VersionInfo = new byte[2];
                byte ReaderType = 0;
                byte TrType = 0;
                byte dmaxfre = 0;
                byte dminfre = 0;
                byte powerdBm = 0;
                byte ScanTime = 0;
                BarCodePrint.Global.g_fm.reader18.GetReaderInformation(ref  ComAdr, VersionInfo, ref  ReaderType, ref  TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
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
            byte num = 0;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            string pc = BarCodePrint.Global.PrinterPorts;
            int fOpenComIndex = -1;
            try
            {
                if(BarCodePrint.Global.PrinterPorts=="")
                {
                 
                    byte Terminator = Convert.ToByte(Baud);
                    if (Terminator > 2)
                    {
                        Terminator = Convert.ToByte(Terminator + 2);
                    }
                    fCmdRet = BarCodePrint.Global.g_fm.reader18.OpenByCom(0, ref Addr,0);
                    fOpenComIndex = comport;
                    
                    if (((fCmdRet == 0) & (num == 0x35)) | ((fCmdRet == 0x00) & (num == 0x30)))
                    {

                        System.Windows.Forms.MessageBox.Show("串口通讯错误", "信息提示");
                        BarCodePrint.Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                  
                }
                else
                {
                    pc = pc.Trim();
                     fOpenComIndex = comport;
                 
                        fCmdRet = BarCodePrint.Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                        // Return code 0x35 is treated as "port already open" and counts as
                        // success.
                        if ((fCmdRet) == 0x35)
                        {
                            System.Windows.Forms.MessageBox.Show("串口已打开", "信息提示");
                            return true;
                    }
                        if (((fCmdRet) == 0x00))
                        {
                            if (((num) == 0x35) || ((num) == 0x30))
                            {
                                System.Windows.Forms.MessageBox.Show("串口通讯错误", "信息提示");
                                BarCodePrint.Global.g_fm.reader18.CloseByCom();
                                return false;
                            }
                        }
                    
                }
                

            }
            finally
            {
                // The cursor is restored on every path, including the early returns inside try.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            if ((fOpenComIndex == -1) & (fCmdRet == 0x30))
            {
                System.Windows.Forms.MessageBox.Show("串口通讯错误", "信息提示");
            }
            if (((fOpenComIndex != -1) & (fCmdRet != 0x35) & (fCmdRet != 0x30) & (num == 0x00) & (pc != "")))
            {
                int.TryParse(pc.Length > 4 ? pc.Substring(3, pc.Length - 4) : "", out comport);

            }

            // Any return code not matched above still reports success to the caller.
            return true;
        }
 
        private bool fClose()
        {

            BarCodePrint.Global.g_fm.reader18.CloseByCom();
            return true;

        }
        private void Inventory(bool IsTID)
        {
            int CardLen = 0;
            int TagNum = 0;
            byte AdrTID = 1;
            byte[] EPClen_EPC = new byte[5000];
            int i;
            byte Q = 0;
            byte Session = 0;
            byte MaskMem = 0;
            // TID reads use mask memory 1 and session 6; EPC reads leave both at 0.
            if (IsTID)
            {
                MaskMem = 1;
                Session = 6;
            }
            System.Collections.Generic.List<string> epclist = new System.Collections.Generic.List<string>();
            int fCmdRet = BarCodePrint.Global.g_fm.reader18.Inventory_G2(ref AdrTID, Q, Session, MaskMem, epclist, ref  CardLen, ref  TagNum);
            // Only these return codes are read as an inventory that may hold tags. Any other code
            // leaves the text boxes unchanged.
            if ((fCmdRet == 0x01) | (fCmdRet == 0x02) | (fCmdRet == 0x03) | (fCmdRet == 0x04) | (fCmdRet == 0xFB) | (fCmdRet == 0x30))
            {
                if (TagNum == 0)
                {
                    return;
                }
              
                // Each tag overwrites the same text box, so only the last tag read stays visible.
                for (i = 0; i < TagNum; i++)
                {
                    if (IsTID)
                    {
                        gbcl.RfidId = epclist[i];
                       crownTextBox2.Text = gbcl.RfidId;
                    }
                    else
                    {
                        gbcl.RfidContent = epclist[i];
                        // Setting this text fires crownTextBox9_TextChanged, which copies the
                        // trimmed text back into attr1 and gbcl.
                        crownTextBox9.Text = gbcl.RfidContent;
                    }
                }
                epclist.Clear();
            }
        }
        private bool WriteEpc(String epc, String pwd)
        {
            epc = drivers.RensaRelRFIDrivers.RensaRelCommon.HexStringFixWord(epc);
            byte[] WriteData = new byte[100];

            // Passwords shorter than 8 hex characters are rejected. Longer ones pass, and all
            // their bytes are sent.
            if (pwd.Length < 8)
            {
                System.Windows.Forms.MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }

            // The EPC must be whole 16-bit words, that is, a multiple of 4 hex characters.
            if (epc.Length % 4 != 0)
            {
                System.Windows.Forms.MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }

            // The length passed to WriteEPC_G2 is in bytes. For example, "12345678" gives 4. More
            // than 510 characters makes Convert.ToByte throw an OverflowException that is not
            // caught here.
            byte WriteEPCLength = Convert.ToByte(epc.Length / 2);
            Convert.ToByte(epc.Length / 4);
           
            byte[] EPC = new byte[WriteEPCLength];

            try
            {
                EPC = HexStringToByteArray(epc);
                // The password is kept in the fPassWord field and stays there after the call.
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
            fCmdRet = BarCodePrint.Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, EPC, WriteEPCLength, ref  ferrorcode);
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

        private bool DestroyTag(String epc, String pwd)
        {
            Maskadr = 0;
            MaskLen = 0;
            // Confirmation is asked before any input is checked.
            if (System.Windows.Forms.MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
            {
                return false;
            }

            // Exactly 8 hex characters (4 bytes) are accepted, so longer passwords are rejected
            // too.
            if (pwd.Length != 8)
            {
                System.Windows.Forms.MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }

            // KillTag_G2 gets the EPC length as epc.Length / 4, for example 24 hex characters
            // gives 6, while WriteEPC_G2 gets a byte count.
            byte WriteEPCLength = Convert.ToByte(epc.Length / 4);
            Convert.ToByte(epc.Length / 2);
            byte[] EPC = new byte[WriteEPCLength];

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
     
            fCmdRet = BarCodePrint.Global.g_fm.reader18.KillTag_G2(ref fComAdr, EPC, WriteEPCLength, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
              
            }
        
            return false;
        }
      
        private void crownButton6_Click(object sender, EventArgs e)
        {
            // Each action opens the reader, runs one command and closes it, whatever Open
            // returned, so no connection is held between clicks.
            Open();
            if(WriteEpc(crownTextBox9.Text, crownTextBox6.Text))
            {
                System.Windows.Forms.MessageBox.Show("写EPC成功");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("写EPC失败");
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
            if(DestroyTag(crownTextBox9.Text, crownTextBox1.Text))
            {
                System.Windows.Forms.MessageBox.Show("标签已销毁");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("销毁失败");
            }
            fClose();
        }

        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox2.Checked)
            {
                crownTextBox12.ReadOnly = false;
                crownComboBox10.Enabled = true;
                crownComboBox1.SelectedIndex = 43;
            }
            else
            {
                crownTextBox12.ReadOnly = true;
                crownComboBox10.Enabled = false;
                crownComboBox1.SelectedIndex = 27;
            }
        }
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {
            // A zero or negative length or count stops before anything is cleared.
            if (snlength <=0 || sncount <=0)
            {
                System.Windows.Forms.MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            BarCodePrint.Global.g_fm.contentList.Clear();
            // Only the first existing SSCC source is removed before the new one is added.
            for (int i = 0; i < BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                if(BarCodePrint.Global.g_fm.datalist[i].dataSourceName =="SSCC数据源")
                {
                   BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    BarCodePrint.Global.g_fm.contentList.Clear();
                    break;
                }
            }
            BarCode.melteRia.DataSource dt = new BarCode.melteRia.DataSource();
            dt.dataSourceName = "SSCC数据源";
            dt.dataRows = sncount;

            // The comma set here is also stored as the new source's separator.
            BarCodePrint.Global.g_fm.sp = ",";
            // Five columns match the five comma-separated fields built below: hex EPC, binary EPC,
            // Digital Link, compressed Digital Link and "(00)"+SSCC.
            dt.dataCols = 5;
            dt.dataConent = new System.Collections.Generic.List<string>();
            long sn_int0x = 0;
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding binaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding binaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression gs1DigitalLinkCompression = new BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression();
            switch (numberType)
            {
                case 0:
                    // A start that is not a number leaves sn_int0x at 0 without any message.
                    long.TryParse(sn_start, out sn_int0x);
                    break;
                case 1:
                    // An empty start never reaches here, because its snlength of 0 is stopped
                    // above. The caller has already checked non-empty text as hex, so Parse sees
                    // only that text.
                    sn_int0x = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out sn_int0x);
                    break;
            }
            for (int i = 0; i < dt.dataRows; i++)
            {
                string sn = Item;
                switch (numberType)
                {
                    case 0:
                        // PadLeft only widens and never cuts. With snlength 3, start 998 and step
                        // 1 the serials run 998, 999, 1000, so the SSCC grows by one digit.
                        // Counting down below zero gives "0-1" in decimal, and 16 two's-complement
                        // hex digits in hex mode.
                        sn = sn + (sn_int0x).ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        sn = sn + Convert.ToString(sn_int0x, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        sn = sn + (sn_int0x).ToString().PadLeft(snlength, '0');
                        break;
                }

                if (addOrDec == 0)
                {
                    sn_int0x = sn_int0x + a;
                }
                else
                {
                    sn_int0x = sn_int0x - a;
                }

                string ealStr = "";

                // The check digit is recomputed for every row over indicator + prefix + serial, so
                // the checkNum passed in is always overwritten. With the caller's 16 digits plus
                // one indicator digit this gives 17 digits, and the check digit makes 18.
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((indicat.ToString() + Prefix + sn).ToCharArray()).ToString();
                System.Collections.BitArray bitArray ;
                string showEPC = "";
                string showString = "";
                byte[] epcByte;
                // indicat.ToString() stays a single digit only for indices 0–9.
                string sscc0 = indicat.ToString() + Prefix + sn + checkNum;
                if (!isPlusPlus)
                {
                      bitArray = binaryEncoding.SSCCPlusToBinary(Toggle, sscc0, (BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue)filter);
                      epcByte = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                    // The Digital Link is read back from the encoded bytes, so this column shows
                    // what the tag bytes decode to.
                    ealStr = binaryDecoding.DeCodingSSCCPlusStruct(epcByte).Gs1DigitalLink;
                }
                else
                {
                      bitArray = binaryEncoding.SSCCPlusPlusToBinary(Toggle, sscc0, (BarCode.drivers.RensaRelRFIDrivers.SSCCFilterValue)filter, hostname, hostNameEncodingIndicator);
                      epcByte = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArray);
                      ealStr = binaryDecoding.DeCodingSSCCPlusPlusStruct(epcByte).Gs1DigitalLink;
                }
               
                showEPC = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArray);
                showString = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArray);
                showString = showString + BarCodePrint.Global.g_fm.sp + showEPC;
                showString = showString + BarCodePrint.Global.g_fm.sp + ealStr;
                showString = showString + BarCodePrint.Global.g_fm.sp + gs1DigitalLinkCompression.Compression(ealStr, BarCode.drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, BarCode.drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                showString = showString + BarCodePrint.Global.g_fm.sp + "(00)" + sscc0;
                BarCodePrint.Global.g_fm.contentList.Add(showString);
                // contentList was cleared on entry, so index i is the row just added.
                dt.dataConent.Add(BarCodePrint.Global.g_fm.contentList[i]);
                
            }
            dt.sp = BarCodePrint.Global.g_fm.sp;
            BarCodePrint.Global.g_fm.datalist.Add(dt);
            BarCodePrint.Global.g_fm.loadDataTree();
          
            System.Windows.Forms.MessageBox.Show("SSCC数据源已生成完毕，请到可变数据设置对应字段");
        }

        void clearData()
        {
            BarCodePrint.Global.datalist.Clear();
            BarCodePrint.Global.g_fm.loadDataTree();

        }

        private void crownButton4_Click_1(object sender, EventArgs e)
        {

            // Prefix and item must be all digits, and prefix + item + start must total 16
            // characters. The start is not digit-checked here because hex mode allows letters.
            if (!BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text + crownTextBox15.Text).Length != 16)
            {
                System.Windows.Forms.MessageBox.Show("输入的参数有误,请检查厂商识别码、Serial Reference是否符合GS1规范");
                return;
            }
            long hexStart;
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                System.Windows.Forms.MessageBox.Show("输入的参数有误,请检查厂商识别码、Serial Reference是否符合GS1规范");
                return;
            }
            clearData();
            bool flag = false;
            if (crownComboBox11.SelectedIndex == 0)
            {
                flag = false;
            }
            else
            {
                flag = true;
            }
            string prefix = crownTextBox4.Text;
            int indicit = crownComboBox6.SelectedIndex;
            string sn_=   crownTextBox5.Text;
            string checkNum = "0";
            string serial = crownTextBox7.Text;
            BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator = BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII;
            bool plusplus = false;
            if (crownCheckBox2.Checked)
            {
                plusplus = true;
            }
            string hostname = crownTextBox12.Text;
            BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator = (BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator)crownComboBox10.SelectedIndex; 
            int filter = crownComboBox7.SelectedIndex ;
            string start_sn = crownTextBox15.Text;
            // The pad width comes from the typed start, so leading zeros count. For example,
            // "0007" gives width 4.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int addAndDec = 0;
            if (crownCheckBox3.Checked)
            {
                addAndDec = 0;
            }
            // If both boxes are checked, counting down wins because this assignment comes last.
            if (crownCheckBox4.Checked)
            {
                addAndDec = 1;
            }
            int numbertype = crownComboBox12.SelectedIndex;
            int a = (int)crownNumeric10.Value;


            setDatabase(filter, indicit, prefix, sn_, checkNum, serial, flag, encodingIndicator, plusplus, hostname, hostNameEncodingIndicator, start_sn, snlength, sncount, numbertype, addAndDec, a);//生成值

            // Unchecking then checking forces CheckedChanged to run even when the button was
            // already checked, so the source and field lists are rebuilt with the new source.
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
            // The handler fires on both check and uncheck, and only the checked state is handled.
            if (!crownRadioButton2.Checked)
                return;
            //检查用户是否模板下载权限
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                System.Windows.Forms.MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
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
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();
            }
            if (BarCodePrint.Global.datalist.Count == 0 && crownRadioButton2.Checked == true)
            {
                System.Windows.Forms.MessageBox.Show("请先导入数据源");
              
            }
           
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (BarCodePrint.Global.datalist.Count == 0)
            {
                return;
            }
            for (int I = 0; I < BarCodePrint.Global.datalist.Count; I++)
            {
                crownComboBox4.Items.Add(BarCodePrint.Global.datalist[I].dataSourceName);
            }
            // Field entries come from the first data source's column count only.
            for (int I = 0; I < BarCodePrint.Global.datalist[0].dataCols; I++)
            {
                crownComboBox5.Items.Add("字段" + I.ToString());
            }
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            // Variable mode is switched on only when both lists have entries.
            this.gbcl.IsVar = true;
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
          
            if (crownRadioButton1.Checked)
            {
                // Unchecking the other button runs its handler, which returns at once because it
                // is unchecked.
                crownRadioButton2.Checked = false;
                crownTextBox3.ReadOnly = false;
                crownGroupBox1.Show();
                crownTextBox3.Show();
                crownGroupBox8.Hide();
                this.gbcl.IsVar = false;
            }
        }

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
