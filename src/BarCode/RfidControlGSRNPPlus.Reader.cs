/*
 * Drives a serial-connected UHF RFID reader and builds tag data rows for a label preview. Each
 * reader button runs Open, then one operation (reader info, inventory, EPC write or tag kill),
 * then fClose, so no connection stays open between clicks. The operations share the reader object
 * Global.g_fm.reader18 and the form fields fCmdRet, fComAdr and fPassWord. Generation runs from
 * crownButton4_Click_1 into setDatabase, which puts one data source into the shared
 * Global.g_fm.datalist. The click then re-checks crownRadioButton2 so the source and field combo
 * boxes are filled again from that list.
 */
using BarCode;
using BarCode.drivers;
using BarCodePrint;
using BraraTra.melteRia;
using System;
using System.Configuration;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZintNet;
using BarCode.drivers;
using System.Web.UI;
using Newtonsoft.Json;
using System.Net.Http;
using Microsoft.SqlServer.Server;
using BarCode.drivers.RensaRelRFIDrivers;
using System.Windows.Forms.VisualStyles;
using Org.BouncyCastle.Asn1.Ocsp;
using ReaLTaiizor.Controls;
using RensaRelRFIDrivers = BarCode.drivers.RensaRelRFIDrivers;
using RensaRelGS1DigitalLinkHeader = BarCode.drivers.RensaRelGS1DigitalLinkHeader;
using RensaRelG1DigitalLinkDrivers = BarCode.drivers.RensaRelG1DigitalLinkDrivers;
namespace BarCode
{
    public partial class  RfidControlGSRNPPlus : ReaLTaiizor.Forms.LostForm
    {

        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            
            
            // Both the attribute object and the preview control get the same trimmed text.
            // PropertyChange then applies the attributes, and Invalidate repaints the preview.
            // Inventory also writes to this box, so tags read from the reader reach the preview
            // through this handler.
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
     
       
        private void crownButton12_Click(object sender, EventArgs e)
        {
            // Each click opens a connection, reads, and closes again. The open step also queries
            // the reader once, which sets up the reader object before the info is read for
            // display.
            Open();
            GetReaderInfomation();
            fClose();
        
        
        }
        private byte[] HexStringToByteArray(string s)
        {
            // Spaces are removed first, and each remaining pair of characters becomes one byte.
            // For example, "12 34" gives {0x12, 0x34}. A non-hex pair throws FormatException. With
            // an odd length, the last Substring runs past the end and throws
            // ArgumentOutOfRangeException, which the callers catch as ArgumentException.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }
        private bool GetReaderInfomation()
        {
            byte trmType = 0;  byte[] ReaderVersionInfo = new Byte[2];
            byte tmptype = 0, tmpScantime = 0, tmpPower = 0;
            byte tmpdmaxfre = 0, tmpdminfre = 0, tmpFre = 0;
            {
                // Every field is blanked before the query. If the command fails, the form then
                // shows nothing rather than values from an earlier reader.
                Edit_Version.Text = "";
                Edit_ComAdr.Text = "";
                Edit_scantime.Text = "";
                Edit_Type.Text = "";
                ISO180006B.Checked = false;
                EPCC1G2.Checked = false;
                
                Edit_powerdBm.Text = "";

                Edit_dminfre.Text = "";
                Edit_dmaxfre.Text = "";
            }
            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, ReaderVersionInfo, ref tmptype, ref trmType, ref tmpdmaxfre,
                                                          ref tmpdminfre, ref tmpPower, ref tmpScantime);

            if (fCmdRet == 0x00)
            {
                // The two version bytes are shown in decimal, each padded to two digits, so {1, 5}
                // shows as "01.05". The address is shown in hex, and the scan time as a count of
                // 100 ms units, so 10 shows as "10*100ms".
                this.Edit_Version.Text = Convert.ToString(ReaderVersionInfo[0], 10).PadLeft(2, '0') + "." + Convert.ToString(ReaderVersionInfo[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
                Edit_scantime.Text = Convert.ToString(tmpScantime, 10).PadLeft(2, '0') + "*100ms";
             
                Edit_powerdBm.Text = Convert.ToString(tmpPower, 10).PadLeft(2, '0');
                // The top two bits of each frequency byte select the band, and the low six bits
                // hold the channel index. Bits 7-6 of the max byte become bits 3-2 of tmpFre, and
                // bits 7-6 of the min byte become bits 1-0. For example, max 0x3E and min 0x00
                // give band 0, min 902.6 MHz and max 902.6 + 62 * 0.4 = 927.4 MHz.
                tmpFre = Convert.ToByte(((tmpdmaxfre & 0xC0) >> 4) | (tmpdminfre >> 6));

                // A band value above 4 matches no case. fdminfre and fdmaxfre then keep whatever
                // they held before, and those values are displayed.
                switch (tmpFre)
                {
                    case 0x00:
                        fdminfre = 902.6 + (tmpdminfre & 0x3F) * 0.4;
                        fdmaxfre = 902.6 + (tmpdmaxfre & 0x3F) * 0.4;
                        break;
                    case 0x01:
                        fdminfre = 920.125 + (tmpdminfre & 0x3F) * 0.25;
                        fdmaxfre = 920.125 + (tmpdmaxfre & 0x3F) * 0.25;
                        break;
                    case 0x02:
                        fdminfre = 902.75 + (tmpdminfre & 0x3F) * 0.5;
                        fdmaxfre = 902.75 + (tmpdmaxfre & 0x3F) * 0.5;
                        break;
                    case 0x03:
                        fdminfre = 917.1 + (tmpdminfre & 0x3F) * 0.2;
                        fdmaxfre = 917.1 + (tmpdmaxfre & 0x3F) * 0.2;
                        break;
                    case 0x04:
                        fdminfre = 865.1 + (tmpdminfre & 0x3F) * 0.2;
                        fdmaxfre = 865.1 + (tmpdmaxfre & 0x3F) * 0.2;
                        break;
                }
                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";
                if (tmptype == 0x03)
                {


                    Edit_Type.Text = "";
                }

                if (tmptype == 0x06)
                {
                  
                    Edit_Type.Text = "";
                }

                if (tmptype == 0x09)
                {
                   
                    Edit_Type.Text = "UHFReader18";
                }

                // Bit 0x02 of the protocol byte sets both protocol check boxes together.
                if ((trmType & 0x02) == 0x02)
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

            // The method returns true even when fCmdRet is nonzero. Failure shows only as the
            // blank fields.
            return true;
        }
        private bool Open()
        {
            // All connection settings come from the application configuration.
            string comport1 = ConfigurationManager.AppSettings["RfidComPorts"];
            string IP = ConfigurationManager.AppSettings["RfidIP"];
            string port1 = ConfigurationManager.AppSettings["RfidPort"];
            string addr = ConfigurationManager.AppSettings["RfidAddr"];
            string combauds = ConfigurationManager.AppSettings["RfidComBauds"];
            string DB = ConfigurationManager.AppSettings["RfidDb"];
            string IsAutoCloseForm = ConfigurationManager.AppSettings["IsRfidAuto"];
            int comport = 1;
            int baud = 0;
            Byte Addr = 255;
            try
            {
                // A value like "COM3:" becomes 3. Any parse failure is swallowed by the empty
                // catch, which keeps the defaults: port 1, baud 0, address 255.
                comport = Convert.ToInt32(comport1.Replace("COM", "").Replace(":", ""));
                baud = Convert.ToInt32(combauds);
                // The baud code is shifted by two from 3 upward, so a configured 3 becomes 5,
                // while 0 to 2 pass through unchanged.
                if (baud >= 3)
                { 
                    baud += 2;
                }
                Addr = Convert.ToByte(addr);
            }
            catch { }
            if (OpenReader(comport, baud, Addr))
            {
                byte tmpComAdr = 0;  byte[] ReaderVersionInfo = new Byte[2];
                byte tmptype = 0, trmType = 0, tmpdmaxfre = 0;
                byte tmpdminfre = 0, tmpPower = 0, tmpScantime = 0;
                // Reader information is read once after opening. The results go into locals and
                // are not displayed.
                Global.g_fm.reader18.GetReaderInformation(ref tmpComAdr, ReaderVersionInfo, ref tmptype, ref trmType, ref tmpdmaxfre,
                                                      ref tmpdminfre, ref tmpPower, ref tmpScantime);
                return true;
            }
            return false;
        }
        private bool OpenReader(int comport, int Baud, Byte Addr)
        {
            int fCmdRet = 30;
            byte tmpRet = 0;
            byte tmpStr;
            int frmcomportindex = -1;
            // The wait cursor is set here, and the finally block always restores it, even on an
            // early return or an exception.
            this.Cursor = Cursors.WaitCursor;
            string tmp = Global.PrinterPorts;
            try
            {
                // With no printer port text in Global.PrinterPorts, the reader is opened with port
                // 0 and baud 0. Otherwise the port and baud from the configuration are passed.
                if (Global.PrinterPorts == "")
                {
                    tmpStr = Convert.ToByte(Baud);
                    if (tmpStr > 2)
                    {
                        tmpStr = Convert.ToByte(tmpStr + 2);
                    }
                    fCmdRet = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    frmcomportindex = comport;
                    {
                        if ((fCmdRet == 0x00) && ((tmpRet == 0x35) | (tmpRet == 0x30)))
                        {
                            MessageBox.Show("串口通讯错误", "信息提示");
                            Global.g_fm.reader18.CloseByCom();
                            return false;
                        }
                    }
                }
                else
                {
                    tmp = tmp.Trim();
                    frmcomportindex = comport;
                    fCmdRet = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    {
                        
                        // A return code of 0x35 is shown as "port already open" and counts as
                        // success, so the caller goes on to use the reader.
                        if (fCmdRet == 0x35)
                        {
                            MessageBox.Show("串口已打开", "信息提示");
                            return true;
                        }
                        if (fCmdRet == 0x00)
                        {
                            if ((tmpRet == 0x35) || (tmpRet == 0x30))
                            {
                                MessageBox.Show("串口通讯错误", "信息提示");
                                Global.g_fm.reader18.CloseByCom();
                                return false;
                            }

                        }
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;

            }
            // This check runs after the cursor is restored. It can only fire when no port index
            // was set before an exception, because both branches assign frmcomportindex before
            // opening.
            if ((frmcomportindex == -1) & (fCmdRet == 0x30))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if ((frmcomportindex != -1) & (fCmdRet != 0x35) & (fCmdRet != 0x30) & (tmpRet == 0) & (tmp != ""))
            {
                // The port number is taken from between a three-character prefix and one trailing
                // character. For example, "COM12:" gives Substring(3, 2) = "12". The result is
                // stored in the comport parameter.
                int.TryParse(tmp.Length > 4 ? tmp.Substring(3, tmp.Length - 4) : "", out comport);

            }
            return true;

        }
        private bool fClose()
        {
            Global.g_fm.reader18.CloseByCom();
            return true;
        }
        private void Inventory(bool IsTID)
        {
            int TagNum = 0, TotalLen = 0;
            byte AdrTID = 1;
           
            byte[] EPC = new byte[5000];
            int i;
            Byte btand = 0;
            Byte btL = 0;
            Byte btTIDFlag = 0;
            // TID mode sets the TID flag and a length of 6 for the inventory command. EPC mode
            // leaves both at zero.
            if (IsTID)
            {
                
                btTIDFlag = 1;
                btL = 6;
            }
            List<string> LstTag = new List<string>();
            int fCmdRet = Global.g_fm.reader18.Inventory_G2(ref AdrTID, btand, btL, btTIDFlag, LstTag,
                                           ref TotalLen, ref TagNum);
            // These return codes are handled as inventory results that carry a tag list. Any other
            // code leaves the text boxes unchanged.
            if ((fCmdRet == 1) | (fCmdRet == 2) | (fCmdRet == 3) | (fCmdRet == 4) | (fCmdRet == 0xFB) | (fCmdRet == 0x30))
            {
                if (TagNum == 0)
                {
                    return;
                }
                else
                    for (i = 0; i < TagNum; i++)
                    {
                        if (IsTID)
                        {
                            gbcl.RfidId = LstTag[i];
                            crownTextBox2.Text = gbcl.RfidId;
                        }
                        else
                        {
                            gbcl.RfidContent = LstTag[i];
                            crownTextBox9.Text = gbcl.RfidContent;
                        }
                    }
                LstTag.Clear();
            }

        }
        private bool WriteEpc(string epc, string pwd)
        {
            // The EPC is normalised by HexStringFixWord before the length checks run on it.
            epc = RensaRelCommon.HexStringFixWord(epc);
            byte[] epc1 = new byte[100];
            // Only passwords shorter than 8 characters are rejected here. A longer one passes, and
            // HexStringToByteArray turns it into one byte per hex pair.
            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            // The EPC must be whole 16-bit words, meaning a multiple of 4 hex characters. For
            // example, "12345678" passes, with Writelen 4 bytes and ENum 2 words.
            if (epc.Length % 4 != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
                return false;
            }


            byte Writelen = Convert.ToByte(epc.Length / 2);
            byte ENum = Convert.ToByte(epc.Length / 4);
            byte[] WriteEpc = new byte[Writelen];
            try
            {
                // This replaces the array allocated above. Parse errors from bad hex or an odd
                // length return false without sending anything to the reader.
                WriteEpc = HexStringToByteArray(epc);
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
            // Writelen, the byte count, is what goes to the reader. ENum, the word count, is
            // computed but not passed.
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, WriteEpc, Writelen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                return true;
            }
            else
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
            // The mask fields are zeroed so the kill command is sent with no mask.
            Maskadr = 0;
            MaskLen = 0;

            {


                // The user must confirm before any validation or reader command runs. Cancel
                // returns false, and the caller then shows its failure message.
                if (MessageBox.Show(this , "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return false;
                }
                // Unlike WriteEpc, the kill password must be exactly 8 hex characters, which is
                // four bytes.
                if (pwd.Length != 8)
                {
                    MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                    return false;
                }
                // Unlike WriteEpc, this path does not check that the EPC is a whole number of
                // words. ENum is length / 4, so "12345678" gives 2, and that word count is what
                // goes to KillTag_G2.
                byte Writelen = Convert.ToByte(epc.Length / 2);
                byte ENum = Convert.ToByte(epc.Length / 4);
                byte[] WriteEpc = new byte[ENum];
                try
                {
                    WriteEpc = HexStringToByteArray(epc);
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
                fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, WriteEpc, ENum, fPassWord, Maskadr, MaskLen, ref ferrorcode);
                if (fCmdRet == 0)
                {
                    return true;
                }
                else
                    return false;
            }


        }

      
        private void crownButton6_Click(object sender, EventArgs e)
        {
            Open();
            // The EPC comes from the same box that inventory fills and the preview shows. The
            // access password comes from crownTextBox6.
            if (WriteEpc(crownTextBox9.Text, crownTextBox6.Text))
            {
                MessageBox.Show("写EPC成功");
            }
            else MessageBox.Show("写EPC失败");
            fClose();
        }

        /// <summary>
        /// EPC inventory: the result goes to crownTextBox9 and on into the preview.
        /// </summary>
        private void crownButton7_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(false);
            fClose();
        }

        /// <summary>
        /// TID inventory: the result goes to crownTextBox2 and gbcl.RfidId.
        /// </summary>
        private void crownButton11_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(true);
            fClose();
        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
            Open();
            // The kill password is read from crownTextBox1, which is separate from the write
            // password box.
            if (DestroyTag(crownTextBox9.Text, crownTextBox1.Text))
            {
                MessageBox.Show("标签已销毁");
            }
            else MessageBox.Show("销毁失败");
            fClose();
        }

        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box enables the host name text and its encoding combo, which
            // setDatabase uses when isPlusPlus is set. crownComboBox1 is switched between index 48
            // and index 32.
            if (crownCheckBox2.Checked)
            {
                crownTextBox12.ReadOnly = false;
                crownComboBox10.Enabled = true;
                crownComboBox1.SelectedIndex = 48;

            }
            else
            {
                crownTextBox12.ReadOnly = true;
                crownComboBox10.Enabled = false;
                crownComboBox1.SelectedIndex = 32;
            }
        }

        #region 加载标签载体
        private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum,
              string serial, bool Toggle, RensaRelRFIDrivers.EncodingIndicator encodingIndicator,
              bool isPlusPlus, string hostname, RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator,
              string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
        {
            // A zero or negative pad width or count stops the method before anything in the shared
            // lists changes.
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            // Any earlier source with this name is removed, so regenerating replaces it rather
            // than adding a duplicate. The loop stops at the first match.
            Global.g_fm.contentList.Clear();
            for (int i = 0; i < Global.g_fm.datalist.Count; i++)
            {
                if (Global.g_fm.datalist[i].dataSourceName == "GSRNP数据源")
                {
                    Global.g_fm.datalist.RemoveAt(i);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }
            BarCode.melteRia.DataSource ds = new BarCode.melteRia.DataSource();
            ds.dataSourceName = "GSRNP数据源";
            ds.dataRows = sncount;
            // Global.g_fm.sp is the separator that joins the five columns of each row. It is also
            // stored on the data source further down.
            Global.g_fm.sp = ",";
            ds.dataCols = 5;
            ds.dataConent = new List<string>();
            long sn = 0;
            {
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression gs1Compress = new RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression();
                // numberType selects how the start serial is parsed: 1 means hex, and any other
                // value means decimal.
                switch (numberType)
                {
                    case 0:
                        long.TryParse(sn_start, out sn);
                        break;
                    case 1:
                        // crownButton4_Click_1 refuses a hex start that is not hex. Decimal uses
                        // TryParse, which leaves sn at 0 on bad input. For example, hex "00FF"
                        // starts at 255.
                        sn = long.Parse(sn_start, NumberStyles.HexNumber);
                        break;
                    default:
                        long.TryParse(sn_start, out sn);
                        break;
                }
                // One row is made per requested count. The serial is formatted before it is
                // stepped, so the first row uses the start value.
                for (int i = 0; i < ds.dataRows; i++)
                {
                    string tmp_item = Item;
                    switch (numberType)
                    {
                        case 0:
                            // PadLeft only widens and never cuts. With Item "123", sn 7 and
                            // snlength 4, the item is "1230007". An sn wider than snlength makes a
                            // longer item.
                            tmp_item = tmp_item + sn.ToString().PadLeft(snlength, '0');
                            break;
                        case 1:
                            // Hex serials are upper case and zero-padded. For example, sn 255 with
                            // snlength 4 gives "00FF".
                            tmp_item = tmp_item + Convert.ToString(sn, 16).ToUpper().PadLeft(snlength, '0');
                            break;
                        default:

                            tmp_item = tmp_item + sn.ToString().PadLeft(snlength, '0');
                            break;
                    }


                    // addOrDec 0 adds the step a after each row, and any other value subtracts it.
                    // For example, a start of 10 with step 2 gives 10, 12, 14 when adding.
                    if (addOrDec == 0)                           
                    {
                        sn += a;
                    }
                    else                                          
                    {
                        sn -= a;
                    }


                    string res_str = "";
                    // The check digit is recomputed for every row over the prefix plus item with
                    // serial. This overwrites the checkNum parameter, so the value passed in is
                    // not used.
                    checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix + tmp_item).ToCharArray()).ToString();
                    BitArray bitArray;
                    string dlink = "", des_str = "";
                    byte[] bCodeBytes;
                    // The plain and the plus-plus paths both encode to bits and convert to bytes.
                    // The bytes are then decoded again to get the GS1 Digital Link text for the
                    // row. Only the plus-plus path also encodes the host name and its encoding
                    // indicator.
                    if (!isPlusPlus)
                    {
                        bitArray = rensaRelBinaryEncoding.GSRNPPlusToBinary(Toggle, Prefix, tmp_item, checkNum, tmp_item, (RensaRelRFIDrivers.GSRNFilterValue)filter);
                        bCodeBytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        dlink = rensaRelBinaryDecoding.DeCodingGSRNPPlusStruct(bCodeBytes).Gs1DigitalLink;
                    }
                    else
                    {
                        bitArray = rensaRelBinaryEncoding.GSRNPPlusPlusToBinary(Toggle, Prefix, tmp_item, checkNum, tmp_item, (RensaRelRFIDrivers.GSRNFilterValue)filter, hostname, hostNameEncodingIndicator);
                        bCodeBytes = RensaRelCommon.BitArray2Bytes(bitArray);
                        dlink = rensaRelBinaryDecoding.DeCodingGSRNPPlusPlusStruct(bCodeBytes).Gs1DigitalLink;
                    }
                    // The row columns, in order, are the hex of the bits, the binary string, the
                    // digital link, the fully compressed link, and the element string with
                    // "(8017)".
                    des_str = RensaRelCommon.BitArray2BinaryString(bitArray);
                    res_str = RensaRelCommon.BitArray2HexString(bitArray);
                    res_str = res_str + Global.g_fm.sp + des_str;
                    res_str = res_str + Global.g_fm.sp + dlink;
                    res_str = res_str + Global.g_fm.sp + gs1Compress.Compression(dlink, RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                    res_str = res_str + Global.g_fm.sp + "(8017)" + Prefix + tmp_item + checkNum;
                    Global.g_fm.contentList.Add(res_str);
                    // Indexing contentList by i works because the list was cleared at the start.
                    // Row i is then always the i-th item added in this loop.
                    ds.dataConent.Add(Global.g_fm.contentList[i]);
                }

            }
            ds.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(ds);
          
            // The data tree is refreshed after the new source is added, so the tree shows the new
            // source.
            Global.g_fm.loadDataTree();
            MessageBox.Show("GSRNP数据源已生成完毕，请到可变数据设置对应字段");
        }
        #endregion
        private void clearData()
        {
            // Existing data sources are cleared before generating, through the BarCodePrint
            // namespace's Global. The tree is then reloaded.
            BarCodePrint.Global.datalist.Clear();
            BarCodePrint.Global.g_fm.loadDataTree();
        }
        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            // The prefix, the item reference and the start serial must together be exactly 17
            // digits. For example, 7 + 5 + 5 characters passes, while any letter or any other
            // total length is refused.
            if (!RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox15.Text) || (crownTextBox4.Text + crownTextBox5.Text + crownTextBox15.Text).Length != 17)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Service Reference是否符合GS1规范");
                return;
            }
            long hexStart;
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Service Reference是否符合GS1规范");
                return;
            }
            clearData();
            bool isEncoding = false;
            if (crownComboBox11.SelectedIndex == 0)
            {
                isEncoding = false;
            }
            else
            {
                isEncoding = true;
            }
            string Prefix = crownTextBox4.Text;
            // The index of crownComboBox6 goes to setDatabase's indicat parameter. The pad width
            // comes from snlength1, the length of the start text, so a start of "00010" keeps its
            // five digits.
            int snlength = crownComboBox6.SelectedIndex;
            string encodingstr = crownTextBox5.Text;
            string serial = crownTextBox11.Text;
            string checkNum = crownTextBox7.Text;
            RensaRelRFIDrivers.EncodingIndicator encodingIndicator = RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII;
            bool isPlusPlus = false;
            if (crownCheckBox2.Checked)
            {
                isPlusPlus = true;
            }
            string hostname = crownTextBox12.Text;
            RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator = (RensaRelRFIDrivers.HostNameEncodingIndicator)crownComboBox10.SelectedIndex;
            int filter = crownComboBox7.SelectedIndex;

            string sn_start = crownTextBox15.Text;
            int snlength1 = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            // If both boxes are checked, decrementing wins; if neither is, the counter counts up.
            int numberType = 0;
            if (crownCheckBox3.Checked)
            {
                numberType = 0;
            }
            if (crownCheckBox4.Checked)
            {
                numberType = 1;
            }
            int serialFunc = crownComboBox12.SelectedIndex;
            int serialOer = (int)crownNumeric10.Value;

            // The local numberType, set from the check boxes, goes to addOrDec. The serial format
            // comes from crownComboBox12's index, and the step comes from crownNumeric10. serial
            // and checkNum go into the swapped parameter slots.
            setDatabase(filter, snlength, Prefix, encodingstr, serial, checkNum, isEncoding, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_start, snlength1, sncount, serialFunc, numberType, serialOer);
            // The radio button is unchecked and then checked so its CheckedChanged handler always
            // runs. That refills the source and field combos even when the button was already
            // checked.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            // The first source and first field are selected when the refill produced any items.
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }


        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {            
            // The handler also fires when the button is unchecked, for example when
            // crownRadioButton1 is chosen. Those calls stop here.
            if (!crownRadioButton2.Checked)
                return;
         

            // If the account check with level 100 fails, the user sees a message and the WX
            // dialog, and then this form closes.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:400-000-0000 ！！");
                WX wX = new WX();
                wX.ShowDialog();
                this.Close();
                return;
            }
            crownTextBox3.ReadOnly = true;
            crownTextBox3.Show();
            crownGroupBox1.Show();
            crownGroupBox8.Show();
            // Index 0 of the serial format combo is selected each time variable mode is entered.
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
            // Both combos are cleared before they are refilled, so repeated triggers do not pile
            // up duplicate entries.
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (BarCodePrint.Global.datalist.Count == 0)
                return;
            {
                for (int i = 0; i < BarCodePrint.Global.datalist.Count; i++)
                {
                    crownComboBox4.Items.Add(BarCodePrint.Global.datalist[i].dataSourceName);
                }
                // The field list is built only from the first data source's column count, even
                // when several sources exist.
                for (int i = 0; i < BarCodePrint.Global.datalist[0].dataCols; i++)
                {
                    crownComboBox5.Items.Add("字段" + i.ToString());
                }
                if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
                    return;
                else
                {
                    crownComboBox4.SelectedIndex = 0;
                    crownComboBox5.SelectedIndex = 0;
                }
                // The preview is only put into variable mode when both combos have items.
                gbcl.IsVar = true;
            }
        }

        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Manual mode unchecks the variable-data button and makes crownTextBox3 editable. It
            // hides the data-source group and turns off the preview's variable mode.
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
            // The designer components container is disposed only on an explicit dispose, and only
            // when it was created. After that the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
