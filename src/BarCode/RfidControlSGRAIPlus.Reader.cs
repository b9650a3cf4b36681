/*
 * Drives a UHF RFID reader for reading, writing and killing tags, and builds a batch of GRAI data
 * rows for variable-data label printing. Every reader button opens the serial connection from app
 * settings through Open and OpenReader, runs one command on the shared Global.g_fm.reader18
 * object, then calls fClose, so commands never share an open session. Tag commands report through
 * the fields fCmdRet, fComAdr, fPassWord and ferrorcode. The GRAI button checks the form inputs,
 * encodes each serial as a GRAI+ or GRAI++ EPC and registers the rows as a data source, then
 * re-selects the variable-data radio button so the field pickers reload.
 */
using BarCode.melteRia;
using BarCode.drivers;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using BarCodePrint;
using Microsoft.CSharp;
using Newtonsoft.Json;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.CodeDom;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO.Ports;
using System.Management;
using System.Net.Http;
using System.Runtime;
using System.Security.Policy;
using System.Security.Principal;
using System.Security.Permissions;
using System.Timers;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using ZintNet;

namespace BarCode 
{
	/// <summary>
	/// Summary description for RfidControl.
	/// </summary>
	public partial class RfidControlSGRAIPlus : LostForm
	{
		/// <summary>
		/// Copies the trimmed EPC text into both attr1 and gbcl, pushes attr1 through
		/// PropertyChange, then invalidates gbcl so the preview repaints with the new content.
		/// </summary>
		private void crownTextBox9_TextChanged(object sender, EventArgs e)
		{
			
			attr1.RfidContent = this.crownTextBox9.Text.Trim();
			gbcl.RfidContent = this.crownTextBox9.Text.Trim();
			gbcl.PropertyChange(attr1);
			this.gbcl.Invalidate();
		}

		

		private void crownTextBox4_TextChanged(object sender, EventArgs e)
		{

		}

		private void crownTextBox5_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Removes spaces and turns each pair of hex digits into one byte, so "12 34" becomes
		/// {0x12, 0x34}. With an odd digit count the last Substring runs past the end and throws
		/// ArgumentOutOfRangeException, which the callers catch as ArgumentException.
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
		/// Clears every info field first, so a failed query leaves them blank. The fields are
		/// filled only when the reader returns 0, yet the method returns true either way.
		/// </summary>
		private bool GetReaderInfomation()
		{
			byte rdType = 0;
			byte[] fVersionInfo = new byte[2];
			byte ReaderType = 0;
			byte dmaxfre = 0;
			byte dminfre = 0;
			byte powerdBm = 0;
			byte ScanTime = 0;
			byte Band = 0;



			Edit_Version.Text = "";
			Edit_ComAdr.Text = "";
			Edit_scantime.Text = "";
			Edit_Type.Text = "";
			ISO180006B.Checked = false;
			EPCC1G2.Checked = false;
			Edit_powerdBm.Text = "";
			Edit_dminfre.Text = "";
			Edit_dmaxfre.Text = "";
			fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, fVersionInfo, ref ReaderType, ref rdType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
			if (fCmdRet == 0)
			{

				// Each version byte is shown as a two-digit decimal, so {3, 5} displays as
				// "03.05".
				Edit_Version.Text = Convert.ToString(fVersionInfo[0], 10).PadLeft(2,'0') + "." + Convert.ToString(fVersionInfo[1], 10).PadLeft(2, '0');
				Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
				Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";
				Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');
				// The top two bits of dmaxfre become bits 3-2 and the top two bits of dminfre
				// become bits 1-0 of the band number. For example dmaxfre 0x4E and dminfre 0x00
				// give (0x40 >> 4) | 0 = 4.
				Band = Convert.ToByte(((dmaxfre & 192) >> 4) | (dminfre >> 6));
				// The low six bits of each byte are a channel index into the band's fixed start
				// and step. In band 4, dmaxfre 0x4E has index 14, giving 865.1 + 14 * 0.2 = 867.9
				// MHz. A band above 4 matches no case and leaves fdminfre and fdmaxfre holding
				// their earlier values.
				switch (Band)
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
				Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
				Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";
				if (ReaderType == 0x03)
				{
					Edit_Type.Text ="";
				}
				if (ReaderType == 0x06)
				{
					Edit_Type.Text = "";
				}
				if (ReaderType == 0x09)
				{
					Edit_Type.Text = "UHFReader18";
				}
				// Bit 0x02 of rdType sets both protocol check boxes together, and they are cleared
				// together otherwise.
				if ((rdType & 0x02) == 0x02)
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
		/// Reads the port, baud index and address from app settings, opens the reader, then queries
		/// its information and discards the result. It returns whatever OpenReader returns.
		/// </summary>
		private bool Open()
		{
			string rfidComPorts = ConfigurationManager.AppSettings["RfidComPorts"];
			string rfidIP = ConfigurationManager.AppSettings["RfidIP"];
			string rfidPort = ConfigurationManager.AppSettings["RfidPort"];
			string rfidAddr = ConfigurationManager.AppSettings["RfidAddr"];
			string rfidComBauds = ConfigurationManager.AppSettings["RfidComBauds"];
			string rfidDb = ConfigurationManager.AppSettings["RfidDb"];
			string isRfidAuto = ConfigurationManager.AppSettings["IsRfidAuto"];

			int comport = 1;
			int baud = 0;
			byte addr = 255;


			try
			{
				// "COM3" or "COM3:" becomes 3. A baud index of 3 or more is shifted up by 2, so 3
				// becomes 5. Any parse failure is swallowed, which keeps the defaults (port 1,
				// baud 0, address 255) for the values not yet parsed.
				comport = Convert.ToInt32(rfidComPorts.Replace("COM", "").Replace(":", ""));
				baud = Convert.ToInt32(rfidComBauds);
				if (baud >= 3)
				{
					baud += 2;
				}

				addr = Convert.ToByte(rfidAddr);
			}
			catch
			{
			}
			if (OpenReader(comport, baud, addr))
			{
				byte comAdr = 0;
				byte[] fVersionInfo = new byte[2];
				byte ReaderType = 0;
				byte rdType = 0;
				byte dmaxfre = 0;
				byte dminfre = 0;
				byte powerdBm = 0;
				byte ScanTime = 0;


				Global.g_fm.reader18.GetReaderInformation(ref comAdr, fVersionInfo, ref ReaderType, ref rdType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);

				return true;
			}

			return false;
		}

		/// <summary>
		/// Takes one of two branches depending on whether Global.PrinterPorts is empty. The empty
		/// branch opens with port 0 and baud 0, and the other opens with the given port, address
		/// and baud. The wait cursor is restored in finally, even when OpenByCom throws.
		/// </summary>
		private bool OpenReader(int comport, int Baud, byte Addr)
		{
			int fCmdRet = 30;
			byte rdType = 0;
			int pos = -1;
			this.Cursor = Cursors.WaitCursor;

			string connStr = Global.PrinterPorts;
			try
			{
				if (Global.PrinterPorts == "")
				{
					byte baud = Convert.ToByte(Baud);
					if (baud > 2)
					{
						baud = Convert.ToByte(baud + 2);
					}

					fCmdRet = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
					pos = comport;
					if (fCmdRet == 0 && ((rdType == 0x35) | (rdType == 0x30)))
					{
						MessageBox.Show("串口通讯错误", "信息提示");
						Global.g_fm.reader18.CloseByCom();
						return false;
					}

				}
				else
				{

					connStr = connStr.Trim();

					pos = comport;

					fCmdRet = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);

					// Return code 0x35 is treated as "port already open". The method reports it
					// and still returns true, so the caller goes ahead with its command.
					if (fCmdRet == 0x35)
					{
						MessageBox.Show("串口已打开", "信息提示");
						return true;
					}

					if (fCmdRet == 0)
					{
						if (rdType == 0x35 || rdType == 0x30)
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


			if (pos == -1 && fCmdRet == 0x30)
			{
				MessageBox.Show("串口通讯错误", "信息提示");
			}
			// When the text is longer than 4 characters, this parses the characters between the
			// first three and the last into comport, so "COM12:" yields 12. The value is parsed
			// into the local parameter only.
			if (pos != -1 && fCmdRet != 0x35 && fCmdRet != 0x30 && rdType == 0x00 && connStr != "")
			{
				int.TryParse(connStr.Length > 4 ? connStr.Substring(3, connStr.Length - 4) : "", out comport);
			}
			return true;
		}


		private bool fClose()
		{
			Global.g_fm.reader18.CloseByCom();
			return true;
		}


		/// <summary>
		/// IsTID switches the inventory to mode 1 with area 6, which reads tag IDs instead of EPCs.
		/// Each tag found overwrites the same field, so after the loop only the last tag in
		/// fEPClist is displayed.
		/// </summary>
		private void Inventory(bool IsTID)
		{
			int TagCount = 0;
			int Totallen = 0;
			byte Antenna = 1;
			byte fOntime_area = 0;
			byte fInv_mode_area = 0;
			byte mode = 0;

			int m;

			if (IsTID)
			{
				mode = 1;
				fInv_mode_area = 6;
			}

			List<string> fEPClist = new List<string>();
			int fCmdRet = Global.g_fm.reader18.Inventory_G2(ref Antenna, fOntime_area, fInv_mode_area, mode, fEPClist, ref Totallen, ref TagCount);
			// These return codes all mean the inventory pass ended normally. Any other code
			// displays nothing.
			if ((fCmdRet == 0x01) | (fCmdRet == 0x02) | (fCmdRet == 0x03) | (fCmdRet == 0x04) | (fCmdRet == 0xFB) | (fCmdRet == 0x30))	//代表已查找结束，
			{
				if (TagCount == 0)
				{
					return;
				}

				for (m = 0; m < TagCount; m++)
				{
					if (IsTID)
					{
						gbcl.RfidId = fEPClist[m];
						crownTextBox2.Text = gbcl.RfidId;
					}
					else
					{
						gbcl.RfidContent = fEPClist[m];
						crownTextBox9.Text = gbcl.RfidContent;
					}
				}
				fEPClist.Clear();
			}
		}


		/// <summary>
		/// The password must be at least 8 hex digits. The EPC must be whole 16-bit words, which is
		/// a multiple of 4 hex digits. Writelen is the byte count, so "12345678" writes 4 bytes.
		/// Convert.ToByte throws OverflowException, which is not caught here, if the EPC is longer
		/// than 510 hex digits.
		/// </summary>
		private bool WriteEpc(string epc, string pwd)
		{
			epc = RensaRelCommon.HexStringFixWord(epc);
			if (pwd.Length < 8)
			{
				MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
				return false;
			}

			if (epc.Length % 4 != 0)
			{
				MessageBox.Show("请输入以字为单位的16进制数！" +
					"'+#13+#10+'例如：1234、12345678!", "信息提示");
				return false;
			}
			byte Writelen = Convert.ToByte(epc.Length / 2);
			byte Writewordadr = Convert.ToByte(epc.Length / 4);
			byte[] data = new byte[Writelen];
			try
			{
				data = HexStringToByteArray(epc);
				// The parsed password is stored in the shared fPassWord field, which DestroyTag
				// also overwrites.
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
			// Succeeds only on return code 0. The tag-level error is left in ferrorcode.
			fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, data, Writelen, ref ferrorcode);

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
		/// 销毁标签
		/// </summary>
		private bool DestroyTag(string epc, string pwd)
		{
			// Clears the mask offset and length before the kill, so a mask left from an earlier
			// command is not reused.
			Maskadr = 0;
			MaskLen = 0;



			if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				return false;
			}



			// The kill password must be exactly 8 hex digits, unlike WriteEpc, which accepts 8 or
			// more.
			if (pwd.Length != 8)
			{
				MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
				return false;
			}



			// WordCnt counts 16-bit words, so a 24-digit EPC gives 6. ENum is computed and not
			// used.
			byte WordCnt = Convert.ToByte(epc.Length / 4);
			byte ENum = Convert.ToByte(epc.Length / 2);



			byte[] data = new byte[WordCnt];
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




			fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, data, WordCnt, fPassWord, Maskadr, MaskLen, ref ferrorcode);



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
		/// Each reader button follows the same order: Open, one command, fClose. A new command
		/// therefore never sees a connection left open by the previous one.
		/// </summary>
		private void crownButton6_Click(object sender, EventArgs e)
		{


			Open();

			if (WriteEpc(crownTextBox9.Text, crownTextBox6.Text ) == true)
			{

				MessageBox.Show("写EPC成功");

			}
			else
			{
				MessageBox.Show("写EPC失败");
			}
			this.fClose();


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
			if (DestroyTag(crownTextBox9.Text, crownTextBox1.Text) == true)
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
		/// Checking the box enables the hostname inputs for GRAI++ and sets crownComboBox1 to index
		/// 45. Unchecking makes them read-only or disabled again and sets it back to index 29.
		/// </summary>
		private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
		{
            if (crownCheckBox2.Checked)
            {
				crownTextBox12.ReadOnly = false;
				crownComboBox10.Enabled = true;
				crownComboBox1.SelectedIndex = 45;
            }
            else
            {
				crownTextBox12.ReadOnly = true;
				crownComboBox10.Enabled = false;
				crownComboBox1.SelectedIndex = 29;
			}
		}

        /// <summary>
        /// Returns without changes when the serial width or row count is not positive. Otherwise it
        /// replaces any existing source named "GRAI数据源" (only the first match is removed) with a
        /// new one holding sncount rows. Each row has 5 comma-separated columns: EPC hex, EPC bits,
        /// decoded Digital Link, compressed Digital Link and the GS1 element string.
        /// </summary>
        private void setDatabase(int filter, int indicat, string Prefix,
            string Item, string checkNum, string serial, bool Toggle, EncodingIndicator encodingIndicator,
            bool isPlusPlus, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator,
            string sn_start, int snlength, int sncount, int numberType, int addOrDec, int stepping)
        {
            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            BarCodePrint.Global.g_fm.contentList.Clear();
            for (int i = 0; i < BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                if (BarCodePrint.Global.g_fm.datalist[i].dataSourceName == "GRAI数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    BarCodePrint.Global.g_fm.contentList.Clear();
                    break;
                }
            }

            BarCode.melteRia.DataSource dataSource = new BarCode.melteRia.DataSource();
            dataSource.dataSourceName = "GRAI数据源";
            dataSource.dataRows = sncount;
            BarCodePrint.Global.g_fm.sp = ",";
            dataSource.dataCols = 5;
            dataSource.dataConent = new List<string>();

            long serialCounter = 0;
            RensaRelBinaryDecoding decoding = new RensaRelBinaryDecoding();
            RensaRelBinaryEncoding encoding = new RensaRelBinaryEncoding();
            RensaRelGS1DigitalLinkCompression cmp = new RensaRelGS1DigitalLinkCompression();
            switch (numberType)
            {
                // Hex mode uses long.Parse, which throws on bad input. The button handler checks
                // that the start value parses as hex before calling this method.
                case 0: long.TryParse(sn_start, out serialCounter); break;
                case 1: serialCounter = long.Parse(sn_start, NumberStyles.HexNumber); break;
                default: long.TryParse(sn_start, out serialCounter); break;

            }
            for (int rows = 0; rows < dataSource.dataRows; rows++)
            {
                // The serial is the fixed prefix plus the counter padded to snlength. In decimal,
                // prefix "A", counter 7 and width 3 give "A007". In hex, 10 at width 2 gives "0A".
                // The counter moves by stepping only after its value has been used.
                string product = serial;
                switch (numberType)
                {
                    case 0: product += serialCounter.ToString().PadLeft(snlength, '0'); break;
                    case 1: product += Convert.ToString(serialCounter, 16).ToUpper().PadLeft(snlength, '0'); break;
                    default: product += serialCounter.ToString().PadLeft(snlength, '0'); break;

                }

                if (addOrDec == 0)
                {
                    serialCounter += stepping;
                }
                else
                {
                    serialCounter -= stepping;
                }
                string content = "";
                // The check digit is recomputed from Prefix + Item on every row and replaces the
                // value passed in checkNum.
                checkNum = ZintNet.CheckSum.Mod10CheckDigit((Prefix + Item).ToCharArray()).ToString();

                BitArray ba;
                string code = "";
                string binstr = "";
                if (!isPlusPlus)
                {
                    // The row's binary EPC is decoded straight back so that the Digital Link
                    // column matches the exact bits that were produced.
                    ba= encoding.GRAIPlusToBinary(Toggle, Prefix, Item, checkNum, encodingIndicator,product, (GRAIFilterValue)filter);
                    byte[] epcBytes = RensaRelCommon.BitArray2Bytes(ba);
                     code = decoding.DeCodingGRAIPlusStruct(epcBytes).Gs1DigitalLink;
                }
                else
                {
                     ba = encoding.GRAIPlusPlusToBinary(Toggle, Prefix, Item, checkNum, encodingIndicator, product, (GRAIFilterValue)filter, hostname, hostNameEncodingIndicator);
                    byte[] epcBytes = RensaRelCommon.BitArray2Bytes(ba);
                     code = decoding.DeCodingGRAIPlusPlusStruct(epcBytes).Gs1DigitalLink;
                }
                binstr = RensaRelCommon.BitArray2BinaryString(ba);

                content = RensaRelCommon.BitArray2HexString(ba);

                content = content + BarCodePrint.Global.g_fm.sp + binstr;
                content = content + BarCodePrint.Global.g_fm.sp + code;
                content = content + BarCodePrint.Global.g_fm.sp  + cmp.Compression(code,
                    BarCode.drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, BarCode.drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
                content = content + BarCodePrint.Global.g_fm.sp + "(8003)0" + Prefix+ Item + checkNum+
                    "(21)" + product;

                // Each row is added to the shared contentList and then copied by row index into
                // the data source. This relies on contentList being cleared before the loop, so
                // that row indexes line up.
                BarCodePrint.Global.g_fm.contentList.Add(content);
                dataSource.dataConent.Add(BarCodePrint.Global.g_fm.contentList[rows]);
            }
            dataSource.sp = BarCodePrint.Global.g_fm.sp;
            BarCodePrint.Global.g_fm.datalist.Add(dataSource);

            // Reloads the data tree so the new source can be picked for variable fields.
            BarCodePrint.Global.g_fm.loadDataTree();
            MessageBox.Show("GRAI数据源已生成完毕，请到可变数据设置对应字段");



        }

        private void clearData()
        {
            BarCodePrint.Global.datalist.Clear();
            BarCodePrint.Global.g_fm.loadDataTree();
        }

        /// <summary>
        /// Manufacturer prefix and asset type together must be exactly 12 digits, for example 7 +
        /// 5. The serial prefix plus start value must be at most 16 characters. In hex mode a
        /// non-empty start value must also parse as hex.
        /// </summary>
        private void crownButton4_Click_1(object sender, EventArgs e)
        {
            
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text) ||
            (crownTextBox4.Text + crownTextBox5.Text).Length != 12 ||
            (crownTextBox7.Text.Length + crownTextBox15.Text.Length) > 16)
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Asset Type、Serial 是否符合GS1规范");
                return;
            }
            long hexStart;
            if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
                && !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Asset Type、Serial 是否符合GS1规范");
                return;
            }
            clearData();


            bool Toggle = false;
            if (crownComboBox11.SelectedIndex == 0)
            {
                Toggle = false;
            }
            else
            {
                Toggle = true;
            }

            string Prefix = crownTextBox4.Text;
            int indicat = crownComboBox6.SelectedIndex;
            string Item = crownTextBox5.Text;

            string checkNum = crownTextBox11.Text;
            string serial = crownTextBox7.Text;

            EncodingIndicator encodingIndicator = (EncodingIndicator)crownComboBox9.SelectedIndex;


            bool isPlusPlus = false;
            if (crownCheckBox2.Checked)
            {
                isPlusPlus = true;
            }
            string hostname = crownTextBox12.Text;
            HostNameEncodingIndicator
                hostNameEncodingIndicator = (HostNameEncodingIndicator)crownComboBox10.SelectedIndex;

            int filter = crownComboBox7.SelectedIndex;

            string sn_start = crownTextBox15.Text;
            // The serial width is the length of the start text, so zero-padding keeps it. Start
            // "0099" gives width 4, and the next serial is "0100".
            int snlength = crownTextBox15.Text.Length;
            int sncount = (int)crownNumeric2.Value;
            int addOrDec = 0;
            if (crownCheckBox3.Checked)
            {
                addOrDec = 0;
            }
            // If both direction boxes are checked, the decrement box wins.
            if (crownCheckBox4.Checked)
            {
                addOrDec = 1;
            }
            int numberType = crownComboBox12.SelectedIndex;
            int a = (int)crownNumeric10.Value;
            setDatabase(filter, indicat, Prefix, Item, checkNum, serial, Toggle, encodingIndicator,
                isPlusPlus, hostname, hostNameEncodingIndicator,
                sn_start, snlength, sncount, numberType, addOrDec, a);

            // Unchecking and then re-checking forces crownRadioButton2_CheckedChanged to run even
            // if the button was already checked. This reloads the source and field lists with the
            // new data.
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
            // Only reacts when the button becomes checked, which is also why the click handler
            // toggles it off and on.
            if (!crownRadioButton2.Checked)
                return;
            // A failed account check shows a dialog and closes the whole form.
            if (!BraraTra.melteRia.Account.CheckUserToken(100))
            {
                MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:555-0100 ！！");
                //建立 WX 类的新实例
                WX dw = new WX();
                dw.ShowDialog();
                Close();
                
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
            if (BarCodePrint.Global.datalist.Count == 0&&crownRadioButton2.Checked)
            {
                MessageBox.Show("请先导入数据源");
            }
            crownComboBox4.Items.Clear();
            crownComboBox5.Items.Clear();

            if (BarCodePrint.Global.datalist.Count == 0)
            {
                return;
            }
            // Lists every data source by name, but builds the field entries from the first
            // source's column count only.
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

            // Variable mode is turned on only after both pickers have an entry to select.
            gbcl.IsVar = true;
        }

        /// <summary>
        /// Switches the form to fixed content. The text box becomes editable, the variable-data
        /// group is hidden and gbcl.IsVar is cleared.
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
        /// Releases the designer components when disposing is true, then lets the base form dispose
        /// itself.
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
