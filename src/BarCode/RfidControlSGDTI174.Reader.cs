/*
 * Drives an RFID reader from this form and builds a GDTI‑174 variable data source for label
 * printing. Each reader button opens the serial link using application config settings, runs one
 * command through Global.g_fm.reader18 (reader info, EPC or TID inventory, EPC write, tag kill)
 * and closes the link again. The commands share the fields fComAdr, fCmdRet, fPassWord and
 * ferrorcode, so each one overwrites what the previous one left there. Results land in text boxes
 * and the gbcl preview, and the EPC text box copies its text back into attr1 and gbcl on every
 * change. The generate button checks the GS1 inputs, setDatabase builds one five‑column row per
 * serial, and the variable‑data radio button then rebuilds the source and field pickers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Configuration;
using BarCodePrint;
using BraraTra;
using BarCode.melteRia;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;

namespace BarCode
{
    public partial class RfidControlSGDTI174 : ReaLTaiizor.Forms.LostForm
    {
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            // Runs on every edit, including when Inventory writes a read EPC into this box. A read
            // tag therefore reaches the preview the same way a typed value does. The text is
            // trimmed before it is stored.
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();
            // PropertyChange hands gbcl the updated attributes, and Invalidate then forces a
            // repaint, so the preview shows the new content at once.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {

        }


        private void crownButton12_Click(object sender, EventArgs e)
        {
            // Every reader action uses the same bracket: open the link, run one command, close it.
            // fClose runs even when Open returns false.
            Open();
            GetReaderInfomation();
            fClose();
        }

        //将字符串转换为16进制数组
        private byte[] HexStringToByteArray(string s)
        {
            // Spaces are removed first, so "12 34" and "1234" both give { 0x12, 0x34 }. An odd
            // count of hex characters makes the last Substring call throw
            // ArgumentOutOfRangeException, and a non‑hex pair throws FormatException. WriteEpc and
            // DestroyTag catch both.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        private bool GetReaderInfomation()
        {
            byte ScanTime = 0;  //查询时间
            byte[] VersionInfo = new byte[2]; //版本
            byte ReaderType = 0; //读写器类型
            byte TrType = 0; //传送通道类型
            byte dmaxfre = 0; //最大频率
            byte dminfre = 0; //最小频率
            byte powerdBm = 0; //功率

            // Every display field is blanked before the query. If the reader does not return 0x00,
            // the form shows empty fields rather than values from an earlier read.
            this.Edit_Version.Text = "";
            this.Edit_ComAdr.Text = "";
            this.Edit_scantime.Text = "";
            this.Edit_Type.Text = "";
            this.ISO180006B.Checked = false;
            this.EPCC1G2.Checked = false;
            this.Edit_powerdBm.Text = "";
            this.Edit_dminfre.Text = "";
            this.Edit_dmaxfre.Text = "";

            //读取读写器信息
            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);

            // 0x00 is the only return code treated as success here. Whatever code comes back, the
            // method still returns true.
            if (fCmdRet == 0x00)
            {
                // The two version bytes are shown as zero‑padded decimals, so { 2, 5 } appears as
                // "02.05". The reader address is shown in hex.
                this.Edit_Version.Text = Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + "." + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0');
                this.Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                this.Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
                this.Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');
                // The frequency band is built from the top two bits of each frequency byte.
                // dmaxfre bits 7–6 become bits 3–2, and dminfre bits 7–6 become bits 1–0. Example:
                // dmaxfre 0x4F and dminfre 0x02 give (0x40 >> 4) | 0 = 4.
                byte band = Convert.ToByte((dmaxfre & 0xc0) >> 4 | (dminfre >> 6));
                // Each band has its own base frequency and channel step, and the low six bits of
                // each byte pick the channel. With band 4, dminfre 0x02 gives 865.1 + 2·0.2 =
                // 865.5 MHz, and dmaxfre 0x4F gives 865.1 + 15·0.2 = 868.1 MHz. A band value above
                // 4 leaves fdminfre and fdmaxfre holding their earlier values.
                switch (band)
                {
                    case 0:
                        this.fdminfre = 902.6 + (dminfre & 0x3F) * 0.4;
                        this.fdmaxfre = 902.6 + (dmaxfre & 0x3F) * 0.4;
                        break;
                    case 1:
                        this.fdminfre = 920.125 + (dminfre & 0x3F) * 0.25;
                        this.fdmaxfre = 920.125 + (dmaxfre & 0x3F) * 0.25;
                        break;
                    case 2:
                        this.fdminfre = 902.75 + (dminfre & 0x3F) * 0.5;
                        this.fdmaxfre = 902.75 + (dmaxfre & 0x3F) * 0.5;
                        break;
                    case 3:
                        this.fdminfre = 917.1 + (dminfre & 0x3F) * 0.2;
                        this.fdmaxfre = 917.1 + (dmaxfre & 0x3F) * 0.2;
                        break;
                    case 4:
                        this.fdminfre = 865.1 + (dminfre & 0x3F) * 0.2;
                        this.fdmaxfre = 865.1 + (dmaxfre & 0x3F) * 0.2;
                        break;
                }
                this.Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                this.Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";
                if (ReaderType == 0x03) this.Edit_Type.Text = "";
                if (ReaderType == 0x06) this.Edit_Type.Text = "";
                if (ReaderType == 0x09) this.Edit_Type.Text = "UHFReader18";

                // Only bit 1 of TrType is tested. That one bit sets or clears both protocol check
                // boxes together.
                if ((TrType & 0x02) == 0x02)
                {
                    this.ISO180006B.Checked = true;
                    this.EPCC1G2.Checked = true;
                }
                else
                {
                    this.ISO180006B.Checked = false;
                    this.EPCC1G2.Checked = false;
                }
            }
            return true;
        }

        private bool Open()
        {
            // Only the port, baud and address settings are used below. The port string may look
            // like "COM3" or "COM3:", and both become 3.
            string RfidComPorts = System.Configuration.ConfigurationManager.AppSettings["RfidComPorts"];
            string RfidIP = System.Configuration.ConfigurationManager.AppSettings["RfidIP"];
            string RfidPort = System.Configuration.ConfigurationManager.AppSettings["RfidPort"];
            string RfidAddr = System.Configuration.ConfigurationManager.AppSettings["RfidAddr"];
            string RfidComBauds = System.Configuration.ConfigurationManager.AppSettings["RfidComBauds"];
            string RfidDb = System.Configuration.ConfigurationManager.AppSettings["RfidDb"];
            string IsRfidAuto = System.Configuration.ConfigurationManager.AppSettings["IsRfidAuto"];

            // These defaults are sent to OpenReader when parsing stops part way, for example when
            // a setting is missing or not numeric. Values parsed before that point are kept.
            int PrtComPrts = 1;
            int PrtComBauds = 0;
            byte byComAdr = 0xff;
            try
            {
                PrtComPrts = Convert.ToInt32(RfidComPorts.Replace("COM", "").Replace(":", ""));
                PrtComBauds = Convert.ToInt32(RfidComBauds);
                if (PrtComBauds >= 3)
                {
                    // Config baud indices of 3 or more are shifted up by two before use. For
                    // example, 3 becomes 5.
                    PrtComBauds = PrtComBauds + 2;//USB 9600,19200,38400
                }
                byComAdr = Convert.ToByte(RfidAddr);
            }
            catch (Exception ex)
            {


            }

            // Open returns true as soon as OpenReader reports success. The information read after
            // that goes into local variables and is not shown on the form.
            if (OpenReader(PrtComPrts, PrtComBauds, byComAdr))
            {
                byte ComAddr = 0;//当前的连入地址
                byte[] VersionInfo = new byte[2];
                byte ReaderType = 0;//读写器类型
                byte TrType = 0;//传送通道类型
                byte dmaxfre = 0;
                byte dminfre = 0;
                byte powerdBm = 0;
                byte ScanTime = 0;

                //读取读写器信息
                int result = Global.g_fm.reader18.GetReaderInformation(ref ComAddr,
                 VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre,
                ref powerdBm, ref ScanTime);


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
            byte fBaud = 0x00;
            byte baudIndex;
            int frmcomportindex = -1;

            // The wait cursor is put back in the finally block, so the early returns inside the
            // try also restore the default cursor.
            this.Cursor = Cursors.WaitCursor;
            string com = Global.PrinterPorts;
            try
            {
                // When Global.PrinterPorts is empty, the call uses port 0 and baud 0, and the
                // comport and Baud arguments are not passed to the reader. frmcomportindex is
                // still set to comport.
                if (Global.PrinterPorts == "")
                {
                    baudIndex = Convert.ToByte(Baud);
                    if (baudIndex > 2) baudIndex = Convert.ToByte(baudIndex + 2);
                    fCmdRet = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    frmcomportindex = comport;
                    if ((fCmdRet == 0x00) && ((fBaud == 0x35) | (fBaud == 0x30)))
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }


                }
                else
                {
                    com = com.Trim();

                    frmcomportindex = comport;
                    // In this branch the caller's port number and baud are passed straight to the
                    // driver. The address is passed by ref, so the driver can change it.
                    fCmdRet = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    // Return code 0x35 is treated as "port already open". The method reports it
                    // and returns true without closing anything, so the caller goes on to use that
                    // open link.
                    if (fCmdRet == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    if (fCmdRet == 0x00)
                    {
                        if ((fBaud == 0x35) | (fBaud == 0x30))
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


            if ((frmcomportindex == -1) && (fCmdRet == 0x30))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if ((frmcomportindex != -1) && !((fCmdRet == 0x35) | (fCmdRet == 0x30))  //搜索串口
                && (fBaud == 0x00) && (com != ""))
            {
                // The port found is the RFID port that was just opened.
                comport = frmcomportindex;
            }



            return true;
        }
        //关闭连接
        private bool fClose()
        {
            // The driver's return code is ignored, and the method always reports true.
            int ret = Global.g_fm.reader18.CloseByCom();

            return (true);
        }

        /// <summary>
        /// 盘点EPC
        /// </summary>
        private void Inventory(bool IsTID)
        {
            int CardNum = 0;
            int Totallen = 0;
            byte[] EPC = new byte[5000];

            int fCmdRet;
            byte AdrTID;
            byte LenTID;
            byte TIDFlag;
            byte InAnt;
            AdrTID = 0;
            LenTID = 0;
            TIDFlag = 0;
            // The inventory reads from antenna 1. In EPC mode the TID length and flag stay at
            // zero.
            InAnt = 1;

            if (IsTID)
            {
                // TID mode asks for 6 words (12 bytes) starting at word address 0 of the TID bank,
                // and the IDs come back in tlistStr.
                TIDFlag = 1;
                LenTID = 6;
            }



            List<string> tlistStr = new List<string>();
            fCmdRet = Global.g_fm.reader18.Inventory_G2(ref InAnt, AdrTID, LenTID, TIDFlag, tlistStr, ref Totallen, ref CardNum);
            // These return codes all count as a finished inventory, and the listed tags are used.
            // Any other code skips the update and leaves the text boxes as they were.
            if ((fCmdRet == 0x01) | (fCmdRet == 0x02) | (fCmdRet == 0x03) | (fCmdRet == 0x04) | (fCmdRet == 0xFB) | (fCmdRet == 0x30))
            {
                if (CardNum == 0)
                {
                    return;
                }
                // When several tags answer, each one overwrites the same text box and gbcl field.
                // Only the last tag in the list stays visible.
                for (int i = 0; i < CardNum; i++)
                {
                    if (IsTID)
                    {
                        gbcl.RfidId = tlistStr[i];
                        crownTextBox2.Text = gbcl.RfidId;
                    }
                    else
                    {
                        gbcl.RfidContent = tlistStr[i];
                        crownTextBox9.Text = gbcl.RfidContent;
                    }



                }
                tlistStr.Clear();

            }
        }


        //写标签EPC
        private bool WriteEpc(string epc, string pwd)
        {
            // The EPC text is first passed through HexStringFixWord. The length checks below then
            // work on that adjusted string.
            epc = RensaRelCommon.HexStringFixWord(epc);
            byte[] Data = new byte[100];
            // Only a minimum length is enforced here. A longer password is still converted, and
            // every byte goes into fPassWord.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            // The EPC is written in 16‑bit words, so the hex text must be a multiple of four
            // characters. "12345678" passes with 2 words and 4 bytes, and "123456" is rejected.
            if ((epc.Length % 4) != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }

            byte WNum;
            byte ENum;
            WNum = Convert.ToByte((epc.Length / 4));
            // ENum is the byte count that WriteEPC_G2 receives together with the converted EPC
            // bytes.
            ENum = Convert.ToByte((epc.Length / 2));
            byte[] Epc = new byte[ENum];
            try
            {
                Epc = this.HexStringToByteArray(epc);
                // fPassWord is a shared field, so a later DestroyTag overwrites it with its own
                // kill password.
                fPassWord = this.HexStringToByteArray(pwd);
            }
            catch (FormatException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }

            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, Epc, ENum, ref ferrorcode);
            if (fCmdRet == 0)
            { return true; }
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

        //销毁指定的标签
        private bool DestroyTag(string epc, string pwd)
        {
            // A zero mask address and length mean no mask data is sent with the kill command.
            Maskadr = 0;
            MaskLen = 0;

            // The user must confirm before anything is checked or sent. Cancel returns false, and
            // the calling button then shows its failure message.
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示",
               MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return false;

            // Unlike WriteEpc, the kill password must be exactly eight hex characters (four
            // bytes).
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }

            byte WordPtr;
            byte ENum;
            // WordPtr is the EPC length in 16‑bit words, for example 24 hex characters give 6.
            // That count is what KillTag_G2 receives alongside the EPC bytes.
            WordPtr = Convert.ToByte((epc.Length / 4));
            ENum = Convert.ToByte((epc.Length / 2));
            byte[] Data = new byte[WordPtr];
            try
            {
                Data = this.HexStringToByteArray(epc);
                fPassWord = this.HexStringToByteArray(pwd);
            }
            catch (FormatException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }

            // A return code of 0 is the only case reported as destroyed. Any other code, along
            // with its error code in ferrorcode, is reported as failure.
            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref this.fComAdr, Data, WordPtr, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            return false;
        }

        //写标签
        private void crownButton6_Click(object sender, EventArgs e)
        {
            Open();
            // The EPC comes from crownTextBox9 and the access password from crownTextBox6.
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

        //读取标签
        private void crownButton7_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(false);
            fClose();
        }

        //销毁标签
        private void crownButton8_Click(object sender, EventArgs e)
        {
            Open();
            // The kill password comes from crownTextBox1, separate from the access password box
            // that the write button uses.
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

        private void crownButton11_Click(object sender, EventArgs e)
        {
            Open();
            // TID mode puts the result in crownTextBox2 and gbcl.RfidId. The EPC box is left
            // unchanged.
            Inventory(true);
            fClose();
        }

        /// <summary>
        /// 生成GDTI数据源
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, EncodingIndicator encodingIndicator,
            bool isPlusPlus, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int step)
        {
            // A zero or negative width or count stops the method before any shared list is
            // touched.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }

            // contentList is cleared here, so the contentList[i] read at the end of the loop
            // matches the row just added.
            Global.g_fm.contentList.Clear();
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                // Only the first data source with this name is removed, and the loop stops there.
                // The rebuilt source is appended at the end of the list.
                if (Global.g_fm.datalist[i].dataSourceName == "GDTI数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }
            DataSource dataSource;
            dataSource = new DataSource();
            dataSource.dataSourceName = "GDTI数据源";
            dataSource.dataRows = sncount;
            Global.g_fm.sp = ",";
            // Every row holds five comma‑separated columns: hex EPC, binary EPC, Digital Link URI,
            // compressed Digital Link, and the bracketed element string.
            dataSource.dataCols = 5;
            dataSource.dataConent = new List<string>();
            long sn = 0;
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression Compression = new RensaRelGS1DigitalLinkCompression();

            switch (numberType)
            {
                case 0://十进制
                    // If TryParse fails, sn is set to 0. For the hex branch,
                    // crownButton4_Click_1 refuses a start that is not hex.
                    Int64.TryParse(sn_start, out sn);
                    break;
                case 1://十六进制(00)
                    // The hex branch uses Parse, which throws on invalid input, while the other
                    // branches fall back to zero.
                    sn = Int64.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    Int64.TryParse(sn_start, out sn);
                    break;
            }



            for (int i = 0; i < dataSource.dataRows; i++)
            {
                // Each serial is the fixed prefix followed by the counter, zero‑padded to
                // snlength. Prefix "A", start 7, width 3 and step 1 give "A007", "A008" and so on.
                // In hex mode, start "1F" with width 4 gives "001F", then "0020". The counter is
                // formatted before it is changed, so the first row uses the start value.
                string sn_string = serial;
                switch (numberType)
                {
                    case 0://十进制
                        sn_string += sn.ToString().PadLeft(snlength, '0');
                        break;
                    case 1://十六进制(00)
                        sn_string += Convert.ToString(sn, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        sn_string += sn.ToString().PadLeft(snlength, '0');
                        break;
                }

                if (addOrDec == 0)
                {
                    //加
                    sn += step;
                }

                else
                {
                    //减
                    sn -= step;
                }



                string str = "";
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix + Prefix).ToCharArray()).ToString();
                BitArray bitArray;
                string Digital_Link_URI = "";
                string encodingString = "";
                // The filter index is cast straight to GDTIFilterValue. The bits are then turned
                // into bytes and decoded again, so the text fields come from the encoded form
                // rather than from the raw inputs.
                bitArray = rensaRelBinaryEncoding.GDTI174ToBinary(Prefix, Item, sn_string, (GDTIFilterValue)filter);
                byte[] bb = RensaRelCommon.BitArray2Bytes(bitArray);
                string dataMat = rensaRelBinaryDecoding.DeCodingGDTI174(bb);



                // The fifth colon‑separated field of the decoded text is split on dots. Its first
                // two parts form the 12 digits that the GS1 mod‑10 check digit is computed over.
                string FirstPart = dataMat.Split(':')[4].Split('.')[0];
                string SecondPart = dataMat.Split(':')[4].Split('.')[1];
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((FirstPart + SecondPart).ToCharArray()).ToString();
                string ThirdPart = dataMat.Split(':')[4].Split('.')[2];//序列号
                // Company prefix, document type, check digit and serial are joined as the GDTI (AI
                // 253) path of a GS1 Digital Link URI.
                Digital_Link_URI = "https://id.gs1.org/253/" + FirstPart + SecondPart + checkNum + ThirdPart;


                encodingString = RensaRelCommon.BitArray2BinaryString(bitArray);
                str = RensaRelCommon.BitArray2HexString(bitArray);
                str = str + Global.g_fm.sp + encodingString;
                str = str + Global.g_fm.sp + Digital_Link_URI;

                // The URI is compressed with 7‑bit ASCII variable‑length encoding and full
                // compression to make the fourth column.
                str = str + Global.g_fm.sp + Compression.Compression(Digital_Link_URI, BarCode.drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, BarCode.drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                str = str + Global.g_fm.sp + "(" + "253" + ")" + FirstPart + SecondPart + checkNum + "(" + "21" + ")" + ThirdPart;
                Global.g_fm.contentList.Add(str);
                // contentList ends up holding the same rows as dataConent. dataRows equals
                // sncount, because the loop runs exactly that many times.
                dataSource.dataConent.Add(Global.g_fm.contentList[i]);
            }
            dataSource.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(dataSource);
            Global.g_fm.loadDataTree();
            MessageBox.Show("GDTI数据源已生成完毕，请到可变数据设置对应字段");
        }

        private void clearData()
        {
            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }

        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            // Company prefix plus document type must be exactly 12 digits, which leaves room for
            // the check digit that makes 13. The serial prefix and start serial together may be at
            // most 17 characters.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length + crownTextBox15.Text.Length > 17)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Document Type、序列号是否符合GS1规范");
                return;
            }
            long hexStart;
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Document Type、序列号是否符合GS1规范");
                return;
            }
            clearData();
            bool Toggle = false;
            string serial = crownTextBox4.Text;
            int indicat = crownComboBox6.SelectedIndex;
            string item = crownTextBox5.Text;
            string checkNum = "0";
            string serialPrefix = crownTextBox7.Text;
            EncodingIndicator encodingIndicator = EncodingIndicator.VariableLength7bitASCII;
            bool isPlusPlus = false;
            string hostname = "";
            HostNameEncodingIndicator hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;
            int filter = crownComboBox7.SelectedIndex;
            string sn_string = crownTextBox15.Text;
            // The padding width is the length of the typed start serial, so "0001" keeps every
            // generated serial at four digits. An empty start gives width 0, which setDatabase
            // rejects.
            int sn = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int _numberType = 0;

            if (crownCheckBox3.Checked)
                _numberType = 0;
            // If both check boxes are ticked, the hex setting wins because it is applied last.
            if (crownCheckBox4.Checked)
                _numberType = 1;

            int addOrDec = crownComboBox12.SelectedIndex;
            int step = (int)crownNumeric10.Value;

            // The arguments are matched to setDatabase's parameters by position.
            setDatabase(filter, indicat, serial, item, checkNum, serialPrefix, Toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_string, sn, sncount, addOrDec, _numberType, step);

            // Clearing and setting the radio button forces its CheckedChanged handler to run even
            // if it was already checked. That rebuilds the source and field lists after the new
            // data source is added.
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
            // CheckedChanged fires on both check and uncheck, and only the checked transition does
            // any work.
            if (!crownRadioButton2.Checked)
                return;
            // When the check fails, a dialog is shown and this form closes without changing any
            // controls.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:400-000-0000 ！！");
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

            // The rest always rebuilds the combo boxes.
            if (crownRadioButton2.Checked == true)
            {
                crownRadioButton1.Checked = false;
                crownGroupBox1.Show();
            }
            if (Global.datalist.Count == 0 & crownRadioButton2.Checked == true)
            {
                MessageBox.Show("请先导入数据源");
            }
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0) return;
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }

            // The field picker lists the columns of the first data source only, as 字段0, 字段1 and so
            // on.
            for (int j = 0; j < Global.datalist[0].dataCols; j++)
            {
                crownComboBox5.Items.Add("字段" + j.ToString());
            }

            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0) return;
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            // Variable mode is switched on only when both pickers have entries. Otherwise the
            // method returns earlier and gbcl.IsVar keeps its previous value.
            gbcl.IsVar = true;
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (crownRadioButton1.Checked == true)
            {
                crownRadioButton2.Checked = false;
                // Fixed mode makes the content box editable, hides the data‑source group and turns
                // off variable binding in gbcl.
                crownTextBox3.ReadOnly = false;
                crownGroupBox1.Show();
                crownTextBox3.Show();
                crownGroupBox8.Hide();
                gbcl.IsVar = false;
            }

        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only during an explicit Dispose, not during finalization,
            // before the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
