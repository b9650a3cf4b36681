/*
 * Drives a UHF RFID reader over a serial port and generates GDTI-96 data sources for printing, as
 * part of the RfidControlSGDTI96 form. Each reader button calls Open, which reads the port, baud
 * index and address from app settings and opens the reader through OpenReader. The button then
 * runs one command (reader info, EPC or TID inventory, EPC write or tag kill) and then calls
 * fClose. Generation starts in crownButton4_Click_1, which checks the GS1 inputs and passes them
 * to setDatabase. setDatabase encodes each serial to GDTI-96 bits, decodes them back into URI and
 * element-string columns, and stores the rows as a data source in the shared Global.g_fm lists.
 * The radio-button handlers switch the label between fixed content and variable data through
 * gbcl.IsVar.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BarCodePrint;
using BarCode.drivers.RensaRelRFIDrivers;

using BarCode.melteRia;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;

namespace BarCode
{
   
    public partial class RfidControlSGDTI96 : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Keeps the label's RFID content in step with the text box. Inventory also writes this
        /// box, so a tag read lands here and goes through the same path.
        /// </summary>
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            // The trimmed text goes into both attr1 and gbcl. PropertyChange then pushes attr1
            // into gbcl before Invalidate asks for a repaint.
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();

            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        /// <summary>
        /// Left empty. The prefix and document type typed here are checked only when
        /// crownButton4_Click_1 runs.
        /// </summary>
        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {


        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {

        }

        #region 其他方法
        //十六进制转字节
        private byte[] HexStringToByteArray(string s)
        {
            // Spaces are removed before pairing digits, so "12 AB" becomes "12AB" and yields
            // {0x12, 0xAB}. An odd length makes the last Substring throw
            // ArgumentOutOfRangeException, and a non-hex pair throws FormatException. WriteEpc and
            // DestroyTag catch both as failures.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        #endregion

        #region 标签操作
        //获取读写器信息
        private bool GetReaderInfomation()
        {
            // Queries the reader and fills the info fields. The fields are blanked first, so a
            // failed query leaves them empty. The method returns true on every path, whatever
            // fCmdRet holds.
            Byte fReaderType, trType, dmaxfre, dminfre, powerdBm, scantime, dmmaxfre;
            Byte[] firmware = new Byte[2];
            fReaderType = 0;
            trType = 0;
            dmaxfre = 0;
            dminfre = 0;
            powerdBm = 0;
            scantime = 0;
            dmmaxfre = 0;

            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";


            // fComAdr is passed by reference, so the driver can update the shared address used by
            // later commands. Only a return of 0 fills the fields.
            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, firmware, ref fReaderType, ref trType, ref dmaxfre, ref dminfre, ref powerdBm, ref scantime);
            if (fCmdRet == 0)
            {
                // Each firmware byte is shown as a two-digit decimal, so bytes 1 and 5 read
                // "01.05".
                Edit_Version.Text = Convert.ToString(firmware[0],10).PadLeft(2,'0') + "." + Convert.ToString(firmware[1], 10).PadLeft(2, '0');     //固件版本
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');          //读写器地址
                Edit_scantime.Text = Convert.ToString(scantime, 10).PadLeft(2, '0') + "*100ms";        //扫描时间

                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');       //天线功率

                // The top two bits of each frequency byte form a band code. The dmaxfre bits
                // become bits 2–3 and the dminfre bits become bits 0–1, while the low six bits of
                // each byte are a channel index. Example: dminfre 0x05, dmaxfre 0x3E gives band 0,
                // so min = 902.6 + 5×0.4 = 904.6 MHz and max = 902.6 + 62×0.4 = 927.4 MHz.
                dmmaxfre = Convert.ToByte(((dmaxfre & 0xc0) >> 4) | (dminfre >> 6));
                // Each band has its own base frequency and channel step. A code above 4 matches no
                // case, so fdminfre and fdmaxfre keep whatever values they held before.
                switch (dmmaxfre)
                {
                    case 0:
                        fdminfre = 902.6 + (dminfre & 0x3f) * 0.4;
                        fdmaxfre = 902.6 + (dmaxfre & 0x3f) * 0.4;
                        break;
                    case 1:
                        fdminfre = 920.125 + (dminfre & 0x3f) * 0.25;
                        fdmaxfre = 920.125 + (dmaxfre & 0x3f) * 0.25;
                        break;
                    case 2:
                        fdminfre = 902.75 + (dminfre & 0x3f) * 0.5;
                        fdmaxfre = 902.75 + (dmaxfre & 0x3f) * 0.5;
                        break;
                    case 3:
                        fdminfre = 917.1 + (dminfre & 0x3f) * 0.2;
                        fdmaxfre = 917.1 + (dmaxfre & 0x3f) * 0.2;
                        break;
                    case 4:
                        fdminfre = 865.1 + (dminfre & 0x3f) * 0.2;
                        fdmaxfre = 865.1 + (dmaxfre & 0x3f) * 0.2;
                        break;
                }

                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";       //device minimum frenquency
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";       //device maximum frenquency

                // Only type 0x09 gets a name. Types 0x03 and 0x06 set the field to empty text, and
                // any other type leaves it blank from the reset above.
                if (fReaderType == 0x03)
                {
                    Edit_Type.Text = "";
                }
                if (fReaderType == 0x06)
                {
                    Edit_Type.Text = "";
                }
                if (fReaderType == 0x09)
                {
                    Edit_Type.Text = "UHFReader18";
                }


                // Bit 1 of trType checks both protocol boxes together. When the bit is clear, both
                // are unchecked.
                if ((trType & 0x02) == 0x02)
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

        /// <summary>
        /// Reads the connection settings and opens the reader. If a setting is missing or cannot be
        /// parsed, the catch keeps the defaults of COM1, baud index 0 and address 0xFF.
        /// </summary>
        private bool Open()
        {
            string rfidport = System.Configuration.ConfigurationManager.AppSettings["RfidComPorts"];
            string rfidIP = System.Configuration.ConfigurationManager.AppSettings["RfidIP"];
            string rfidPort = System.Configuration.ConfigurationManager.AppSettings["RfidPort"];
            string rfidAddr = System.Configuration.ConfigurationManager.AppSettings["RfidAddr"];
            string rfidbd = System.Configuration.ConfigurationManager.AppSettings["RfidComBauds"];
            string db = System.Configuration.ConfigurationManager.AppSettings["RfidDb"];
            string IsRfidAuto = System.Configuration.ConfigurationManager.AppSettings["IsRfidAuto"];



            int rfidcom = 1;
            int rfidbitrate = 0;
            byte rfidadrr = 0xff;

            try
            {
                // "COM3" or "COM3:" both become 3.
                rfidcom = Convert.ToInt32(rfidport.Replace("COM", "").Replace(":", ""));
                rfidbitrate = Convert.ToInt32(rfidbd);
                // Baud indices from 3 upward are moved up by 2, so a configured 3 becomes 5 before
                // it reaches OpenReader.
                if (rfidbitrate >= 3)
                {
                    rfidbitrate = rfidbitrate + 2;
                }
                rfidadrr = Convert.ToByte(rfidAddr);
            }
            catch
            {
            }


            if (OpenReader(rfidcom, rfidbitrate, rfidadrr))
            {
                Byte comAdr, fbaud, trType, dmaxfre, dminfre, powerdBm, scantime;
                Byte[] firmware = new Byte[2];
                comAdr = 0;
                fbaud = 0;
                trType = 0;
                dmaxfre = 0;
                dminfre = 0;
                powerdBm = 0;
                scantime = 0;

                // This query runs right after a successful open. Its result is not checked, so
                // Open returns true whenever OpenReader does.
                Global.g_fm.reader18.GetReaderInformation(ref comAdr, firmware, ref fbaud, ref trType, ref dmaxfre, ref dminfre, ref powerdBm, ref scantime);

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the reader in one of two ways, depending on whether Global.PrinterPorts is empty.
        /// The wait cursor is restored in the finally block even if the driver throws.
        /// </summary>
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int frmcomportindex;
            byte fPort = 0;
            frmcomportindex = 30;
            int selectedPort = -1;
            Cursor = Cursors.WaitCursor;
            string GetComPorts = Global.PrinterPorts;
            try
            {
                // When no port list is set, OpenByCom is called with port 0 and baud 0, and
                // comport is only recorded in selectedPort.
                if (Global.PrinterPorts == "")
                {
                    byte fBaud;
                    fBaud = Convert.ToByte(Baud);
                    if (fBaud > 2)
                    {
                        fBaud = Convert.ToByte(fBaud + 2);
                    }
                    frmcomportindex = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    selectedPort = comport;
                    if ((frmcomportindex == 0) && ((fPort == 53) | (fPort == 48)))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");

                        BarCodePrint.Global.g_fm.reader18.CloseByCom();


                        return false;
                    }
                }
                else
                {
                    GetComPorts = GetComPorts.Trim();
                    selectedPort = comport;

                    // Otherwise the requested port and the baud index from Open are passed. Return
                    // 0x35 is treated as "already open" and counts as success.
                    frmcomportindex = BarCodePrint.Global.g_fm.reader18.OpenByCom(comport, ref Addr, (Byte)Baud);
                    if (frmcomportindex == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    else if (frmcomportindex == 0)
                    {
                        if ((fPort == 53) || (fPort == 48))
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
                Cursor = Cursors.Default;
            }

            if ((selectedPort == -1) && (frmcomportindex == 0x30))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }

            // When the port list is longer than four characters, the digits between its first
            // three characters and its last character are parsed into comport. The method then
            // returns true.
            if (((selectedPort != -1) && (frmcomportindex != 0x35)) && ((frmcomportindex != 0x30) && (fPort == 0)) && GetComPorts.Length > 4)
            {
                int.TryParse(GetComPorts.Length > 4 ? GetComPorts.Substring(3, GetComPorts.Length - 4) : "", out comport);
            }
            return true;
        }

        /// <summary>
        /// Releases the serial port. Every button handler calls it after its command so the port is
        /// not held between clicks.
        /// </summary>
        private bool fClose()//关闭串口
        {
            Global.g_fm.reader18.CloseByCom();

            return true;
        }

        /// <summary>
        /// Runs one Gen2 inventory with Q = 1 and session 0. For a TID read it asks for TID data
        /// from word address 6; otherwise it reads EPCs.
        /// </summary>
        private void Inventory(bool IsTID)
        {
            int j;
            int CardNum = 0;
            int TotalLen = 0;
            Byte Qvalue = 1;
            Byte Session = 0;
            Byte AdrTID = 0;
            Byte TIDFlag = 0;

            if (IsTID)
            {
                TIDFlag = 1;
                AdrTID = 6;
            }
            else
            {
                TIDFlag = 0;
                AdrTID = 0;
            }

            List<String> siddata = new List<String>();

            int ret = BarCodePrint.Global.g_fm.reader18.Inventory_G2(ref Qvalue, Session, AdrTID, TIDFlag, siddata, ref TotalLen, ref CardNum);
            // Codes 0x01–0x04, 0xFB and 0x30 are all accepted as finished inventories. For any
            // other code nothing is shown.
            if ((((ret == 0x01) || (ret == 0x02)) | (ret == 0x03)) | (ret == 0x04) | (ret == 0xFB) | (ret == 0x30))
            {
                if (CardNum == 0)
                {
                    return;
                }
                else
                {
                    // Each tag found overwrites the same text box, so with several tags in the
                    // field only the last one stays displayed. Writing crownTextBox9 also fires
                    // its TextChanged handler, which refreshes the label.
                    for (j = 0; j < CardNum; j++)
                    {
                        if (IsTID)
                        {
                            gbcl.RfidId = siddata[j];
                            crownTextBox2.Text = gbcl.RfidId;
                        }
                        else
                        {
                            gbcl.RfidContent = siddata[j];
                            crownTextBox9.Text = gbcl.RfidContent;
                        }

                    }
                    siddata.Clear();
                }
            }
        }



        //写EPC号
        private bool WriteEpc(string epc, string pwd)
        {
            // Writes a new EPC to a tag through the shared address fComAdr, using the access
            // password. It returns false on bad input or when the driver reports a non-zero code.
            epc = RensaRelCommon.HexStringFixWord(epc);
            Byte EPCLen, MaskFlag;
            Byte[] EPC = new Byte[100];
            // The password must have at least 8 hex characters, which is 4 bytes; longer input is
            // not rejected here. The EPC must be whole 16-bit words, so its length must be a
            // multiple of 4 hex digits.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            if (epc.Length % 4 != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            // MaskFlag is the EPC length in bytes and EPCLen is the length in words. "12345678"
            // gives MaskFlag 4 and EPCLen 2. Only MaskFlag is passed to WriteEPC_G2.
            MaskFlag = (Convert.ToByte(epc.Length / 2));
            EPCLen = (Convert.ToByte(epc.Length / 4));
            EPC = new byte[MaskFlag];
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

            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, EPC, MaskFlag, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //设置标签密码
        private bool SetPassword()
        {
            return true;
        }

        //设置EAS
        private bool SetEAS()
        {
            return true;
        }

        //销毁标签
        private bool DestroyTag(string epc, string pwd)
        {
            // Kills a tag after the user confirms. The mask address and mask length are zeroed
            // before the call, and Cancel returns false before anything is sent.
            Maskadr = 0;
            MaskLen = 0;
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }

            Byte EPCLen;
            EPCLen = 0x00;

            // The kill password must be exactly 8 hex characters, unlike WriteEpc, which accepts
            // longer ones.
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }

            // EPCLen counts 16-bit words, so a 24-digit EPC gives 6. It is passed with the bytes
            // so the driver knows how many words to match.
            EPCLen = Convert.ToByte(epc.Length / 4);
            var MaskFlag = Convert.ToByte(epc.Length / 2);
            byte[] EPC = new byte[EPCLen];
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

            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, EPC, EPCLen, fPassWord , Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #region 控件相应
        /// <summary>
        /// Every reader button follows the same sequence: open the reader, run one command, then
        /// close it.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            //写EPC
            Open();
            // The EPC comes from the content box and the access password from crownTextBox6.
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
            //获取读写器参数
            Open();
            GetReaderInfomation();
            fClose();

        }

        private void crownButton7_Click(object sender, EventArgs e)
        {
            //读标签 EPC
            Open();
            Inventory(false);
            fClose();
        }

        private void crownButton11_Click(object sender, EventArgs e)
        {
            //读标签 TID
            Open();
            Inventory(true);
            fClose();
        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
            //tag 销毁
            Open();
            // The kill password is read from crownTextBox1, not from the access password box used
            // for writing.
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



        #endregion

        /// <summary>
        /// Builds the "GDTI数据源" data source with sncount rows. The serial counter starts at
        /// sn_start and moves by a per row, and each row holds five comma-separated columns.
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum,
            string serial, bool Toggle, drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator,
            Boolean isPlusPlus, string hostname, drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator, 
            string sn_start,int snlength,int sncount,int numberType,int addOrDec,int a
            )
        {
            // A zero or negative length or count stops the method before any shared list is
            // cleared.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // contentList must start empty, because each row is added to it and then read back at
            // index j.
            BarCodePrint.Global.g_fm.contentList.Clear();
            // Only the first existing source with this name is removed, so regenerating replaces
            // it rather than adding a duplicate.
            for (var i = 0; i < BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                if (BarCodePrint.Global.g_fm.datalist[i].dataSourceName == "GDTI数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    BarCodePrint.Global.g_fm.contentList.Clear();
                    break;
                }
            }
            DataSource ds;
            ds = new DataSource();
            ds.dataSourceName = "GDTI数据源";
            ds.dataRows = sncount;
            BarCodePrint.Global.g_fm.sp = ",";
            ds.dataCols = 5;
            ds.dataConent = new List<string>();
            long serialNumber=0;
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression tools = new RensaRelGS1DigitalLinkCompression();
            switch(numberType)
            {
                case 0:
                    // A decimal start that fails to parse leaves the counter at 0. For a hex start,
                    // crownButton4_Click_1 refuses a start that is not hex.
                    Int64.TryParse(sn_start,out serialNumber);
                    break;
                case 1:
                    // Hex mode parses the start as hex, so "00FF" starts the counter at 255.
                    serialNumber = Int64.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default :
                    Int64.TryParse(sn_start, out serialNumber);
                    break;
            }
            for (var j = 0; j < ds.dataRows; j++)
            {
                string tempsn = serial;
                switch (numberType)
                {
                    case 0:
                        // The row serial is the fixed serial prefix plus the counter padded to
                        // snlength. With prefix "12", start "0009" and step 1, decimal mode gives
                        // "120009" and then "120010". Hex mode with start "00FF" gives "1200FF"
                        // and then "120100".
                        tempsn += (serialNumber).ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        tempsn += Convert.ToString(serialNumber,16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        tempsn += (serialNumber).ToString().PadLeft(snlength, '0');
                        break;
                }
                // addOrDec 0 adds the step and any other value subtracts it. The change applies
                // after the current row is formatted, so the first row uses sn_start itself.
                if(addOrDec ==0)
                {
                    serialNumber +=a ;
                }
                else
                {
                    serialNumber -= a;
                }

                string strTemp = "";
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix + Item).ToCharArray())+"";
                // The fields are encoded to GDTI-96 bits with the chosen filter and then decoded
                // again. The columns are built from the decoded URI, so they show what the tag
                // bits actually carry.
                BitArray ba = rensaRelBinaryEncoding.GDTI96ToBinary(Prefix, Item, tempsn, (GDTIFilterValue)filter);
                byte[] ba_byte = RensaRelCommon.BitArray2Bytes(ba);
                string decodeString = rensaRelBinaryDecoding.DeCodingGDTI96(ba_byte);
                // The fifth colon-separated field of the decoded string holds prefix, document
                // type and serial separated by dots. Fewer fields or dots would throw
                // IndexOutOfRangeException.
                string Prefix1 = decodeString.Split(':')[4].Split('.')[0];
                string Item1 = decodeString.Split(':')[4].Split('.')[1];
                // The mod-10 check digit over the 12 prefix and document-type digits completes the
                // 13-digit GDTI used in the URI and element string.
                string checkString = ZintNet.CheckSum.Mod10CheckDigit((Prefix1 + Item1).ToCharArray()) + "";
                string Serial = decodeString.Split(':')[4].Split('.')[2];
                string epcTag = "https://id.gs1.org/253/" + Prefix1 + Item1 + checkString + Serial;
                //针对epc码枪二码合一条码内容，增加字段data1记录二进制内容
                string data1, data2,data3,data4;

                data1 = RensaRelCommon.BitArray2BinaryString(ba);
                data2 = RensaRelCommon.BitArray2HexString(ba);
                data3 = epcTag;
                data4 = tools.Compression(epcTag, drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                // Column order is hex, binary, Digital Link URI, compressed Digital Link, then the
                // bracketed element string. The variable-data fields are numbered in this order.
                strTemp = data2;
                strTemp = strTemp + BarCodePrint.Global.g_fm.sp + data1;
                strTemp = strTemp + BarCodePrint.Global.g_fm.sp + data3;
                strTemp = strTemp + BarCodePrint.Global.g_fm.sp + data4;
                strTemp = strTemp + BarCodePrint.Global.g_fm.sp + "(253)" +
                      Prefix1 + Item1 + checkString + "(21)" + Serial;
                BarCodePrint.Global.g_fm.contentList.Add(strTemp);
                ds.dataConent.Add(BarCodePrint.Global.g_fm.contentList[j]);
            }


            // The source gets the same comma separator that joined the columns. loadDataTree then
            // refreshes the data tree so the new source appears.
            ds.sp = BarCodePrint.Global.g_fm.sp;
            BarCodePrint.Global.g_fm.datalist.Add(ds);


            BarCodePrint.Global.g_fm.loadDataTree();
            MessageBox.Show("GDTI数据源已生成完毕，请到可变数据设置对应字段");
        }

        /// <summary>
        /// Empties Global.datalist and redraws the tree before a new source is generated.
        /// </summary>
        private void clearData()
        {
            BarCodePrint.Global.datalist.Clear();
            BarCodePrint.Global.g_fm.loadDataTree();
        }




        /// <summary>
        /// Checks the inputs and starts generation. Prefix plus document type must be exactly 12
        /// digits, and the serial prefix must be digits. The serial prefix and start together may
        /// be at most 13 characters.
        /// </summary>
        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12
                 || crownTextBox7.Text.Length + crownTextBox15.Text.Length > 13)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Document Type、序列号是否符合GS1规范");
                return;
            }
            long hexStart;
            // In hex mode the start must parse as hex. An empty start skips this check.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                 && !Int64.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Document Type、序列号是否符合GS1规范");
                return;
            }
            clearData();
            bool isPlusPlus = false;
            string Prefix = crownTextBox4.Text;
            int indicat = crownComboBox6.SelectedIndex; ;
            string Item = crownTextBox5.Text;
            string checkNum = "0";
            string serial = crownTextBox7.Text;
            drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator = drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII;
            bool Toggle = false;
            string hostname = "";
            drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator = drivers.RensaRelRFIDrivers.HostNameEncodingIndicator.ASCII7BIT;
            int filter = crownComboBox7.SelectedIndex;
            string sn_start = crownTextBox15.Text;
            // The padding width is the typed length of the start, so leading zeros are kept as the
            // counter grows.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int addOrDec = 0;
            if (crownCheckBox3.Checked)
            {
                addOrDec = 0;
            }
            // If both direction boxes are checked, the decrement box wins because it is read last.
            if (crownCheckBox4.Checked)
            {
                addOrDec = 1;
            }
            int numbertype = crownComboBox12.SelectedIndex;
            int a = (int)crownNumeric10.Value;
            setDatabase(filter, indicat, Prefix, Item, checkNum, serial, Toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, numbertype, addOrDec,a);

            // Unchecking and then checking crownRadioButton2 forces its handler to run again, so
            // the data source and field lists are rebuilt after generation.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Switches the label to variable data. It acts only when the button becomes checked. If
        /// CheckUserToken(100) returns false, it shows a notice and the WX dialog, then closes the
        /// form.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            if(!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:555-0100 ！！");
                WX w = new WX();
                w.ShowDialog();
                this.Close();
                return;
            }
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Show();
            crownGroupBox1.Show();
            crownGroupBox8.Show();
            // The number type resets to decimal each time.
            crownComboBox12.SelectedIndex = 0;
            if (crownRadioButton2.Checked)
            {
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();
            }
            // With no data sources, the user is prompted and both lists are left empty.
            if (Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
            }
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0 )
            {

                return;
            }
            // Every data source name is listed, but field names come only from the first source's
            // column count. Each name is a label followed by the column index.
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }
            for (int j = 0; j < Global.datalist[0].dataCols; j++)
            {
                crownComboBox5.Items.Add("字段" + j.ToString());
            }

            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            // IsVar is set only when both lists have entries and their first items are selected.
            gbcl.IsVar = true;
        }

        /// <summary>
        /// Switches to fixed content: crownTextBox3 becomes editable, the data-binding group is
        /// hidden and IsVar is cleared.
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
        /// Releases the designer-created components only on an explicit dispose, then lets the base
        /// form release its own resources.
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
