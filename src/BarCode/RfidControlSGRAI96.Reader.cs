/*
 * Drives a UHF RFID reader from this form and builds a GRAI-96 variable data source for printing.
 * Each reader button calls Open (settings from the app config), runs one command (reader info, EPC
 * or TID inventory, EPC write or tag kill), then calls fClose. Results go into text boxes and into
 * the gbcl preview control. The generate button checks the GS1 fields and swaps the "GRAI数据源"
 * entry in g_fm.datalist for freshly built rows. The two radio buttons switch between fixed
 * content and a variable data field, and they clear each other by hand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using BarCodePrint;
using ReaLTaiizor.Forms;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode
{
    public partial class RfidControlSGRAI96 : LostForm
    {

        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            // The trimmed text is pushed into both attr1 and gbcl, and Invalidate then queues a
            // repaint. Inventory(false) writes crownTextBox9, so a scanned EPC also flows through
            // here into the preview.
            this.attr1.RfidContent = crownTextBox9.Text.Trim();
            this.gbcl.RfidContent = crownTextBox9.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

      

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {

        }

        byte[] HexStringToByteArray(string s)
        {
            // Spaces are removed first, so "12 AB" becomes {0x12, 0xAB}. An odd length makes the
            // last Substring throw ArgumentOutOfRangeException. A non-hex pair makes
            // Convert.ToByte throw FormatException. WriteEpc and DestroyTag catch both of these.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        bool GetReaderInfomation()
        {
            byte[] firmware = new byte[2];
            byte ReaderType = 0;
            byte TagType = 0;
            byte dmaxfre = 0;
            byte dminfre = 0;
            byte powerdBm = 0;
            byte scntm = 0;
            byte band = 0;

            // The fields are blanked before the command runs, so a failed read leaves them empty
            // rather than showing the previous reader's values.
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";

            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, firmware, ref ReaderType, ref TagType, ref dmaxfre, ref dminfre, ref powerdBm, ref scntm);
            if (fCmdRet == 0)
            {
                // Firmware bytes {1, 5} are shown as "01.05".
                Edit_Version.Text = (Convert.ToString((int)(firmware[0]), 10).ToString().PadLeft(2, '0') + "." + Convert.ToString((int)(firmware[1]), 10).ToString().PadLeft(2, '0')).ToString();
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                Edit_scantime.Text = Convert.ToString((int)(scntm), 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString((int)(powerdBm), 10).PadLeft(2, '0');
                // The band code takes the top two bits of dmaxfre as bits 3–2 and the top two bits
                // of dminfre as bits 1–0. The low six bits of each byte are the channel index. For
                // example, dmaxfre 0x45 and dminfre 0x02 give band (0x40 >> 4) | 0 = 4, so the max
                // channel is 5 and the max frequency is 865.1 + 5 × 0.2 = 866.1 MHz.
                band = Convert.ToByte(((dmaxfre & 0xC0) >> 4) | (dminfre >> 6));
                // A band code outside 0–4 matches no case, so fdminfre and fdmaxfre keep whatever
                // values they held before.
                switch (band)
                {
                    case 0:
                        fdminfre = ((902.6 + (dminfre & 0x3F) * 0.4));
                        fdmaxfre = ((902.6 + (dmaxfre & 0x3F) * 0.4));
                        break;
                    case 1:
                        fdminfre = ((920.125 + (dminfre & 0x3F) * 0.25));
                        fdmaxfre = ((920.125 + (dmaxfre & 0x3F) * 0.25));
                        break;
                    case 2:
                        fdminfre = ((902.75 + (dminfre & 0x3F) * 0.5));
                        fdmaxfre = ((902.75 + (dmaxfre & 0x3F) * 0.5));
                        break;
                    case 3:
                        fdminfre = ((917.1 + (dminfre & 0x3F) * 0.2));
                        fdmaxfre = ((917.1 + (dmaxfre & 0x3F) * 0.2));
                        break;
                    case 4:
                        fdminfre = ((865.1 + (dminfre & 0x3F) * 0.2));
                        fdmaxfre = ((865.1 + (dmaxfre & 0x3F) * 0.2));
                        break;
                }
                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";
                if (ReaderType == 0x03)
                {
                    Edit_Type.Text = ("UHFReader09");
                }
                if (ReaderType == 0x06)
                {
                    Edit_Type.Text = ("UHFReader288M");
                }
                if (ReaderType == 0x09)
                {
                    Edit_Type.Text = ("UHFReader18");
                }
                // Bit 1 of TagType alone decides both protocol checkboxes, so they are always
                // checked or cleared together.
                if ((TagType & 0x02) == 0x02)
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
        bool Open()
        {
            // Any missing or malformed setting makes the try block stop at that point. The values
            // not yet parsed stay at their defaults: port 1, baud index 0 and address 0xFF.
            string comPort = ConfigurationManager.AppSettings["RfidComPorts"];
            string ip = ConfigurationManager.AppSettings["RfidIP"];
            string port = ConfigurationManager.AppSettings["RfidPort"];
            string addr = ConfigurationManager.AppSettings["RfidAddr"];
            string baudSetting = ConfigurationManager.AppSettings["RfidComBauds"];
             string db=ConfigurationManager.AppSettings["RfidDb"];
             string auto=ConfigurationManager.AppSettings["IsRfidAuto"];

             int port1 =1;
            int bai =0;
            Byte add =0xFF;

            try
            {
                port1 = Convert.ToInt32(comPort.Replace("COM", "").Replace(":",""));
                bai =Convert.ToInt32( baudSetting);
                // Baud indexes 3 and above are shifted by two, so a configured 3 becomes 5, while
                // 0–2 pass through unchanged.
                if (bai >= 3)
                {
                    bai += 2;
                }
                add = Convert.ToByte(addr);
            }
            catch
            {
                // 读取配置文件失败
            }
             if (   OpenReader(port1,bai,add))
             {
                // These are locals, so this information read does not change the fComAdr field,
                // and its result is discarded.
                Byte fComAdr = 0;
                byte[] firmware = new byte[2];
                byte ReaderType = 0;
                byte TagType = 0;
                byte dmaxfre = 0;
                byte dminfre = 0;
                byte powerdBm = 0;
                byte scntm = 0;

                Global.g_fm.reader18.GetReaderInformation(ref fComAdr, firmware, ref ReaderType, ref TagType, ref dmaxfre, ref dminfre, ref powerdBm, ref scntm);
                return true;
            }
            return false;
        }

       
        /// <summary>
        /// 串口连接
        /// </summary>
        /// <param name="comport">com口</param>
        /// <param name="Baud">波特率</param>
        /// <param name="Addr">485接口地址</param>
        /// <returns></returns>
        private bool OpenReader(int comport, int Baud, Byte Addr)
        {
            Int32 fcomPortNum;
            byte ftype = 0;

            int piroar = 30;
            fcomPortNum = piroar;
            Byte br8;
            int port = -1;
            // The wait cursor is restored in the finally block even if OpenByCom throws.
            this.Cursor = Cursors.WaitCursor;
            string Str;
            Str = Global.PrinterPorts;
            try
            {
                // With no printer port string configured, the reader is opened with port 0 and
                // baud 0 rather than the comport and Baud arguments.
                if (Global.PrinterPorts == "")
                {
                    br8 = Convert.ToByte(Baud);
                    if (br8 > 2)
                    {
                        br8 = Convert.ToByte(br8 + 2);

                    }
                    fcomPortNum =  Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    port = comport;
                    if (fcomPortNum == 0)
                    {
                        if (ftype == 53 || ftype == 48)
                        {
                            MessageBox.Show("串口通讯错误", "信息提示");
                            Global.g_fm.reader18.CloseByCom();
                            return false;
                        }
                    }
                }
                else
                {
                    Str = Str.Trim();
                    port = comport;
                    fcomPortNum =  Global.g_fm.reader18.OpenByCom(comport, ref Addr, (Byte)Baud);

                    // OpenByCom returning 53 is treated as the port already being open, and the
                    // method returns true after the message.
                    if (fcomPortNum == 53)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }

                    if (fcomPortNum == 0)
                    {
                        if (ftype == 53 || ftype == 48)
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
            // These checks run after the cursor has been reset. Port stays -1 only if neither
            // branch reached its assignment.
            if ((port == -1) & (fcomPortNum == (48)))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if ((port != -1) & (fcomPortNum != (53)) & (fcomPortNum != (48)) & (ftype == 0) & (Str != ""))
            {
                // "COM12:" gives 12. Shorter or non-numeric text leaves comport at 0; the value
                // is not used afterwards.
                int.TryParse(Str.Length > 4 ? Str.Substring(3, Str.Length - 4) : "", out comport);
            }
            return true;
        }

        bool fClose()
        {
            // Each button handler calls this after its command, so the port is held only for one
            // click.
            Global.g_fm.reader18.CloseByCom();
            return true;

        }
        void Inventory(bool IsTID)
        {
            int CardNum = 0;
            int Totallen = 0;
            Byte Ant = 0x01;
            byte[] EPC = new byte[5000];
            int j;
            Byte Qvalue = 0;
            Byte Session = 0;
            Byte TIDFlag = 0;
            // TID mode sets TIDFlag to 1 and Session to 6 for Inventory_G2. EPC mode sends zeros
            // for Qvalue, Session and TIDFlag.
            if (IsTID)
            {
                TIDFlag = 1;
                Session = 6;
            }
            List<string> strArr = new List<string>();
            int fCmdRet = Global.g_fm.reader18.Inventory_G2(ref Ant, Qvalue, Session, TIDFlag, strArr, ref Totallen, ref CardNum);

            // These return codes are all treated as a finished inventory whose tag list can be
            // read. Any other code leaves the form unchanged.
            if ((fCmdRet == 1) | (fCmdRet == 2) | (fCmdRet == 3) | (fCmdRet == 4) | (fCmdRet == 0xFB) | (fCmdRet == 0x30))
            {
                if (CardNum == 0)
                {
                    return;
                }
                else
                {
                    // Every tag is written to the same field, so with several tags in range only
                    // the last one in strArr remains shown. In EPC mode, setting crownTextBox9
                    // also fires crownTextBox9_TextChanged.
                    for (j = 0; j < CardNum; j++)
                    {
                        if (IsTID)
                        {
                            this.gbcl.RfidId = strArr[j];
                            crownTextBox2.Text = this.gbcl.RfidId;
                        }
                        else
                        {
                            this.gbcl.RfidContent = strArr[j];
                            crownTextBox9.Text = this.gbcl.RfidContent;
                        }
                    }
                    strArr.Clear();
                }
            }
        }

        bool WriteEpc(string epc, string pwd)
        {
            epc = RensaRelCommon.HexStringFixWord(epc);
            byte[] data1 = new byte[100];
            // Only a minimum length is checked here. HexStringToByteArray later rejects non-hex
            // characters and odd lengths.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            // The length must be a whole number of 16-bit words, that is, four hex characters per
            // word.
            if (epc.Length % 4 != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            Byte wNum;
            Byte enum1;
            // For "12345678", wNum is 4 (bytes) and enum1 is 2 (words). Only wNum is passed to
            // WriteEPC_G2. An EPC over 510 hex characters makes Convert.ToByte throw
            // OverflowException outside the try block.
            wNum = Convert.ToByte(epc.Length / 2);
            enum1 = Convert.ToByte(epc.Length / 4);
            byte[] data = new byte[wNum];
            try
            {
                data = HexStringToByteArray(epc);
                // The access password is stored in the fPassWord field, where it stays after the
                // call.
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
            // On failure, the reader's error detail is left in ferrorcode, but this method reports
            // only true or false.
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, data, wNum, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            return false;
        }
        bool SetPassword()
        {
            return true;

        }
        bool SetEAS()
        {
            return true;

        }
        bool DestroyTag(string epc, string pwd)
        {
            // Mask address and length are reset to zero before the kill command is sent.
            Maskadr = 0;
            MaskLen = 0;
            // The user is asked to confirm before any input is checked, because cancelling must
            // send nothing to the tag.
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }
            // Unlike WriteEpc, the kill password must be exactly eight hex characters.
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            Byte Enum, wNum;

            // Here wNum is epc.Length / 4, so "12345678" gives wNum 2 and Enum 4. This is the
            // reverse of WriteEpc's naming.
            wNum = Convert.ToByte(epc.Length / 4);
            Enum = Convert.ToByte(epc.Length / 2);
            byte[] data = new byte[wNum];
            try
            {
                data = HexStringToByteArray(epc);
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
            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, data, wNum, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            return false;
        }


        private void crownButton6_Click(object sender, EventArgs e)
        {
            // Open's result is not checked. The write is attempted and the port closed whatever
            // Open returned.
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
       
        /// <summary>
        /// 设置数据源
        /// </summary>
        private void setDatabase(
            int filter,
            int indicat,
            string Prefix,
            string Item,
            string checkNum,
            string serial,
            bool Toggle,
            BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator,
            bool isPlusPlus,
            string hostname,
            BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator,
            string sn_start,
            int snlength,
            int sncount,
            int numberType,
            int addOrDec,
            int a)
        {
            // Zero or negative serial width or row count is rejected before the existing data
            // source is touched.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // 清空原数据源 重新建立
            BarCodePrint.Global.g_fm.contentList.Clear();

            // Only the first data source named "GRAI数据源" is removed, because the loop breaks after
            // one RemoveAt.
            for (int n = 0; n < BarCodePrint.Global.g_fm.datalist.Count; n++)
            {
                if (BarCodePrint.Global.g_fm.datalist[n].dataSourceName == "GRAI数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(n);
                    BarCodePrint.Global.g_fm.contentList.Clear();
                    break;
                }
            }


            BarCode.melteRia.DataSource ds = new BarCode.melteRia.DataSource();
            ds.dataSourceName = "GRAI数据源";
            ds.dataRows = sncount;
            BarCodePrint.Global.g_fm.sp = ",";
            // Each row has five comma-separated columns: hex EPC, binary EPC, Digital Link URI,
            // compressed Digital Link, and GS1 element string.
            ds.dataCols = 5;
            ds.dataConent = new List<string>();

            // 生成起始流水号
            long snnumberTemp = 0;
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression gS1DigitalLinkCompression = new BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression();

            switch (numberType)
            {
                case 0:
                    // If the decimal start cannot be parsed, it quietly becomes 0. For the hex
                    // branch below, crownButton4_Click_1 refuses a start that is not hex.
                    long.TryParse(sn_start, out snnumberTemp);
                    break;
                case 1:
                    // long.Parse throws on text that is not hex. For an empty start it would throw
                    // as well.
                    snnumberTemp = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out snnumberTemp);
                    break;
            }

            for (int n = 0; n < ds.dataRows; n++)
            {
                // Each row's serial is the fixed serial text followed by the counter, padded to
                // snlength. For example, serial "AB", start "0007", width 4, step 1, counting up
                // gives "AB0007" and then "AB0008".
                string tmpsn = serial;
                switch (numberType)
                {
                    case 0:
                        tmpsn += snnumberTemp.ToString().PadLeft(snlength, '0');
                         break;
                    case 1:
                        tmpsn+= Convert.ToString(snnumberTemp, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        tmpsn+= snnumberTemp.ToString().PadLeft(snlength, '0');
                        break;
                }
                // The step a is applied after the current value is formatted, so the first row
                // always uses the start value itself.
                if (addOrDec == 0)
                {
                    snnumberTemp += a;
                }
                else
                {
                    snnumberTemp -= a;
                }
                string dataBlockArray = "";
                // The bits are encoded and then decoded back to a pure identity URI. Field 4 of
                // that URI split on '.' yields company prefix, asset type and serial as the
                // encoder actually stored them.
                BitArray bits = rensaRelBinaryEncoding.GRAI96ToBinary(Prefix, Item, tmpsn, (GRAIFilterValue)filter);
                byte[] binRawData = RensaRelCommon.BitArray2Bytes(bits);
                string decodedPureUri = rensaRelBinaryDecoding.DeCodingGRAI96(binRawData);
                string Digit = decodedPureUri.Split(':')[4].Split('.')[0];
                string decString = decodedPureUri.Split(':')[4].Split('.')[1];
                // The checkNum parameter is overwritten on each row with the Mod 10 digit over
                // prefix plus asset type. This gives the 14-digit GRAI body after the leading "0".
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Digit + decString).ToCharArray()).ToString();
                string serialName = decodedPureUri.Split(':')[4].Split('.')[2];

                string digitalName = "https://id.gs1.org/8003/0" + Digit + decString + checkNum + serialName;
                string bitStr = RensaRelCommon.BitArray2BinaryString(bits);
                dataBlockArray += RensaRelCommon.BitArray2HexString(bits);
                dataBlockArray += BarCodePrint.Global.g_fm.sp + bitStr;
                dataBlockArray += BarCodePrint.Global.g_fm.sp + digitalName;
                dataBlockArray += BarCodePrint.Global.g_fm.sp + gS1DigitalLinkCompression.Compression(digitalName, BarCode.drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, BarCode.drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                dataBlockArray += BarCodePrint.Global.g_fm.sp + "(8003)0" + Prefix + Item + checkNum + "(21)" + tmpsn;
                BarCodePrint.Global.g_fm.contentList.Add(dataBlockArray);
                // contentList was cleared at the start, so index n is the row just added.
                ds.dataConent.Add(BarCodePrint.Global.g_fm.contentList[n]);

            }
            // separator  分割符
            ds.sp = BarCodePrint.Global.g_fm.sp;
            // The new source is added to datalist before loadDataTree, so the refreshed tree lists
            // it.
            BarCodePrint.Global.g_fm.datalist.Add(ds);
            BarCodePrint.Global.g_fm.loadDataTree();
            MessageBox.Show("GRAI数据源已生成完毕，请到可变数据设置对应字段");
        }

        private void clearData()
        {
            // This clears Global.datalist, which is the list crownRadioButton2_CheckedChanged
            // later reads to fill the source combo box.
            BarCodePrint.Global.datalist.Clear();
            BarCodePrint.Global.g_fm.loadDataTree();
        }

        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            // Company prefix plus asset type must be exactly 12 digits, for example "0614141" +
            // "12345". The serial text plus the start number must not exceed 12 characters.
            if (!drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || (crownTextBox7.Text.Length + crownTextBox15.Text.Length) > 12)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Asset Type、Serial 是否符合GS1规范");
                return;
            }

            long hexStart;
            // With crownComboBox12 at index 1, a non-empty start must parse as hex. An empty start
            // passes this check.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Asset Type、Serial 是否符合GS1规范");
                return;
            }
            clearData();
            bool Toggle = false;
            string Prefix = crownTextBox4.Text;
            int indicat = crownComboBox6.SelectedIndex;
            string Item = crownTextBox5.Text;
            string checkNum = "0";
            string serial = crownTextBox7.Text;
            BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator = drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII;
            bool isPlusPlus = false;
            string hostname = "";
            BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator = drivers.RensaRelRFIDrivers.HostNameEncodingIndicator.ASCII7BIT;
            int filter = crownComboBox7.SelectedIndex;
            string sn_start = crownTextBox15.Text;
            // The width comes from the typed start, so "007" keeps three digits on every row.
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int numberType = 0;
            if(crownCheckBox3.Checked)
            {
                numberType = 0;
            }
            // If both boxes are checked, decrementing wins because it is tested last.
            if(crownCheckBox4.Checked)
            {
                numberType = 1;
            }
            int addOrDec=crownComboBox12.SelectedIndex;
            int a = (int)crownNumeric10.Value;
          
            setDatabase(filter, indicat, Prefix, Item, checkNum, serial, Toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, addOrDec,numberType,a);
            // Setting Checked to false and then true forces crownRadioButton2_CheckedChanged to
            // run even when the button was already checked. That handler reloads the source and
            // field lists.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;

            // The first source and first field are selected only when both lists were filled.
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking does nothing here. crownRadioButton1_CheckedChanged does the switching in
            // that direction.
            if (!crownRadioButton2.Checked)
                return;
            // Failing the check closes this form.
            if(!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
                // 重定向WX
                WX wx = new WX();
                wx.ShowDialog();
                Close();
                return;
            }

            // 导入数据源
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Show();
            crownGroupBox1.Show();
            crownGroupBox8.Show();
            // The increment or decrement choice is reset to its first entry each time variable
            // mode is entered.
            crownComboBox12.SelectedIndex = 0;
            if (crownRadioButton2.Checked)
            {
                // This unchecks the fixed-content button. Its handler acts only when checked, so
                // it does not undo this.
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
            for (int n = 0; n < Global.datalist.Count; n++)
            {
                crownComboBox4.Items.Add(Global.datalist[n].dataSourceName);
            }
            // The field list is built from the column count of the first data source only, shown
            // as "字段0", "字段1" and so on.
            for (int n = 0; n < Global.datalist[0].dataCols; n++)
            {
                crownComboBox5.Items.Add("字段" + n.ToString());
            }
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            // gbcl is put into variable mode only once both combo boxes have a selection.
            this.gbcl.IsVar = true;
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (crownRadioButton1.Checked)
            {
                // Clearing crownRadioButton2 runs its handler, which returns at once because the
                // button is now unchecked.
                crownRadioButton2.Checked = false;
                crownTextBox3.ReadOnly = false;
                crownGroupBox1.Show();
                crownTextBox3.Show();
                // Fixed mode hides the data source group and makes the content box editable, so
                // gbcl prints typed text instead of a field.
                crownGroupBox8.Hide();
                this.gbcl.IsVar = false;
            }
        }



        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not from a
            // finalizer. The base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
