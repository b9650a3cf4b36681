/*
 * Drives an RFID reader through the reader18 object on Global.g_fm and builds an SGTIN-198 data
 * source for variable printing. Each reader button opens the serial link with Open, runs one
 * operation (reader information, EPC or TID inventory, EPC write or tag kill) and closes it with
 * fClose; these operations share the fields fComAdr, fCmdRet, fPassWord and ferrorcode. The
 * generate button checks the GTIN parts and serial range. setDatabase then encodes each serial to
 * SGTIN-198 bits, decodes them back to build a GS1 Digital Link URI and its compressed form, and
 * adds a five-field data source to g_fm.datalist. Two radio buttons switch the preview object gbcl
 * between fixed content and data-source fields.
 */
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BarCode.melteRia;
using BarCodePrint;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BraraTra.melteRia;

namespace BarCode
{
    public partial class RfidControlSgtin198 : LostForm
    {
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            // Any change to the EPC box, typed or set by Inventory, is copied trimmed into both
            // attr1 and gbcl. PropertyChange then pushes the attributes to gbcl, and Invalidate
            // makes the preview redraw with the new content.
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
        /// Removes spaces and parses each pair of characters as one base-16 byte, so "12 AB"
        /// becomes { 0x12, 0xAB }. A non-hex pair throws FormatException. An odd length makes the
        /// last Substring throw ArgumentOutOfRangeException, which derives from ArgumentException.
        /// WriteEpc and DestroyTag catch both exceptions and return false.
        /// </summary>
        private byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }
        /// <summary>
        /// Queries the reader at fComAdr and shows its version, address, scan time, power,
        /// frequency range, model and protocol support in the edit boxes.
        /// </summary>
        private bool GetReaderInfomation()//获得读写器信息
        {


            byte Band = 0, ReaderType = 0;
            byte[] VersionInfo = new byte[2];
            byte TrType = 0;
            byte dmaxfre = 0;
            byte dminfre = 0;
            byte powerdBm = 0;
            byte ScanTime = 0;


            // The boxes are blanked first, so they stay empty when the reader answers with a
            // non-zero status.
            Edit_Version.Text = ("");
            Edit_ComAdr.Text = ("");
            Edit_scantime.Text = ("");
            Edit_Type.Text = ("");
            ISO180006B.Checked = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = ("");
            Edit_dminfre.Text = ("");
            Edit_dmaxfre.Text = ("");


            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);//8字节

            if (fCmdRet == 0)
            {


                // Each version byte is shown in decimal and padded to two digits, so { 1, 5 } is
                // shown as "01.05".
                Edit_Version.Text = (Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + "." + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0'));
                // The address is written in base 16, which Convert.ToString gives in lowercase, so
                // 255 is shown as "ff".
                Edit_ComAdr.Text = (Convert.ToString(fComAdr, 16).PadLeft(2, '0'));

                // Scan time is counted in 100 ms units, so a value of 10 is shown as "10*100ms".
                Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');
                // The top two bits of dmaxfre, shifted right by 4, become band bits 2–3, and the
                // top two bits of dminfre, shifted right by 6, become bits 0–1. The low six bits
                // of each byte are a channel index. For example, dmaxfre 0x05 with dminfre 0x44
                // gives band 1.
                Band = Convert.ToByte(((dmaxfre & 0xc0) >> 4) | (dminfre >> 6));
                // Only bands 0–4 are mapped. Any other band leaves fdminfre and fdmaxfre at their
                // earlier values.
                switch (Band)
                {
                    case 0:
                        {
                            fdminfre = 902.6 + (dminfre & 0x3f) * 0.4;
                            fdmaxfre = 902.6 + (dmaxfre & 0x3f) * 0.4;
                        }
                        break;
                    case 1:
                        {
                            // Each band has a base frequency plus channel index times a step. In
                            // band 1, channel 4 gives 920.125 + 4 × 0.25 = 921.125 MHz.
                            fdminfre = 920.125 + (dminfre & 0x3f) * 0.25;
                            fdmaxfre = 920.125 + (dmaxfre & 0x3f) * 0.25;
                        }
                        break;
                    case 2:
                        {
                            fdminfre = 902.75 + (dminfre & 0x3f) * 0.5;
                            fdmaxfre = 902.75 + (dmaxfre & 0x3f) * 0.5;
                        }
                        break;
                    case 3:
                        {
                            fdminfre = 917.1 + (dminfre & 0x3f) * 0.2;
                            fdmaxfre = 917.1 + (dmaxfre & 0x3f) * 0.2;
                        }
                        break;
                    case 4:
                        {
                            fdminfre = 865.1 + (dminfre & 0x3f) * 0.2;
                            fdmaxfre = 865.1 + (dmaxfre & 0x3f) * 0.2;
                        }
                        break;
                }

                Edit_dminfre.Text = (Convert.ToString(fdminfre) + "MHz");
                Edit_dmaxfre.Text = (Convert.ToString(fdmaxfre) + "MHz");


                //添加设备型号判断
                if (ReaderType == 0x03)
                {
                    // Only type 0x09 puts a name in the box. Any other type leaves it blank, since
                    // it was cleared above.
                    Edit_Type.Text = ("");
                }


                if (ReaderType == 0x06)
                {
                    Edit_Type.Text = ("");
                }

                if (ReaderType == 0x09)
                {
                    Edit_Type.Text = ("UHFReader18");

                }


                //协议1对应ISOl8000-6B
                //协议2对应EPCC1G2
                if ((TrType & 0x02) == 0x02)
                {

                    // Bit 1 of TrType checks both protocol boxes together; no separate bit is
                    // tested for each.
                    ISO180006B.Checked = true;
                    EPCC1G2.Checked = true;
                }
                else
                {
                    ISO180006B.Checked = false;
                    EPCC1G2.Checked = false;
                }

            }
            // Returns true whether or not the reader answered.
            return true;
        }
        private bool Open()
        {

            // Of these settings, only the COM port, baud setting and address are used here.
            string sRfidComPort = System.Configuration.ConfigurationManager.AppSettings["RfidComPorts"];
            string sRfidIP = System.Configuration.ConfigurationManager.AppSettings["RfidIP"];
            string sRfidPort = System.Configuration.ConfigurationManager.AppSettings["RfidPort"];
            string sRfidAddr = System.Configuration.ConfigurationManager.AppSettings["RfidAddr"];
            string sRfidCombauds = System.Configuration.ConfigurationManager.AppSettings["RfidComBauds"];
            string sRfidDB = System.Configuration.ConfigurationManager.AppSettings["RfidDb"];
            string sIsRfidAuto = System.Configuration.ConfigurationManager.AppSettings["IsRfidAuto"];
            int comPort = 1;
            int sbkl = 0;
            byte Address = 255;

            try
            {
                // The port number is taken by stripping "COM" and ":", so "COM3:" gives 3. If a
                // parse fails, values parsed before it are kept and the rest keep their defaults:
                // port 1, baud 0 and address 255.
                comPort = Convert.ToInt32(sRfidComPort.Replace("COM", "").Replace(":", ""));
                sbkl = Convert.ToInt32(sRfidCombauds);
                if (sbkl >= 3)//4800(3) 开始，所以小于4800的波特率，直接加2 对应数据库的波特率值
                {
                    // Baud settings of 3 and above are shifted by two, so 3 becomes 5, while 0–2
                    // pass through unchanged.
                    sbkl = sbkl + 2;
                }
                Address = Convert.ToByte(sRfidAddr);
            }
            catch
            {

            }


            if (OpenReader(comPort, sbkl, Address))
            {
                byte ReaderAddr = 0, ReaderType = 0;
                byte[] VersionInfo = new byte[2];
                byte TrType = 0;
                byte dmaxfre = 0;
                byte dminfre = 0;
                byte powerdBm = 0;
                byte ScanTime = 0;
                // Neither the status nor the values from this query are read. Open's result
                // depends only on OpenReader.
                Global.g_fm.reader18.GetReaderInformation(ref ReaderAddr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);//8字节





                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens the reader in one of two ways. When Global.PrinterPorts is empty, it calls
        /// OpenByCom with port 0 and baud 0. Otherwise it uses the given port, address and baud. A
        /// 0x35 status in the second branch reports the port as already open and returns true.
        /// </summary>
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int fCmdRet;
            byte ComIsOpen = 0;

            fCmdRet = 30;//设备已经开启
            int ComPortNum;
            // The wait cursor is reset in the finally block, so it is restored even if opening
            // throws.
            this.Cursor = Cursors.WaitCursor;
            string printers = BarCodePrint.Global.PrinterPorts;
            ComPortNum = -1;
            try
            {
                if (BarCodePrint.Global.PrinterPorts == "")
                {


                    byte comb = Convert.ToByte(Baud);
                    if (comb > 2)
                    {
                        comb = Convert.ToByte(comb + 2);
                    }
                    fCmdRet = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    ComPortNum = comport;
                    if (fCmdRet == 0 && (ComIsOpen == 0x35 || ComIsOpen == 0x30))
                    {

                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {

                    printers = printers.Trim();

                    ComPortNum = comport;
                    fCmdRet = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);


                    if (fCmdRet == 0x35)
                    {

                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }


                    if (fCmdRet == 0)
                    {

                        if (ComIsOpen == 0x35 || ComIsOpen == 0x30)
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
            if (ComPortNum == -1 && (fCmdRet == 0x30))
            {
                MessageBox.Show("串口通讯错误", "信息提示");

            }

            // The final result depends on the port number alone: any port except 3 returns true.
            if (ComPortNum != 3)
            { return true; }
            return false;

        }
        private bool fClose()
        {
            // Every reader button handler calls this after its operation, so the port is released
            // between clicks.
            Global.g_fm.reader18.CloseByCom();
            return true;
        }
        /// <summary>
        /// Runs one Gen2 inventory on antenna 1. With IsTID false, the word pointer and length stay
        /// 0 and the EPCs are read. With IsTID true, the pointer 6 and length 1 are sent.
        /// </summary>
        private void Inventory(bool IsTID)
        {
            int fTagCount = 0;//总标签数

            byte CheckAnt = 0x01;//单天线  测多天线调用多次

            byte[] fComAdr_A = new byte[5000];//天线号数组
            int CardNum = 0;//读卡数量
            byte NewInventory = 0;
            byte uWordPtr = 0;
            byte uLen = 0;

            if (IsTID)
            {
                //EPC+TID
                uWordPtr = 6;//字地址
                uLen = 1;


            }


            List<string> ltEpc = new List<string>();
            // The call fills ltEpc and reports the number of tags in CardNum.
            int fCmdRet = Global.g_fm.reader18.Inventory_G2(ref CheckAnt, NewInventory, uWordPtr, uLen, ltEpc, ref fTagCount, ref CardNum);

            // Results are shown only for the listed status codes. Any other status leaves the text
            // boxes unchanged.
            if ((fCmdRet == 0x01) | (fCmdRet == 0x02) | (fCmdRet == 0x03) | (fCmdRet == 0x04) | (fCmdRet == 0xFB) | (fCmdRet == 0x30))
            {

                if (CardNum == 0) { return; }
                // Every tag found writes to the same box, so with several tags only the last one
                // stays shown. Setting crownTextBox9 also fires its TextChanged handler, which
                // updates the preview.
                for (int i = 0; i < CardNum; i++)
                {

                    if (IsTID)
                    {
                        gbcl.RfidId = ltEpc[i];
                        crownTextBox2.Text = gbcl.RfidId;

                    }
                    else
                    {

                        gbcl.RfidContent = ltEpc[i];
                        crownTextBox9.Text = gbcl.RfidContent;

                    }

                }

                ltEpc.Clear();

            }

        }

        /// <summary>
        /// The EPC first goes through HexStringFixWord. A password shorter than 8 characters is
        /// refused; 8 hex characters give the 4 password bytes.
        /// </summary>
        private bool WriteEpc(string epc, string pwd)
        {
            epc = RensaRelCommon.HexStringFixWord(epc);

            byte[] CardId = new byte[100];
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }



            // The EPC must be whole 16-bit words of 4 hex characters. "12345678" gives CardLen 4
            // bytes and a length of 2 words.
            if (epc.Length % 4 != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }
            byte CardLen = Convert.ToByte(epc.Length / 2);
            byte length = Convert.ToByte(epc.Length / 4);//一个字为16位
            byte[] CardData = new byte[length];
            try
            {
                CardData = HexStringToByteArray(epc);
                fPassWord = HexStringToByteArray(pwd);
            }
            catch (FormatException)
            {
                // Bad hex or an odd length returns false without a message, and the caller then
                // reports a failed write.
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
            // The write uses the shared fComAdr and fPassWord fields, and stores the tag's error
            // code in ferrorcode. A zero status means success.
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, CardData, CardLen, ref ferrorcode);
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
            // The mask address and length are reset to 0 before the kill call.
            Maskadr = 0;
            MaskLen = 0;
            // The user must confirm before anything is sent. Cancel returns false, and the caller
            // then shows its failure message.
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }

            // The kill password must be exactly 8 hex characters, which give 4 bytes.
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }

            // The EPC length is passed to KillTag_G2 in words: 24 hex characters give 6 words, or
            // 12 bytes.
            byte nEPClen = Convert.ToByte(epc.Length / 4);
            byte nEPCbitlen = Convert.ToByte(epc.Length / 2);
            byte[] nEPC = new byte[nEPClen];
            try
            {
                nEPC = HexStringToByteArray(epc);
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
            fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, nEPC, nEPClen, fPassWord, Maskadr, MaskLen, ref ferrorcode);


            if (fCmdRet == 0)
            {
                return true;
            }
            return false;
        }

        private void crownButton6_Click(object sender, EventArgs e)//写EPC
        {
            // The finally block makes fClose run even if WriteEpc throws. The EPC comes from
            // crownTextBox9 and the access password from crownTextBox6.
            Open();
            try
            {
                if (WriteEpc(crownTextBox9.Text, crownTextBox6.Text))
                {
                    MessageBox.Show("写EPC成功");
                }
                else
                {
                    MessageBox.Show("写EPC失败");
                }
            }
            finally
            {
                fClose();
            }
        }

        private void crownButton12_Click(object sender, EventArgs e)//读写器信息
        {
            Open();
            GetReaderInfomation();
            fClose();
        }

        private void crownButton7_Click(object sender, EventArgs e)//读EPC
        {
            Open();

            // An EPC read fills crownTextBox9 and gbcl.RfidContent.
            Inventory(false);
            fClose();
        }

        private void crownButton11_Click(object sender, EventArgs e)
        {
            Open();
            // A TID read fills crownTextBox2 and gbcl.RfidId.
            Inventory(true);
            fClose();
        }

        private void crownButton8_Click(object sender, EventArgs e)//销毁卡
        {
            Open();
            // The EPC comes from crownTextBox9 and the kill password from crownTextBox1.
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
        /// Builds the SGTIN data source with one row per serial. The checkNum, Toggle,
        /// encodingIndicator, isPlusPlus, hostname and hostNameEncodingIndicator arguments do not
        /// affect the rows; checkNum is recomputed for each row.
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, EncodingIndicator encodingIndicator, bool isPlusPlus, String hostname, HostNameEncodingIndicator hostNameEncodingIndicator, String sn_start, int snlength, int sncount, int numberType, int addOrDec, int step)
        {
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // contentList is cleared so that contentList[i] in the loop is always the row just
            // added.
            BarCodePrint.Global.g_fm.contentList.Clear();

            // Only the first existing source with this name is removed, so regenerating replaces
            // it instead of adding a duplicate.
            for (int i = 0; i < BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                if (BarCodePrint.Global.g_fm.datalist[i].dataSourceName == "SGTIN数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    BarCodePrint.Global.g_fm.contentList.Clear();
                    break;
                }
            }

            BarCode.melteRia.DataSource ds = new BarCode.melteRia.DataSource();
            ds.dataSourceName = "SGTIN数据源";
            ds.dataRows = sncount;
            // The comma separator is set globally and later copied to ds.sp. Each row joins five
            // fields with it, matching dataCols: hex, binary, URI, compressed URI and element
            // string.
            BarCodePrint.Global.g_fm.sp = ",";
            ds.dataCols = 5;
            ds.dataConent = new List<string>();


            long serInt = 0;
            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            var cp98 = new RensaRelGS1DigitalLinkCompression();
            switch (numberType)
            {
                case 0: //十进制
                    // A decimal start that fails to parse counts from 0. A bad hex start is
                    // rejected before any data is cleared.
                    Int64.TryParse(sn_start, out serInt);
                    // numberType 0 parses the start as decimal, 1 as hex, and anything else as
                    // decimal.
                    break;
                case 1://十六进制
                    serInt = Int64.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);

                    break;
                default:
                    Int64.TryParse(sn_start, out serInt);
                    break;
            }
            for (int i = 0; i < ds.dataRows; i++)
            {
                string snStr = serial;
                switch (numberType)
                {
                    case 0: //十进制
                        // Each serial is the serial prefix plus the counter padded to snlength.
                        // For prefix "AB", start "0099", length 4 and step 1, the rows get
                        // "AB0099", "AB0100" and so on. In hex, "00FF" is followed by "AB0100".
                        // Padding never shortens the text, so a counter that outgrows the width
                        // adds digits.
                        snStr = snStr + serInt.ToString().PadLeft(snlength, '0');
                        break;
                    case 1://十六进制
                        snStr = snStr + Convert.ToString(serInt, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        snStr = snStr + serInt.ToString().PadLeft(snlength, '0');
                        break;
                }

                // addOrDec 0 counts up by step. Any other value counts down by step.
                if (addOrDec == 0)
                {
                    serInt += step;
                }
                else
                {
                    serInt -= step;
                }
                string row = "";
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix + Item).ToCharArray()).ToString();

                System.Collections.BitArray bit;
                string urlStr = "";
                string binStr = "";

                // The serial is encoded to SGTIN-198 bits and then decoded again. The GTIN and
                // serial for the URI are taken from the decoded text, not from the inputs.
                bit = rensaRelBinaryEncoding.SGTIN198ToBinary(Prefix, Item, indicat.ToString(), snStr, (SGTINFilterValue)filter);
                byte[] binary_bytes = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bit);
                string decBarCode = rensaRelBinaryDecoding.DeCodingSGTIN198(binary_bytes);

                // The decoded text is split on ':', and its fifth part must hold three
                // dot-separated parts. For "0614141.812345.6789", itemCode is "0614141", cat1 is
                // "8", codeP1 becomes "12345" and the serial is "6789".
                var itemCode = decBarCode.Split(':')[4].Split('.')[0];
                var codeP1 = decBarCode.Split(':')[4].Split('.')[1];
                var cat1 = codeP1.Substring(0, 1);
                if (codeP1.Length > 1)
                {
                    codeP1 = codeP1.Substring(1, codeP1.Length - 1);
                }
                else
                {
                    codeP1 = "";
                }
                // The indicator, company prefix and item reference make 13 digits, because the
                // caller requires 12 digits for prefix plus item. The Mod10 digit computed here
                // becomes the 14th GTIN digit.
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((cat1 + itemCode + codeP1).ToCharArray()).ToString();
                var serialNum = decBarCode.Split(':')[4].Split('.')[2];
                // The URI carries the 14-digit GTIN after /01/ and the decoded serial after /21/.
                urlStr = "https://id.gs1.org/01/" + cat1 + itemCode + codeP1 + checkNum + "/21/" + serialNum;
                binStr = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bit);
                row = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bit);
                row = row + Global.g_fm.sp + binStr;
                row = row + Global.g_fm.sp + urlStr;
                // The URI is fully compressed with 7-bit ASCII encoding.
                row = row + Global.g_fm.sp + cp98.Compression(urlStr,
                                                                BarCode.drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII,
                                                                BarCode.drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                // The element string is built from the inputs (indicator, prefix, item and serial
                // string) but uses the check digit computed from the decoded value.
                row = row + Global.g_fm.sp + "(01)" + indicat.ToString() + Prefix + Item + checkNum + "(21)" + snStr;
                BarCodePrint.Global.g_fm.contentList.Add(row);

                ds.dataConent.Add(BarCodePrint.Global.g_fm.contentList[i]);
            }

            ds.sp = BarCodePrint.Global.g_fm.sp;
            BarCodePrint.Global.g_fm.datalist.Add(ds);
            // Reloading the tree makes the new source visible in the data panel.
            BarCodePrint.Global.g_fm.loadDataTree();

            MessageBox.Show("SGTIN数据源已生成完毕，请到可变数据设置对应字段");
        }

        private void clearData()
        {

            // Clears Global.datalist and redraws the data tree. The generate button calls this
            // before building the new source.
            BarCodePrint.Global.datalist.Clear();
            BarCodePrint.Global.g_fm.loadDataTree();
        }

        private void crownButton4_Click_1(object sender, EventArgs e)
        {

            // Prefix and item must be 12 digits in total, such as "0614141" with "12345". Serial
            // prefix and start number together must be at most 20 characters.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length != 12 || crownTextBox7.Text.Length + crownTextBox15.Text.Length > 20)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、产代码、序列号是否符合GS1规范");
                return;
            }
            long hexStart;
            // In hex mode the start must parse as hex. This is checked before clearData, so bad
            // input leaves the existing data in place.
            if (crownComboBox12.SelectedIndex == 1 && !Int64.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、产代码、序列号是否符合GS1规范");
                return;
            }
            clearData();

            bool Toggle = false;
            string Prefix = crownTextBox4.Text;
            int indicat = crownComboBox6.SelectedIndex;

            string Item = crownTextBox5.Text;

            string checkNum = "0";
            string serial = crownTextBox7.Text;
            var encodingIndicator = BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII;
            var isPlusPlus = false;
            var hostname = "";
            var hostNameEncodingIndicator = BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator.ASCII7BIT;

            int filter = crownComboBox7.SelectedIndex;

            String sn_start = crownTextBox15.Text;
            // The padding width is the length of the typed start number, so "0001" keeps four
            // digits.
            int snlength = crownTextBox15.Text.Length;

            int sncount = (int)crownNumeric2.Value;


            int addOrDec = 0;
            if (crownCheckBox3.Checked == true)
            {
                addOrDec = 0;
            }
            if (crownCheckBox4.Checked == true)
            {
                // If both boxes are checked, counting down wins, because this check runs last.
                addOrDec = 1;
            }
            int numberType = crownComboBox12.SelectedIndex;
            int step = (int)crownNumeric10.Value;

            setDatabase(filter, indicat, Prefix, Item, checkNum, serial, Toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, numberType, addOrDec, step);

            //数据源赋值
            crownRadioButton2.Checked = false;
            // Turning the button off and then on makes its CheckedChanged handler run even if it
            // was already checked. The handler reloads the combo boxes with the new source and
            // resets the number type to decimal.
            crownRadioButton2.Checked = true;

            // When both lists have entries, the first data source and first field are selected.
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }

        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Fixed-content mode makes crownTextBox3 editable, hides the variable-data group and
            // sets gbcl.IsVar to false. It does nothing when the button is being unchecked.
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

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;


            //定义序列号的号段信息来自在数据源的路径



            if (Account.CheckUserToken(100) != true)
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
                WX wX = new WX();
                wX.ShowDialog();
                this.Close();
                return;
            }


            crownTextBox3.ReadOnly = true;
            crownTextBox3.Show();
            crownGroupBox1.Show();
            crownGroupBox8.Show();
            // The number type resets to decimal each time this mode is entered.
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

            // The data-source names go into crownComboBox4. crownComboBox5 gets one entry per
            // column of the first data source, numbered from 0.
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

            for (int i = 0; i < BarCodePrint.Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }

            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;

            // gbcl.IsVar is set to true only when both lists have entries. The early returns leave
            // it unchanged.
            gbcl.IsVar = true;


        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts; it is disposed only when called with
            // disposing true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
