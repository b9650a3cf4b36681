/*
 * Drives a UHF RFID reader through `Global.g_fm.reader18` from a form that previews an RFID label
 * in `gbcl`. It also builds an ITIP data source whose rows hold the encoded tag in several forms.
 * Each button handler opens the reader from application settings, runs one operation (read reader
 * information, inventory EPC or TID, write the EPC, kill a tag) and then closes the port. The
 * reader calls share the form fields `fComAdr`, `fPassWord`, `fCmdRet` and `ferrorcode`. Text
 * typed or read into `crownTextBox9` flows into `attr1` and `gbcl` so the preview redraws.
 */
namespace BarCode
{
    using BarCodePrint;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Configuration;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using ReaLTaiizor.Controls;
    using ReaLTaiizor.Forms;
    using ZintNet;
    using BarCode.drivers;
    using static BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon;
    using BarCode.melteRia;
    using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
    using BarCode.drivers.RensaRelRFIDrivers;
    using RensaRelGS1DigitalLinkHeader = BarCode.drivers.RensaRelGS1DigitalLinkHeader;
    using static BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding;
    using static BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding;

    public partial class RfidControlITIP110 : LostForm
    {
        /// <summary>
        /// Copies the trimmed box text into both `attr1` and `gbcl`, then applies the attributes
        /// and invalidates so the preview repaints. `Inventory` relies on this to refresh the
        /// preview when it writes a tag's EPC into this box.
        /// </summary>
        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            this.attr1.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.RfidContent = this.crownTextBox9.Text.Trim();
            this.gbcl.PropertyChange(this.attr1);
            this.gbcl.Invalidate();
        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {
        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes spaces, then turns each pair of hex characters into one byte, so "12 AB" becomes
        /// {0x12, 0xAB}. A non-hex pair throws `FormatException`. An odd length throws
        /// `ArgumentOutOfRangeException` from `Substring`, which the button handlers catch as
        /// `ArgumentException`.
        /// </summary>
        private byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
            {
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 0x10);
            }
            return buffer;
        }

        /// <summary>
        /// Clears every reader-information field first, so a failed query leaves the fields blank
        /// rather than stale. It fills them only when the reader returns 0.
        /// </summary>
        private bool GetReaderInfomation()
        {
            byte ReaderType = 0;
            byte[] firmware = new byte[2];
            byte dmaxfre = 0;
            byte dminfre = 0;
            byte powerdBm = 0;
            byte FrmPara = 0;
            byte ScnTime = 0;
            this.Edit_Version.Text = "";
            this.Edit_ComAdr.Text = "";
            this.Edit_scantime.Text = "";
            this.Edit_Type.Text = "";
            this.ISO180006B.Checked = false;
            this.EPCC1G2.Checked = false;
            this.Edit_powerdBm.Text = "";
            this.Edit_dminfre.Text = "";
            this.Edit_dmaxfre.Text = "";
            this.fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref this.fComAdr, firmware, ref ReaderType, ref FrmPara, ref dminfre, ref dmaxfre, ref powerdBm, ref ScnTime);
            if (this.fCmdRet == 0)
            {
                // Each firmware byte is shown as a two-digit decimal, so {3, 7} displays as
                // "03.07".
                this.Edit_Version.Text = Convert.ToString((int)((byte)(firmware[0] & 0xff)), 10).PadLeft(2, '0') + "." + Convert.ToString((int)((byte)(firmware[1] & 0xff)), 10).PadLeft(2, '0');
                // The address is shown in lowercase hex, so 255 displays as "ff".
                this.Edit_ComAdr.Text = Convert.ToString((int)((byte)(this.fComAdr & 0xff)), 0x10).PadLeft(2, '0');
                // The scan time is a count of 100 ms units, so 10 displays as "10*100ms".
                this.Edit_scantime.Text = Convert.ToString((int)((byte)(ScnTime & 0xff)), 10).PadLeft(2, '0') + "*100ms";
                this.Edit_powerdBm.Text = Convert.ToString((int)((byte)(powerdBm & 0xff)), 10).PadLeft(2, '0');
                // The top two bits of `dminfre` become bits 3-2 of `band` and the top two bits of
                // `dmaxfre` become bits 1-0. For example, `dminfre` 0x45 and `dmaxfre` 0x0A give
                // band 4. That yields `fdminfre` 865.1 + 10 × 0.2 = 867.1 and `fdmaxfre` 865.1 + 5
                // × 0.2 = 866.1.
                byte band = Convert.ToByte((((byte)((dminfre & 0xc0) >> 4)) | (byte)(dmaxfre >> 6)) & 0xff);
                // Only bands 0 to 4 are handled; any other band leaves `fdminfre` and `fdmaxfre`
                // at their previous values, which are still printed below.
                switch (band)
                {
                    case 0:
                        this.fdminfre = 902.6 + ((dmaxfre & 0x3f) * 0.4);
                        this.fdmaxfre = 902.6 + ((dminfre & 0x3f) * 0.4);
                        break;

                    case 1:
                        this.fdminfre = 920.125 + ((dmaxfre & 0x3f) * 0.25);
                        this.fdmaxfre = 920.125 + ((dminfre & 0x3f) * 0.25);
                        break;

                    case 2:
                        this.fdminfre = 902.75 + ((dmaxfre & 0x3f) * 0.5);
                        this.fdmaxfre = 902.75 + ((dminfre & 0x3f) * 0.5);
                        break;

                    case 3:
                        this.fdminfre = 917.1 + ((dmaxfre & 0x3f) * 0.2);
                        this.fdmaxfre = 917.1 + ((dminfre & 0x3f) * 0.2);
                        break;

                    case 4:
                        this.fdminfre = 865.1 + ((dmaxfre & 0x3f) * 0.2);
                        this.fdmaxfre = 865.1 + ((dminfre & 0x3f) * 0.2);
                        break;
                }
                this.Edit_dminfre.Text = Convert.ToString(this.fdminfre) + "MHz";
                this.Edit_dmaxfre.Text = Convert.ToString(this.fdmaxfre) + "MHz";
                // Type 9 is labelled "UHFReader18"; types 3 and 6 and every other type leave the
                // type box empty.
                if (ReaderType == 3)
                {
                    this.Edit_Type.Text = "";
                }
                if (ReaderType == 6)
                {
                    this.Edit_Type.Text = "";
                }
                if (ReaderType == 9)
                {
                    this.Edit_Type.Text = "UHFReader18";
                }
                // Bit 1 of `FrmPara` checks both protocol boxes together; neither box is set on
                // its own.
                if ((FrmPara & 2) == 2)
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
            // Returns true whether or not the reader answered, so callers cannot use the result to
            // detect failure.
            return true;
        }

        /// <summary>
        /// Reads port, baud index and device address from `AppSettings`. A setting that is missing
        /// or unparsable stops parsing at that point and keeps the defaults for the rest (port 1,
        /// baud index 0, address 0xff). Returns false only when `OpenReader` does.
        /// </summary>
        private bool Open()
        {
            string sCom = ConfigurationManager.AppSettings["RfidComPorts"];
            string sIp = ConfigurationManager.AppSettings["RfidIP"];
            string sPort = ConfigurationManager.AppSettings["RfidPort"];
            string sDevaddr = ConfigurationManager.AppSettings["RfidAddr"];
            string sBaud = ConfigurationManager.AppSettings["RfidComBauds"];
            string sDb = ConfigurationManager.AppSettings["RfidDb"];
            string sRefersh = ConfigurationManager.AppSettings["IsRfidAuto"];
            int iPCom = 1;
            int iBaud = 0;
            byte bAddr = 0xff;
            try
            {
                // "COM3" or "COM3:" both become 3.
                iPCom = Convert.ToInt32(sCom.Replace("COM", "").Replace(":", ""));
                iBaud = Convert.ToInt32(sBaud);
                // Baud indexes of 3 and above are shifted up by two before being passed on, so
                // index 3 is sent as 5.
                if (iBaud >= 3)
                {
                    iBaud += 2;
                }
                bAddr = Convert.ToByte(sDevaddr);
            }
            catch
            {
            }
            if (OpenReader(iPCom, iBaud, bAddr))
            {
                byte Address = 0;
                byte[] VersionInfo = new byte[2];
                byte ReaderType = 0;
                byte DmaxFre = 0;
                byte DminFre = 0;
                byte PowerDbm = 0;
                byte ScanTime = 0;
                byte Ant = 0;
                // A reader information query right after opening; its results are discarded.
                Global.g_fm.reader18.GetReaderInformation(ref Address, VersionInfo, ref ReaderType, ref ScanTime, ref DmaxFre, ref DminFre, ref Ant, ref PowerDbm);
                return true;
            }
            return false;

        }


        /// <summary>
        /// Shows the wait cursor for the whole open attempt, and `finally` restores it even on the
        /// early returns. The path depends on `Global.PrinterPorts`: when it is empty the reader is
        /// opened with port 0 and baud 0, otherwise with the given port and baud. Result 0x35
        /// ("serial port already open") is reported and still counts as success.
        /// </summary>
        private bool OpenReader(int comport, int Baud, byte Addr)
        {
            int f;
            byte uartBaudRate = 0;
            byte[] uartUsed = new byte[2];
            int fComPortNumber = -1;
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            String PrinterPort = Global.PrinterPorts;
            try
            {
                if (Global.PrinterPorts == "")
                {
                    uartBaudRate = Convert.ToByte(Baud);
                    if (uartBaudRate > 2)
                    {
                        uartBaudRate = Convert.ToByte(uartBaudRate + 2);
                    }
                    f = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
                    fComPortNumber = comport;
                    if ((f == 0) && ((uartUsed[0] == 0x35) | (uartUsed[0] == 0x30)))
                    {
                        // The message reads "serial port communication error"; the port is closed
                        // before returning false.
                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {
                    PrinterPort = PrinterPort.Trim();
                    fComPortNumber = comport;
                    f = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
                    if (f == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    else if (f == 0)
                    {
                        if ((uartUsed[0] == 0x35) || (uartUsed[0] == 0x30))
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
                Cursor = System.Windows.Forms.Cursors.Default;
            }
            if ((fComPortNumber == -1) && (f == 0x30))
            {
                MessageBox.Show("串口通讯错误", "信息提示");
            }
            if (((fComPortNumber != -1) && (f != 0x35)) && ((f != 0x30) && (uartUsed[0] == 0)) && (PrinterPort.Length > 4))
            {
                int.TryParse(PrinterPort.Length > 4 ? PrinterPort.Substring(3, PrinterPort.Length - 4) : "", out comport);
            }
            // Every path that does not return false earlier ends here with true.
            return true;
        }

        /// <summary>
        /// Closes the port; every button handler calls this after its operation.
        /// </summary>
        private bool fClose()
        {
            Global.g_fm.reader18.CloseByCom();
            return true;
        }



        /// <summary>
        /// Runs one inventory with Q value 1 and session 0. When `IsTID` is set the fixed mask
        /// values 1 and 6 are passed, and results go to the TID box instead of the EPC box.
        /// </summary>
        void Inventory(bool IsTID)
        {
            int fTotalTagCount = 0;
            int fReadTagCount = 0;
            byte[] EPClength_EPC = new byte[5000];
            int Runtime;
            int MaskMem = 0;
            int MaskAdr = 0;
            if (IsTID)
            {
                MaskMem = 1;
                MaskAdr = 6;
            }
            List<String> enumList = new List<string>();
            byte QValue, Session;
            QValue = 1;
            Session = 0;
            int cmdRet = Global.g_fm.reader18.Inventory_G2(ref QValue,
                Session, (byte)MaskAdr, (byte)MaskMem, enumList, ref fReadTagCount, ref fTotalTagCount);
            // These result codes are all treated as a finished inventory; any other code,
            // including 0, leaves the boxes untouched.
            if ((cmdRet == 1) | (cmdRet == 2) | (cmdRet == 3) | (cmdRet == 4) | (cmdRet == 0xFB) | (cmdRet == 0x30))
            {
                if (fTotalTagCount == 0)
                {
                    return;
                }
                else
                {
                    // Each tag overwrites the same field, so with several tags only the last one
                    // in the list stays displayed. Setting `crownTextBox9` also fires its
                    // `TextChanged` handler, which pushes the value into the preview.
                    for (Runtime = 0; Runtime < fTotalTagCount; Runtime++)
                    {
                        if (IsTID)
                        {
                            this.gbcl.RfidId = enumList[Runtime];
                            this.crownTextBox2.Text = this.gbcl.RfidId;
                        }
                        else
                        {
                            this.gbcl.RfidContent = enumList[Runtime];
                            this.crownTextBox9.Text = this.gbcl.RfidContent;
                        }
                    }
                    enumList.Clear();
                }
            }
        }


        /// <summary>
        /// Normalises the EPC with `HexStringFixWord`, then requires a password of at least 8
        /// characters and an EPC that is a whole number of 16-bit words (4 hex characters each).
        /// Returns true only when `WriteEPC_G2` returns 0.
        /// </summary>
        bool WriteEpc(string epc, string  pwd)
        {
            epc = RensaRelCommon.HexStringFixWord(epc);
            byte[] data = new byte[100];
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
            // The byte count is passed to the reader. For "12345678", `ENum` is 4 and `WNum` is 2.
            byte ENum = Convert.ToByte(epc.Length / 2);
            byte WNum = Convert.ToByte(epc.Length / 4);
            byte[] EPC = new byte[ENum];
            EPC = HexStringToByteArray(epc);
            this.fPassWord = HexStringToByteArray(pwd);
            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref this.fComAdr, fPassWord,EPC, ENum, ref this.ferrorcode);
            if (this.fCmdRet == 0)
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
        /// Resets the `Maskadr` and `MaskLen` fields to 0, asks the user to confirm, and requires a
        /// password of exactly 8 characters. Unlike `WriteEpc`, the EPC is used as typed, without
        /// word normalisation. Cancelling returns false, so the caller reports "destroy failed".
        /// </summary>
        private bool DestroyTag(string epc,string pwd)
        {
            Maskadr = 0;
            MaskLen = 0;
            if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }
            if (pwd.Length != 8)
            {
                MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                return false;
            }
            // The count passed to `KillTag_G2` is the number of 4-character groups, so
            // "123456789ABC" passes 3 while the byte array holds 6 bytes.
            byte length = Convert.ToByte(epc.Length / 4);
            byte num2 = Convert.ToByte(epc.Length / 2);
            byte[] epc2 = new byte[length];
            epc2 = this.HexStringToByteArray(epc);
            this.fPassWord = this.HexStringToByteArray(pwd);
            this.fCmdRet = Global.g_fm.reader18.KillTag_G2(ref this.fComAdr, epc2, length, this.fPassWord, this.Maskadr, this.MaskLen, ref this.ferrorcode);
            if (this.fCmdRet == 0)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Writes the EPC from `crownTextBox9` using the password in `crownTextBox6`. Malformed hex
        /// surfaces as `FormatException` or `ArgumentException` and is reported as a write failure,
        /// and the port is closed in `finally` in every case.
        /// </summary>
        private void crownButton6_Click(object sender, EventArgs e)
        {
            this.Open();
            try
            {
                if (this.WriteEpc(this.crownTextBox9.Text, this.crownTextBox6.Text))
                {
                    MessageBox.Show("写EPC成功");
                }
                else
                {
                    MessageBox.Show("写EPC失败");
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("写EPC失败");
            }
            catch (ArgumentException)
            {
                MessageBox.Show("写EPC失败");
            }
            finally
            {
                this.fClose();
            }
        }

        /// <summary>
        /// Opens, reads reader information into the edit boxes and closes; there is no exception
        /// handling here, unlike the write and kill buttons.
        /// </summary>
        private void crownButton12_Click(object sender, EventArgs e)
        {
            this.Open();
            this.GetReaderInfomation();
            this.fClose();
        }

        /// <summary>
        /// EPC inventory; the last tag read lands in `crownTextBox9`.
        /// </summary>
        private void crownButton7_Click(object sender, EventArgs e)
        {
            this.Open();
            this.Inventory(false);
            this.fClose();
        }

        /// <summary>
        /// TID inventory; the last tag read lands in `crownTextBox2`.
        /// </summary>
        private void crownButton11_Click(object sender, EventArgs e)
        {
            this.Open();
            this.Inventory(true);
            this.fClose();
        }

        /// <summary>
        /// Kills the tag whose EPC is in `crownTextBox9` with the password in `crownTextBox1`,
        /// always closing the port afterwards.
        /// </summary>
        private void crownButton8_Click(object sender, EventArgs e)
        {
            this.Open();
            try
            {
                if (this.DestroyTag(this.crownTextBox9.Text, this.crownTextBox1.Text))
                {
                    MessageBox.Show("标签已销毁");
                }
                else
                {
                    MessageBox.Show("销毁失败");
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("销毁失败");
            }
            catch (ArgumentException)
            {
                MessageBox.Show("销毁失败");
            }
            finally
            {
                this.fClose();
            }
        }

        /// <summary>
        /// Builds `sncount` rows, each holding five comma-separated columns: hex bits, binary
        /// string, Digital Link URI, compressed URI and bracketed element string. Each serial
        /// number is `serial` followed by a counter padded to `snlength`. `numberType` 1 formats
        /// the counter in uppercase hex and any other value in decimal. `addOrDec` 0 adds `a` after
        /// each row, any other value subtracts it.
        /// </summary>
        private void setDatabase(int filter,int indicat, string Prefix, string Item, string checkNum, string serial, string Piece, string Total, bool Toggle, EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator,string sn_start,int snlength,int sncount,int numberType, int addOrDec,int a)
        {
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            Global.g_fm.contentList.Clear();
            // Only the first existing "ITIP数据源" entry is removed before the new one is added,
            // because the loop breaks after one removal.
            for (int n = 0; n < Global.g_fm.datalist.Count; n++)
            {
                if (Global.g_fm.datalist[n].dataSourceName == "ITIP数据源")
                {
                    Global.g_fm.datalist.RemoveAt(n);
                    Global.g_fm.contentList.Clear();
                    break;
                }
            }
            DataSource tmpds = new DataSource();
            tmpds.dataSourceName = "ITIP数据源";
            tmpds.dataRows = sncount;
            Global.g_fm.sp = ",";
            // Five columns, matching the five values joined into each row below.
            tmpds.dataCols = 5;
            tmpds.dataConent = new List<string>();
            long Cnumber = 0;

            RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression compression = new RensaRelGS1DigitalLinkCompression();



            switch (numberType)
            {
                case 0:
                    // A decimal start that fails to parse becomes 0. For a hex start,
                    // crownButton4_Click_1 refuses a start that is not hex.
                    long.TryParse(sn_start, out Cnumber);
                    break;
                case 1:
                    // Throws on a non-hex start, so callers must check it first, as
                    // `crownButton4_Click_1` does.
                    Cnumber = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
                    break;
                default:
                    long.TryParse(sn_start, out Cnumber);
                    break;
            }

            // For `serial` "12", start "0098", length 4, step 1 in decimal, the rows get "120098",
            // "120099", "120100". In hex, start "00FE" gives "1200FE", "1200FF", "120100".
            // `PadLeft` never truncates, so a counter that outgrows `snlength` makes a longer
            // serial.
            for (int n = 0; n < tmpds.dataRows; n++)
            {
                string sn = serial;
                switch (numberType)
                {
                    case 0:
                        sn += Cnumber.ToString().PadLeft(snlength, '0');
                        break;
                    case 1:
                        sn += Convert.ToString(Cnumber, 16).ToUpper().PadLeft(snlength, '0');
                        break;
                    default:
                        sn += Cnumber.ToString().PadLeft(snlength, '0');
                        break;
                }
                if (addOrDec == 0)
                {
                    Cnumber = Cnumber + a;
                }
                else
                {
                    Cnumber = Cnumber - a;
                }
                string data = "";

                checkNum = CheckSum.Mod10CheckDigit((indicat.ToString() + Prefix + Item).ToCharArray()).ToString();

                BitArray binaryResult;
                string gs01 = "";
                string binaryStr = "";

                // The fields are encoded to ITIP binary, then decoded back. The URI and element
                // string are built from the decoded text, not from the raw inputs.
                binaryResult = rensaRelBinaryEncoding.ITIP110ToBinary(Prefix, Item, indicat.ToString(), Piece, Total, sn,(ITIPFilterValue)filter);

                byte[] data1 = RensaRelCommon.BitArray2Bytes(binaryResult);

                string s = rensaRelBinaryDecoding.DeCodingITIP110(data1);

                // The fifth colon-separated field of the decoded text is split on dots. Part 0 is
                // the item, part 1 supplies one leading character plus a remainder, part 2 gives
                // two 2-character pieces, and part 3 is the serial.
                string sItem = s.Split(':')[4].Split('.')[0];

                string tempPiece = s.Split(':')[4].Split('.')[1];

                string sPiece = tempPiece.Substring(0,1);
                // A part 1 of a single character leaves an empty remainder. An empty part 1 would
                // throw at the `Substring(0,1)` just above.
                if (tempPiece.Length > 1)
                {
                    tempPiece = tempPiece.Substring(1, tempPiece.Length - 1);
                }
                else
                { 
                    tempPiece = "";
                }

                string sTotal = s.Split(':')[4].Split('.')[2].Substring(0, 2);
                string sTotal2 = s.Split(':')[4].Split('.')[2].Substring(2, 2);
                // The Mod 10 check digit is computed over the same 13 characters that precede it
                // in the URI and the element string.
                checkNum = CheckSum.Mod10CheckDigit((sPiece + sItem + tempPiece).ToCharArray()).ToString();

                string sLserial = s.Split(':')[4].Split('.')[3];

                gs01 = "https://id.gs1.org/8006/" + sPiece + sItem + tempPiece + checkNum + sTotal + sTotal2 + "/21/" + sLserial;

                binaryStr = RensaRelCommon.BitArray2BinaryString(binaryResult);
                data = RensaRelCommon.BitArray2HexString(binaryResult);

                // All five columns use `Global.g_fm.sp`, which this method sets to "," and also
                // stores on the data source.
                data = data + Global.g_fm.sp + binaryStr;

                data = data + Global.g_fm.sp + gs01;
                data = data + Global.g_fm.sp + compression.Compression(gs01, RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                data = data + Global.g_fm.sp + "(8006)" + sPiece + sItem + tempPiece + checkNum + sTotal + sTotal2 + "(21)" + sLserial;
                Global.g_fm.contentList.Add(data);
                // `contentList` was cleared at the start, so index `n` is the row just added.
                tmpds.dataConent.Add(Global.g_fm.contentList[n]);
            }



            tmpds.sp = Global.g_fm.sp;
            // The data tree is reloaded so the new source appears before the user maps fields to
            // it.
            Global.g_fm.datalist.Add(tmpds);
            Global.g_fm.loadDataTree();
            MessageBox.Show("ITIP数据源已生成完毕，请到可变数据设置对应字段");
        }


        /// <summary>
        /// Empties `Global.datalist` and refreshes the tree; `crownButton4_Click_1` calls it before
        /// generating a new source.
        /// </summary>
        private void clearData()
        {

            Global.datalist.Clear();
            Global.g_fm.loadDataTree();
        }

        /// <summary>
        /// Checks that prefix, item, piece, total and serial are all digits, that prefix plus item
        /// is 12 digits, that serial plus counter start is at most 12 characters, and that piece
        /// and total are 2 digits each.
        /// </summary>
        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            ////校验厂商识别码+项目代码+Piece+Total+流水号的总位数
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(
                this.crownTextBox4.Text + this.crownTextBox5.Text + this.crownTextBox11.Text + this.crownTextBox12.Text + this.crownTextBox7.Text)
                || (this.crownTextBox4.Text + this.crownTextBox5.Text).Length != 12
                || this.crownTextBox7.Text.Length + this.crownTextBox15.Text.Length > 12
                 || (this.crownTextBox11.Text.Length != 2)
                 || (this.crownTextBox12.Text.Length != 2))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、项目代码、Piece、Total、序列号是否符合GS1规范");
                return;
            }
            //清空原有数据
            long hexStart;
            // In hex mode (index 1) a non-empty start must parse as hex. An empty start gives
            // `snlength` 0, which `setDatabase` rejects itself.
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、项目代码、Piece、Total、序列号是否符合GS1规范");
                return;
            }
            this.clearData();
            //初始化参数
            bool Toggle = false;
            string Prefix = this.crownTextBox4.Text;
            int indicat = this.crownComboBox6.SelectedIndex;
            string Item = this.crownTextBox5.Text;
            string checkNum = "";
            //序列号
            string sn = this.crownTextBox7.Text;
            string Piece = this.crownTextBox11.Text;
            string Total = this.crownTextBox12.Text;
            EncodingIndicator encodingIndicator;
            encodingIndicator = EncodingIndicator.VariableLength7bitASCII;
            bool isPlusPlus = false;
            string hostname = "";
            HostNameEncodingIndicator hostNameEncodingIndicator = HostNameEncodingIndicator.ASCII7BIT;

            int filter = this.crownComboBox7.SelectedIndex;
            string sn_start = this.crownTextBox15.Text;
            // The counter width is the length of the typed start, so "0098" keeps four digits.
            int snlength = this.crownTextBox15.Text.Length;
            int sncount = (int)this.crownNumeric2.Value;
            int numberType =0 ;
            if (this.crownCheckBox3.Checked)
            {
                numberType = 0;
            }
            // When both boxes are checked, decrementing wins because it is tested last.
            if (this.crownCheckBox4.Checked)
            {
                numberType = 1;
            }

            // The combo index `type` becomes `setDatabase`'s `numberType` (hex or decimal), and
            // the local `numberType` from the checkboxes becomes its `addOrDec`.
            int type = this.crownComboBox12.SelectedIndex;
            int inputa = (int)this.crownNumeric10.Value;

            //填充数据
            this.setDatabase(filter, indicat, Prefix, Item, checkNum , sn, Piece, Total, Toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, type, numberType, inputa);

            // Unchecking then checking forces `CheckedChanged` to run again, since setting the
            // same value raises nothing. This repopulates the source and field lists with the new
            // source. It also resets `crownComboBox12` to decimal.
            this.crownRadioButton2.Checked = false;
            this.crownRadioButton2.Checked = true;

            if (((this.crownComboBox4.Items.Count > 0) && (this.crownComboBox5.Items.Count > 0)))
            {
                this.crownComboBox4.SelectedIndex = 0;
                this.crownComboBox5.SelectedIndex = 0;
            }
        }



        /// <summary>
        /// Runs only when variable mode is switched on. Without the required account level it shows
        /// the upgrade message and the `WX` dialog, then closes this form.
        /// </summary>
        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!crownRadioButton2.Checked)
                return;
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:13800000000 ！！");
                WX frmWX = new WX();
                frmWX.ShowDialog();
                this.Close();
                return;
            }
            this.crownTextBox3.ReadOnly = true;
            this.crownTextBox3.Show();
            this.crownGroupBox1.Show();
            this.crownGroupBox8.Show();
            // Entering variable mode always resets the counter format to index 0.
            this.crownComboBox12.SelectedIndex = 0;
            if (crownRadioButton2.Checked)
            {
                this.crownRadioButton1.Checked = false;
                this.crownGroupBox1.Show();
            }
            if (Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
            }
            this.crownComboBox4.Items.Clear();
            this.crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0)
                return;
            // Source names come from every data source, but the field list is built from the
            // column count of the first source only.
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }

            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            // `gbcl.IsVar` is set only when both lists have entries, so an empty data list leaves
            // the preview's variable flag unchanged.
            if (((this.crownComboBox4.Items.Count == 0) || (this.crownComboBox5.Items.Count == 0)))
                return;
            this.crownComboBox4.SelectedIndex = 0;
            this.crownComboBox5.SelectedIndex = 0;
            this.gbcl.IsVar = true;
        }

        /// <summary>
        /// Fixed mode makes the content box editable and hides the variable-data group. Unchecking
        /// `crownRadioButton2` fires its handler, which returns at once because it is unchecked.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.crownRadioButton1.Checked == true)
            {
                this.crownRadioButton2.Checked = false;
                this.crownTextBox3.ReadOnly = false;
                this.crownGroupBox1.Show();
                this.crownTextBox3.Show();
                this.crownGroupBox8.Hide();
                this.gbcl.IsVar = false;
            }

        }

        /// <summary>
        /// Releases the designer's `components` container only on an explicit dispose, then lets
        /// the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
