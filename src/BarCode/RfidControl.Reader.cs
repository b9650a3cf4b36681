/*
 * Drives a UHF RFID reader through Global.g_fm.reader18 from the RfidControl form. Most button
 * handlers open the reader from app settings, run one operation (inventory, EPC write, tag kill or
 * reader info), then close it again. Tag operations turn hex text from the form's text boxes into
 * byte arrays and pass them, with word or byte counts, to the reader's Gen2 calls, and report
 * outcomes in message boxes. Command status and the reader address live in shared form fields
 * (fComAdr, fPassWord, fCmdRet, ferrorcode), which these operations overwrite. Tag content placed
 * in crownTextBox9 is copied to attr1 and gbcl so gbcl repaints.
 */
using BarCodePrint;
using MySql.Data.MySqlClient;
using BraraTra;
using System;
using System.Web;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;

using ReaLTaiizor.Controls;

namespace BarCode
{
    public partial class RfidControl : ReaLTaiizor.Forms.LostForm
    {

        private void crownTextBox9_TextChanged(object sender, EventArgs e)
        {
            // Fires whenever the Text actually changes, including when Inventory(false) writes a
            // scanned EPC into the box. The trimmed content therefore reaches both attr1 and gbcl
            // either way.
            attr1.RfidContent = crownTextBox9.Text.Trim();
            gbcl.RfidContent = crownTextBox9.Text.Trim();

            // PropertyChange receives the updated attr1 before Invalidate schedules the repaint,
            // so the redraw shows the new content.
            gbcl.PropertyChange(attr1);
            gbcl.Invalidate();
        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void crownTextBox5_TextChanged(object sender, EventArgs e)
        {

        }

        //hex字符串转byte数组
        private byte[] HexStringToByteArray(String s)
        {
            // Spaces are stripped first, so "E2 00 34" and "E20034" both give 3 bytes. Each
            // following pair of characters is parsed as base 16. A non-hex pair makes
            // Convert.ToByte throw FormatException. With an odd length, the last Substring(i, 2)
            // throws ArgumentOutOfRangeException.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;

        }


        private bool GetReaderInfomation()
        {
            Byte[] VersionInfo = new byte[2];
            Byte ReaderType = 0;
            Byte TrType = 0;
            Byte scntm = 0;
            Byte Tmpmin = 0;
            Byte dminfre = 0;
            Byte dmaxfre = 0;
            Byte powerdBm = 0;

            // Every display field is cleared before the query, so a failed command leaves the
            // fields blank instead of showing stale values. The method returns true whatever
            // fCmdRet is.
            Edit_Version.Text = "";
            Edit_ComAdr.Text = "";
            Edit_scantime.Text = "";
            Edit_Type.Text = "";
            ISO180006B.Checked  = false;
            EPCC1G2.Checked = false;
            Edit_powerdBm.Text = "";
            Edit_dminfre.Text = "";
            Edit_dmaxfre.Text = "";

            fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref scntm);

            if (fCmdRet == 0)
            {
                // Both version bytes print as two decimal digits, so VersionInfo {3, 5} shows
                // "03.05". The address is shown in hex, so 0xFF shows "ff".
                Edit_Version.Text = Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + "." + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0');
                Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');

                // scntm is displayed as a count of 100 ms units, so 10 reads "10*100ms".
                Edit_scantime.Text = Convert.ToString(scntm, 10).PadLeft(2, '0') + "*100ms";


                Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');

                // The top two bits of dmaxfre become bits 2–3 and the top two bits of dminfre
                // become bits 0–1 of a band selector. For example, dmaxfre 0x45 and dminfre 0x05
                // give (0x40 >> 4) | 0 = 4.
                Tmpmin = Convert.ToByte((((dmaxfre & 0xC0) >> 4) | (dminfre >> 6)));

                // Each band has its own base and step, applied to the low six bits of the channel
                // byte. For case 4 with dminfre 0x05, that is 865.1 + 5 × 0.2 = 866.1 MHz. A
                // selector above 4 leaves fdminfre and fdmaxfre at whatever the fields held
                // before.
                switch (Tmpmin)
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
                    default:
                        break;
                }


                Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
                Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";

                // Any ReaderType other than 0x03, 0x06 or 0x09 leaves the type box empty, because
                // it was cleared above.
                if (ReaderType == 0x03)
                {
                    Edit_Type.Text = "UHFReader09";
                }
                if (ReaderType == 0x06)
                {
                    Edit_Type.Text = "UHFReader09";
                }
                if (ReaderType == 0x09)
                {
                    Edit_Type.Text = "UHFReader18";
                }


                // Bit 1 of TrType alone decides both protocol check boxes, so they are always
                // ticked or cleared together.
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
            // Settings missing from the config make the string null. The Replace or Convert calls
            // below then throw, and the catch keeps the defaults: port 1, baud index 0, address
            // 0xFF.
            string comport = System.Configuration.ConfigurationManager.AppSettings["RfidComPorts"];
            string ip = System.Configuration.ConfigurationManager.AppSettings["RfidIP"];
            string port = System.Configuration.ConfigurationManager.AppSettings["RfidPort"];
            string comaddr = System.Configuration.ConfigurationManager.AppSettings["RfidAddr"];
            string combuard = System.Configuration.ConfigurationManager.AppSettings["RfidComBauds"];
            string network = System.Configuration.ConfigurationManager.AppSettings["RfidDb"];
            string isauto = System.Configuration.ConfigurationManager.AppSettings["IsRfidAuto"];

            int port_n = 1;
            int comb_n = 0;
            byte comadr = 0XFF;
            try
            {
                port_n = Convert.ToInt32(comport.Replace("COM","").Replace(":",""));
                comb_n = Convert.ToInt32(combuard);
                // Baud indexes 3 and above are shifted by two, so a configured 3 becomes 5.
                // Indexes 0–2 pass through unchanged.
                if(comb_n>=3)
                {
                    comb_n = comb_n + 2;
                }
                comadr = Convert.ToByte(comaddr);
            }
            catch
            {

            }

            // After a successful open, the reader information is queried into locals that are
            // dropped. Only OpenReader's result decides the return value.
            if (OpenReader(port_n,comb_n, comadr))
            {
                Byte ReaderAdr = 0;
                Byte[] VersionInfo = new byte[2];
                Byte ReaderType = 0;
                Byte TrType = 0;
                Byte scntm = 0;
                Byte dminfre = 0;
                Byte dmaxfre = 0;
                Byte powerdBm = 0;
                Global.g_fm.reader18.GetReaderInformation(ref ReaderAdr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref scntm);
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool OpenReader(int comport, int Baud, Byte Addr)
        {
            int fCmdRet;
            Byte fBaud = 0;
            fCmdRet = 30;
            int fhCOMPort = -1;
            // The wait cursor is restored in the finally block, so even an exception from
            // OpenByCom or Convert.ToByte cannot leave it stuck.
            Cursor = Cursors.WaitCursor;

            string port = Global.PrinterPorts;


           Byte ComAddr = Addr;
            try
            {

                // An empty Global.PrinterPorts opens with port 0 and baud 0 instead of the values
                // passed in. A non-empty one uses the comport and Baud arguments.
                if (Global.PrinterPorts == "")
                {


                    Byte TmpBaud = Convert.ToByte(Baud);
                    if (TmpBaud > 2)
                    {
                        TmpBaud = Convert.ToByte(TmpBaud + 2);
                    }
                    fCmdRet = Global.g_fm.reader18.OpenByCom(0, ref ComAddr, 0);
                    fhCOMPort = comport;
                    if (fCmdRet == 0 && fBaud == 0x35 | fBaud == 0x30)
                    {
                        MessageBox.Show("串口通讯错误", "信息提示");
                        Global.g_fm.reader18.CloseByCom();
                        return false;
                    }
                }
                else
                {
                    port = port.Trim();
                    fhCOMPort = comport;




                    fCmdRet = Global.g_fm.reader18.OpenByCom(comport, ref ComAddr, (Byte)Baud);
                    // Status 0x35 is reported to the user as a port that is already open, and it
                    // counts as success without any further check.
                    if (fCmdRet == 0x35)
                    {
                        MessageBox.Show("串口已打开", "信息提示");
                        return true;
                    }
                    else
                    {
                        if (fCmdRet == 0x00)
                        {
                            if (fBaud == 0x35 || fBaud == 0x30)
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
                Cursor = Cursors.Default;
            }
            if ((fhCOMPort == -1) && (fCmdRet == 0x30))
            {
                MessageBox.Show("串口通讯错误", "信息提示");//-1报错
            }
           

            // The boolean result is decided by the comport argument, not by fCmdRet: only port 3
            // gives true on this path.
            if (fhCOMPort == 0x03)
            {
                return true;
            }
            else
            {
                return false;
            }
        }




        /// <summary>
        /// Closes the port that Open left open. Every button handler calls this after its
        /// operation, whether or not the operation succeeded.
        /// </summary>
        private bool fClose()
        {
            Global.g_fm.reader18.CloseByCom();
            return true;
        }


        private void Inventory(bool IsTID)
        {

            int fTagCount = 0;
            int fTotalTime = 0;
            Byte Qvalue = 1;
            int CardNum;
            Byte sean = 0;
            Byte bank = 0;
            Byte Ant = 0;
            // In TID mode, Inventory_G2 gets bank 6 and Ant 1. Otherwise it gets zero for all
            // three arguments and fills li with EPCs.
            if (IsTID)
            {
                Ant = 1;
                bank = 6;
            }
            List<string> li = new List<string>();

            int a = Global.g_fm.reader18.Inventory_G2(ref Qvalue, sean, bank, Ant, li, ref fTotalTime, ref fTagCount);
            // Only these status codes are treated as a finished inventory. Any other code returns
            // without touching the form.
            if (a == 0x01 | a == 0x02 | a == 0x03 | a == 0x04 | a == 0xFB | a == 0x30)
            {

                if (fTagCount == 0)
                {
                    return;
                }
                else
                {
                    // Each tag found overwrites the same text box, so with several tags in the
                    // field only the last one in li remains shown.
                    for (CardNum = 0; CardNum < fTagCount; CardNum++)
                    {
                        if (IsTID)
                        {
                            this.gbcl.RfidId = li[CardNum];
                            this.crownTextBox2.Text = this.gbcl.RfidId;

                            byte[] list = HexString2Bytes(gbcl.RfidId);
                            // The low nibble of TID byte 1 and the high nibble of byte 2 form a
                            // model index for crownComboBox12. For a TID starting E2 00 34, that
                            // is (0x00 & 15) << 4 | (0x34 >> 4) = 3, which selects item 3.
                            byte tmpid1 = (byte)((list[1] & 15) << 4);
                            byte tmpid2 = (byte)((list[2] & 0xf0) >> 4);
                            byte tmpResult = (byte)(tmpid1 | tmpid2);

                            crownComboBox12.SelectedIndex = tmpResult;
                        }
                        else
                        {
                            this.gbcl.RfidContent = li[CardNum];
                            this.crownTextBox9.Text = this.gbcl.RfidContent;

                            
                        }

                    }

                    li.Clear();
                }
            }
        }


        private bool WriteNewPassword(int PasswordType, string EpcData, string OldPasswrods, string NewPasswords)
        {
            // In Gen2 reserved memory (bank 0), words 0–1 hold the kill password and words 2–3 the
            // access password. Type 0 therefore writes two words at address 2, and any other type
            // writes two words at address 0. NewPasswords must be 8 hex characters to fill both
            // words.
            if (PasswordType == 0)
            {
                if (WriteData(EpcData, OldPasswrods, NewPasswords, 0x00, 0x02, 0x02) == true)
                {
                    return true;
                }
                return false;
            }
            else
            {
                if (WriteData(EpcData, OldPasswrods, NewPasswords, 0x00, 0x00, 0x02) == true)
                {
                    return true;
                }
                return false;

            }

        }


        private bool SetProtect(string EpcData, string Passwords,int PasswordType, int MemeryType, int ProtectType)
        {
            Byte Lock_p = 0;
            Byte Lock_m = 0;

            // Zero mask address and length are stored in the shared fields and passed to Lock_G2
            // below.
            Maskadr = 0;
            MaskLen = 0;

            string TmpStr = EpcData;
            if (TmpStr == "")
            {
                return false;
            }
            // TmpLen counts 16-bit words, 4 hex characters each, so a 24-character EPC gives 6.
            // The byte array itself comes from HexStringToByteArray, replacing the empty one
            // allocated on the next line.
            Byte TmpLen = System.Convert.ToByte(TmpStr.Length / 4);
            Byte EpcLength = System.Convert.ToByte(TmpStr.Length / 2);
            byte[] ID_len = new byte[TmpLen];
            ID_len = this.HexStringToByteArray(TmpStr);


            // The access password must be exactly 8 hex characters, which convert to 4 bytes.
            if (Passwords.Length != 8)
            {
                MessageBox.Show("访问密码小于8，重新输入！", "信息提示");
                return false;
            }

            fPassWord = this.HexStringToByteArray(Passwords);

            // Lock_p picks the area to lock. For memory type 0, password type 1 gives 0 and
            // password type 0 gives 1. Memory types 1, 2 and 3 give 2, 3 and 4. Any other
            // combination leaves 0.
            if (MemeryType == 0x00 & PasswordType == 0x01)
            {
                Lock_p = 0;
            }
            else if (MemeryType == 0x00 & PasswordType == 0x00)
            {
                Lock_p = 1;
            }
            else if (MemeryType == 0x01)
            {
                Lock_p = 2;
            }
            else if (MemeryType == 0x02)
            {
                Lock_p = 3;
            }
            else if (MemeryType == 0x03)
            {
                Lock_p = 4;
            }


            // ProtectType follows the combo's order, which is Lock_m's: 0 writable, 1 permanently
            // writable, 2 writable with the password, 3 never writable. Types 1 and 3 are permanent
            // on the tag, so the user must confirm them first, and Cancel aborts before any command
            // is sent.
            if (MemeryType == 0)
            {
                // Memory type 0 covers the passwords, so its confirmation prompts speak of reading
                // and writing. The other memory types only mention writing.
                if (ProtectType == 0)
                {
                    Lock_m = 0;
                }
                else if (ProtectType == 2)
                {
                    Lock_m = 2;
                }
                else if (ProtectType == 1)
                {
                    Lock_m = 1;
                    if (MessageBox.Show(this, "确定要设置为永远可读可写吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return false;
                }
                else if (ProtectType == 3)
                {
                    Lock_m = 3;
                    if (MessageBox.Show(this, "确定要设置为永远不可读不可写吗", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return false;
                }
            }
            else
            {
                if (ProtectType == 0x00)
                {
                    Lock_m = 0;
                }
                else if (ProtectType == 0x02)
                {
                    Lock_m = 2;
                }
                else if (ProtectType == 0x01)
                {
                    Lock_m = 1;
                    if (MessageBox.Show(this, "确定要设置为永远可写吗", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return false;
                }
                else if (ProtectType == 0x03)
                {
                    Lock_m = 3;
                    if (MessageBox.Show(this, "确定要设置为永远不可写吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return false;
                }
            }



            // Only status 0 shows a success message. A failed lock returns false without any
            // message.
            fCmdRet = Global.g_fm.reader18.Lock_G2(ref fComAdr, ID_len, TmpLen, Lock_p, Lock_m, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                MessageBox.Show("保护设置成功");
                return true;
            }

            return false;
        }


        private bool SetEAS(string EpcData,Byte EAS, string Passwords)
        {

            // The EAS value comes from the caller and is forwarded unchanged. The EPC and password
            // go through the same word-count and 8-character checks as SetProtect.
            Maskadr = 0;
            MaskLen = 0;

            string TmpStr = EpcData;
            if (TmpStr == "")
            {
                return false;
            }
            Byte TmpLen = System.Convert.ToByte(TmpStr.Length / 4);
            Byte EpcLength = System.Convert.ToByte(TmpStr.Length / 2);
            byte[] ID_len = new byte[TmpLen];
            ID_len = this.HexStringToByteArray(TmpStr);
          

            if (Passwords.Length != 8)
            {
                MessageBox.Show("访问密码小于8，重新输入！", "信息提示");
                return false;
            }

            fPassWord = this.HexStringToByteArray(Passwords);

            fCmdRet = Global.g_fm.reader18.EAS_G2(ref fComAdr, ID_len, TmpLen, EAS, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {
                MessageBox.Show("EAS设置成功");
                return true;
            }
            else
            {
                // Error code 0x0B is reported as a tag without EAS support. Any other failure gets
                // a generic failure message.
                if (ferrorcode == 0x0B)
                {
                    MessageBox.Show("标签不支持EAS，请使用NXP UCODE EPC G2X标签");
                }
                else
                {
                    MessageBox.Show("EAS设置失败");
                }
                return false;
            }
        }

        private bool WriteData(string EpcData,string Password,string NewData, Byte MemeryType, Byte StartAddress, Byte BlockLength)
        {
            // These locals hide the fields of the same name, so WriteData always sends a zero mask
            // without changing the shared fields.
            Byte Maskadr = 0;
            Byte MaskLen = 0;

            string TmpStr = EpcData;
            Byte TmpLen = System.Convert.ToByte(TmpStr.Length / 4);
            Byte EpcLength = System.Convert.ToByte(TmpLen * 2);
            byte[] ID_len = new byte[TmpLen];
            ID_len = this.HexStringToByteArray(TmpStr);

            Byte Mem = MemeryType;
            Byte Lenth = 0;
            Byte Len = 0;


            if (BlockLength == 0)
            {
                MessageBox.Show("读/块擦除长度", "信息提示");
                return false;
            }
            else
            {
                // BlockLength is used only in this range check. With start 2 and length 2 the sum
                // is 4, so the write goes ahead. The word count actually sent comes from NewData.
                if ((StartAddress + BlockLength) > 120)
                {
                    return false;
                }
            }
            if (Password == "")
            {
                return false;
            }

            Lenth = StartAddress;
            if (Password.Length != 8)
            {
                return false;
            }
            fPassWord = this.HexStringToByteArray(Password);

            if (NewData == "")
            {
                return false;
            }

            String TmpString = NewData;
            // Data must be whole 16-bit words. "12345678" gives Len 2 and four data bytes, while a
            // 6-character value is rejected.
            if (TmpString.Length % 4 != 0)
            {
                MessageBox.Show("以字为单位输入.", "写");
                return false;
            }

            Len = System.Convert.ToByte(TmpString.Length / 4);
            byte[] Data = new byte[Len * 2];
            Data = this.HexStringToByteArray(TmpString);

            Byte WNUM = Convert.ToByte(Len * 2);


            string Strn = "";
            // For the EPC bank (1), the write starts at word 1 with a new PC word built from the
            // data length. Bits 3–7 of its first byte hold the word count. For 24 hex characters
            // (6 words), 6 << 3 = 0x30, so "3000" is prepended.
            if (Mem == 1)
            {
                StartAddress = 1;
                Byte L = Convert.ToByte((NewData.Length / 2) + 2);
                int temp = NewData.Length;
                if ((temp % 4) == 0)
                {
                    Strn = (Convert.ToString(((temp / 4) & 0x3f) << 3, 16)).PadLeft(2, '0') + "00";
                }
                Data = this.HexStringToByteArray(Strn + NewData);
                // The PC word is written too, one word more than the data.
                Len = Convert.ToByte(Len + 1);
            }

            // TmpLen is the EPC word count. Len and Data describe what is written, and
            // StartAddress may have been forced to 1 above.
            fCmdRet = Global.g_fm.reader18.WriteData_G2(ref fComAdr, ID_len, Len, TmpLen, Mem, StartAddress, Data, fPassWord, Maskadr, MaskLen, ref ferrorcode);
            if (fCmdRet == 0)
            {

                MessageBox.Show("写数据成功");
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool WriteEpc(string epc,string  pwd)
        {
            // Here pwd only needs to be at least 8 characters. Longer input is converted in full
            // by HexStringToByteArray.
            epc = drivers.RensaRelRFIDrivers.RensaRelCommon.HexStringFixWord(epc);

            Byte TmpLen = 0;
           

            if (pwd.Length < 8)
            {
                MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
                return false;
            }
            if ((epc.Length % 4) != 0)
            {
                MessageBox.Show("请输入以字为单位的16进制数", "信息提示");
                return false;
            }
            // Unlike the other tag calls, WriteEPC_G2 gets the EPC length in bytes: 24 hex
            // characters give TmpLen 12.
            TmpLen = System.Convert.ToByte(epc.Length/2);
            Byte EpcLength = System.Convert.ToByte(epc.Length/4);
            byte[] ID = new byte[TmpLen];
            try
            {
                ID = this.HexStringToByteArray(epc);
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




            fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, ID, TmpLen, ref ferrorcode);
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

        private bool DestroyTag(string epc,string pwd)
        {
             Maskadr = 0;
             MaskLen = 0;
                                   
              // The user confirms before the password length is checked, so Cancel returns false
              // before any validation runs.
              if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                 return false;
              if (pwd.Length != 8)
              {
                  MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
                 return false;
              }
            
            // TmpLen is the EPC word count, as in SetProtect and SetEAS. The kill password must be
            // 8 hex characters, which convert to 4 bytes.
            Byte TmpLen = System.Convert.ToByte(epc.Length / 4);
            Byte EpcLength = System.Convert.ToByte(epc.Length/2);
            byte[] ID_len = new byte[TmpLen];
            try
            {
                ID_len = this.HexStringToByteArray(epc);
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
                fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, ID_len, TmpLen, fPassWord, Maskadr, MaskLen, ref ferrorcode);

                if (fCmdRet == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
        }

        private void crownButton6_Click(object sender, EventArgs e)
        {
            
            // Open's result is not checked, so WriteEpc runs and the port is closed even if
            // opening failed.
            Open();

            // crownTextBox9 supplies the new EPC and crownTextBox6 the access password.
            if (WriteEpc(crownTextBox9.Text, crownTextBox6.Text)==true)
            {
                MessageBox.Show("写EPC成功");
            }
            else
            {
                MessageBox.Show("写EPC失败");
            }
  

            fClose();
        }

        private void crownButton4_Click_1(object sender, EventArgs e)
        {

        }

        private void crownButton11_Click(object sender, EventArgs e)
        {
            Open();
            // true reads the TID into crownTextBox2 and the model combo. The sibling handler
            // passes false to read the EPC into crownTextBox9.
            Inventory(true);
            fClose();
        }

        private void crownButton7_Click(object sender, EventArgs e)
        {
            Open();
            Inventory(false);
            fClose();
        }

        private void RfidControl_FormClosed(object sender, FormClosedEventArgs e)
        {
            encode();
        }

        private void dungeonTabPage1_TabIndexChanged(object sender, EventArgs e)
        {

        }

        private void crownButton8_Click(object sender, EventArgs e)
        {
            Open();
            // The EPC to kill comes from crownTextBox9 and the kill password from crownTextBox1.
            if(DestroyTag(crownTextBox9.Text, crownTextBox1.Text))
            {
                MessageBox.Show("标签已销毁");
            }
            else
            {
                MessageBox.Show("销毁失败");
            }
            fClose();
        }

        private void crownButton12_Click(object sender, EventArgs e)
        {
            Open();
            // The information is shown in the form's fields. The boolean result is not used.
            GetReaderInfomation();

            fClose();
        }

        private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // The handler also fires when the button is unchecked, and does nothing then.
            if (!crownRadioButton2.Checked)
                return;
            // If CheckUserToken(100) fails, a notice and the WX dialog are shown, then the whole
            // form closes.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {

                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:17802171021 ！！");
                WX w = new WX();
                w.ShowDialog();
                this.Close();

                return;
            }

            crownGroupBox5.Show();
            crownGroupBox8.Show();
            // With no data sources loaded, the DataSourceSetting dialog opens modally. The count
            // is checked again afterwards in case the user imported nothing.
            if (Global.datalist.Count == 0 && crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
                DataSourceSetting n = new DataSourceSetting(Global.g_fm);
                n.ShowDialog();
            }
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();
            if (Global.datalist.Count == 0)
            {
                return;
            }
            for (int i = 0; i < Global.datalist.Count; i++)
            {
                crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
            }
            // The field list uses the column count of the first data source only, named by index.
            // Two columns give "字段0" and "字段1".
            for (int i = 0; i < Global.datalist[0].dataCols; i++)
            {
                crownComboBox5.Items.Add("字段" + i.ToString());
            }
            if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
            {
                return;
            }

            // Both combos start on their first item, and gbcl.IsVar is set only when both lists
            // are non-empty.
            crownComboBox4.SelectedIndex = 0;
            crownComboBox5.SelectedIndex = 0;
            gbcl.IsVar = true;
        }
    }
}
