/*
 * Drives a serial-port RFID reader from this form and builds a CPI-96 variable data source for
 * printing. Each reader button opens the port from app settings through Open and OpenReader, runs
 * one operation (EPC or TID inventory, EPC write, tag kill or reader info), then closes the port
 * with fClose. Reader results land in the text boxes and the shared gbcl preview object. The
 * fields fCmdRet, fComAdr, fPassWord and ferrorcode carry state between the reader calls. The
 * generate button checks the input, rebuilds one data source of five comma-separated columns per
 * serial, then re-checks the variable-data radio button so the field pickers refresh.
 */
using BarCodePrint;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using BraraTra.melteRia;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Windows.Forms;
using ZintNet;

namespace BarCode
{
	public partial class RfidControlCPI96 : LostForm
	{
		/// <summary>
		/// Copies the trimmed text into both attr1 and gbcl, then calls PropertyChange and
		/// Invalidate so the preview repaints with the new content.
		/// </summary>
		private void crownTextBox9_TextChanged(object sender, EventArgs e)
		{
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
		/// Spaces are stripped first, so "12 34" becomes {0x12, 0x34}. An odd digit count makes the
		/// last Substring throw ArgumentOutOfRangeException, and a non-hex pair makes
		/// Convert.ToByte throw FormatException; callers catch these.
		/// </summary>
		private byte[] HexStringToByteArray(string s)
		{
			s = s.Replace(" ", "");
			byte[] array = new byte[s.Length / 2];
			for (int i = 0; i < s.Length; i += 2)
			{
				array[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
			}
			return array;
		}

		/// <summary>
		/// Clears every display field first, so a failed query leaves them blank. The method
		/// returns true whether or not the reader answered.
		/// </summary>
		private bool GetReaderInfomation()
		{
			byte ScanTime = 0;
			byte[] VersionInfo = new byte[2];
			byte ReaderType = 0;
			byte dmaxfre = 0;
			byte dminfre = 0;
			byte powerdBm = 0;
			byte tmpuint = 0;
			Edit_Version.Text = "";
			Edit_ComAdr.Text = "";
			Edit_scantime.Text = "";
			Edit_Type.Text = "";
			ISO180006B.Checked = false;
			EPCC1G2.Checked = false;
			Edit_powerdBm.Text = "";
			Edit_dminfre.Text = "";
			Edit_dmaxfre.Text = "";
			fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo, ref ReaderType, ref ScanTime, ref dmaxfre, ref dminfre, ref powerdBm, ref tmpuint);
			if (fCmdRet == 0)
			{
				Edit_Version.Text = Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + "." + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0');
				Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
				Edit_scantime.Text = Convert.ToString(tmpuint, 10).PadLeft(2, '0') + "*100ms";
				Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');
				// The top two bits of dmaxfre become bits 2-3 and the top two bits of dminfre
				// become bits 0-1, which selects the band. The low six bits give the channel.
				// Example: dmaxfre 0x45 and dminfre 0x03 give range 4, so min is 865.1 + 3*0.2 =
				// 865.7 and max is 865.1 + 5*0.2 = 866.1.
				byte range = (byte)(((dmaxfre & 0xC0) >> 4) | (dminfre >> 6));
				switch (range)
				{
				case 0:
					fdminfre = 902.6 + (dminfre & 0x3F) * 0.4;
					fdmaxfre = 902.6 + (dmaxfre & 0x3F) * 0.4;
					break;
				case 1:
					fdminfre = 920.125 + (dminfre & 0x3F) * 0.25;
					fdmaxfre = 920.125 + (dmaxfre & 0x3F) * 0.25;
					break;
				case 2:
					fdminfre = 902.75 + (dminfre & 0x3F) * 0.5;
					fdmaxfre = 902.75 + (dmaxfre & 0x3F) * 0.5;
					break;
				case 3:
					fdminfre = 917.1 + (dminfre & 0x3F) * 0.2;
					fdmaxfre = 917.1 + (dmaxfre & 0x3F) * 0.2;
					break;
				case 4:
					fdminfre = 865.1 + (dminfre & 0x3F) * 0.2;
					fdmaxfre = 865.1 + (dmaxfre & 0x3F) * 0.2;
					break;
				}
				// A range above 4 matches no case, so fdminfre and fdmaxfre keep whatever values
				// they held before.
				Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
				Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";
				switch (ReaderType)
				{
				case 3:
					Edit_Type.Text = "";
					break;
				case 6:
					Edit_Type.Text = "";
					break;
				case 9:
					Edit_Type.Text = "UHFReader18";
					break;
				}
				// Bit 1 of the returned ScanTime byte drives both protocol checkboxes together.
				// The scan-time text is taken from tmpuint instead.
				if ((ScanTime & 2) == 2)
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
		/// Settings that fail to parse are swallowed, and the defaults stay: port 1, baud index 0,
		/// address 255. Because the parse steps run in order, a bad port string also skips the baud
		/// and address parsing.
		/// </summary>
		private bool Open()
		{
			string PrinterPort = ConfigurationManager.AppSettings["RfidComPorts"];
			_ = ConfigurationManager.AppSettings["RfidIP"];
			_ = ConfigurationManager.AppSettings["RfidPort"];
			string Addr = ConfigurationManager.AppSettings["RfidAddr"];
			string ib = ConfigurationManager.AppSettings["RfidComBauds"];
			_ = ConfigurationManager.AppSettings["RfidDb"];
			_ = ConfigurationManager.AppSettings["IsRfidAuto"];
			int iComPort = 1;
			int ib2 = 0;
			byte btAddr = byte.MaxValue;
			try
			{
				// Accepts "COM3" or "COM3:" and yields 3.
				iComPort = Convert.ToInt32(PrinterPort.Replace("COM", "").Replace(":", ""));
				ib2 = Convert.ToInt32(ib);
				// Baud indexes of 3 and above are shifted by two, so setting 3 is sent as 5.
				if (ib2 >= 3)
				{
					ib2 += 2;
				}
				btAddr = Convert.ToByte(Addr);
			}
			catch
			{
			}
			if (OpenReader(iComPort, ib2, btAddr))
			{
				byte ScanTime = 0;
				byte[] VersionInfo = new byte[2];
				byte ReaderType = 0;
				byte ComAdr = 0;
				byte dmaxfre = 0;
				byte dminfre = 0;
				byte powerdBm = 0;
				byte tmpuint = 0;
				// The information returned here is discarded. Only the call itself runs after a
				// successful open.
				Global.g_fm.reader18.GetReaderInformation(ref ComAdr, VersionInfo, ref ReaderType, ref ScanTime, ref dmaxfre, ref dminfre, ref powerdBm, ref tmpuint);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Shows a wait cursor while the port opens; the finally block restores it even if
		/// OpenByCom throws. The method returns true on every path except the two that close the
		/// port and return false.
		/// </summary>
		private bool OpenReader(int comport, int Baud, byte Addr)
		{
			int fCmdRet = 30;
			byte btFreBand = 0;
			int port = -1;
			Cursor = Cursors.WaitCursor;
			string portstr = Global.PrinterPorts;
			try
			{
				// With no printer port configured, the reader is opened with port 0 and baud 0
				// instead of the values passed in.
				if (Global.PrinterPorts == "")
				{
					byte btbt = Convert.ToByte(Baud);
					if (btbt > 2)
					{
						btbt = Convert.ToByte(btbt + 2);
					}
					fCmdRet = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
					port = comport;
					if (fCmdRet == 0 && btFreBand == 53 | (btFreBand == 48 ? true : false))
					{
						MessageBox.Show("串口通讯错误", "信息提示");
						Global.g_fm.reader18.CloseByCom();
						return false;
					}
				}
				else
				{
					portstr = portstr.Trim();
					port = comport;
					fCmdRet = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
					// A result of 53 is treated as a port that is already open. The method shows a
					// message and returns true without further checks.
					if (fCmdRet == 53)
					{
						MessageBox.Show("串口已打开", "信息提示");
						return true;
					}
					if (fCmdRet == 0 && (btFreBand == 53 || btFreBand == 48))
					{
						MessageBox.Show("串口通讯错误", "信息提示");
						Global.g_fm.reader18.CloseByCom();
						return false;
					}
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
			if (port == -1 && fCmdRet == 48)
			{
				MessageBox.Show("串口通讯错误", "信息提示");
			}
			if (!(port == -1) && fCmdRet != 53 && fCmdRet != 48 && btFreBand == 0 && portstr.Length > 4)
			{
				int.TryParse(portstr.Length > 4 ? portstr.Substring(3, portstr.Length - 4) : "", out _);
			}
			return true;
		}

		private bool fClose()
		{
			Global.g_fm.reader18.CloseByCom();
			return true;
		}

		/// <summary>
		/// TID mode sets TIDFlag to 1 and asks for six units starting at address 0. EPC mode leaves
		/// both at 0.
		/// </summary>
		private void Inventory(bool IsTID)
		{
			int ret = 0;
			int TagCount = 0;
			byte btScanAnt = 1;
			byte[] mCardData = new byte[5000];
			byte AdrTID = 0;
			byte LenTID = 0;
			byte TIDFlag = 0;
			if (IsTID)
			{
				TIDFlag = 1;
				LenTID = 6;
			}
			List<string> val = new List<string>();
			int returnCode = Global.g_fm.reader18.Inventory_G2(ref btScanAnt, AdrTID, LenTID, TIDFlag, val, ref ret, ref TagCount);
			// These return codes are the ones treated as having tag data. Any other code leaves
			// the form unchanged.
			if (returnCode == 1 || returnCode == 2 || returnCode == 3 || returnCode == 4 || returnCode == 251 || returnCode == 48)
			{
				if (TagCount == 0)
				{
					return;
				}
				// Every tag overwrites the same text box, so with three tags read the box ends up
				// showing val[2].
				for (int j = 0; j < TagCount; j++)
				{
					if (IsTID)
					{
						gbcl.RfidId = val[j];
						crownTextBox2.Text = gbcl.RfidId;
					}
					else
					{
						gbcl.RfidContent = val[j];
						crownTextBox9.Text = gbcl.RfidContent;
					}
				}
				val.Clear();
			}
		}

		/// <summary>
		/// The password must have at least eight characters. The EPC must be a whole number of
		/// 16-bit words, meaning a multiple of four hex digits.
		/// </summary>
		private bool WriteEpc(string epc, string pwd)
		{
			epc = drivers.RensaRelRFIDrivers.RensaRelCommon.HexStringFixWord(epc);
			byte[] mCardData = new byte[100];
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
			// Example: "12345678" gives Wlen 4 bytes and ENum 2 words. Only the byte length is
			// passed to the reader.
			byte Wlen = Convert.ToByte(epc.Length / 2);
			byte ENum = Convert.ToByte(epc.Length / 4);
			byte[] WEpc = new byte[Wlen];
			try
			{
				WEpc = HexStringToByteArray(epc);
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
			// Success means the reader returned 0. The tag-level detail is left in ferrorcode.
			fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, WEpc, Wlen, ref ferrorcode);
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

		/// <summary>
		/// The operator must confirm first. Maskadr and MaskLen are reset to 0 before the reader
		/// call.
		/// </summary>
		private bool DestroyTag(string epc, string pwd)
		{
			Maskadr = 0;
			MaskLen = 0;
			if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				return false;
			}
			// Unlike WriteEpc, the kill password must be exactly eight characters.
			if (pwd.Length != 8)
			{
				MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
				return false;
			}
			// Example: the EPC "123456789ABC" gives ENum 3 words. The placeholder array sized by
			// ENum is replaced by the 6 parsed bytes, and any parse exception returns false.
			byte ENum = Convert.ToByte(epc.Length / 4);
			byte Wlen = Convert.ToByte(epc.Length / 2);
			byte[] WEpc = new byte[ENum];
			try
			{
				WEpc = HexStringToByteArray(epc);
				fPassWord = HexStringToByteArray(pwd);
			}
			catch (Exception)
			{
				return false;
			}
			fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, WEpc, ENum, fPassWord, Maskadr, MaskLen, ref ferrorcode);
			if (fCmdRet == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Each reader button opens the port, runs one operation and closes it again. Open's result
		/// is not checked, so the operation runs even if the open failed.
		/// </summary>
		private void crownButton6_Click(object sender, EventArgs e)
		{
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

		private void crownButton7_Click(object sender, EventArgs e)
		{
			Open();
			Inventory(IsTID: false);
			fClose();
		}

		private void crownButton11_Click(object sender, EventArgs e)
		{
			Open();
			Inventory(IsTID: true);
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

		private void crownButton12_Click(object sender, EventArgs e)
		{
			Open();
			GetReaderInfomation();
			fClose();
		}

		/// <summary>
		/// Rows are built from a running counter. For each row, the counter is appended to the
		/// serial prefix, encoded as CPI-96 bits, decoded again to recover the prefix and item, and
		/// written out as five fields.
		/// </summary>
		private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int stepValue)
		{
			// A zero length or count stops here, before any existing data source is touched.
			if (snlength <= 0 || sncount <= 0)
			{
				MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
				return;
			}
			Global.g_fm.contentList.Clear();
			// Only the first data source with this name is removed, because the loop breaks after
			// one match.
			for (int k = 0; k < Global.g_fm.datalist.Count; k++)
			{
				if (Global.g_fm.datalist[k].dataSourceName == "CPI数据源")
				{
					Global.g_fm.datalist.RemoveAt(k);
					Global.g_fm.contentList.Clear();
					break;
				}
			}
			melteRia.DataSource datatable = new melteRia.DataSource();
			datatable.dataSourceName = "CPI数据源";
			datatable.dataRows = sncount;
			Global.g_fm.sp = ",";
			datatable.dataCols = 5;
			datatable.dataConent = new List<string>();
			long ls = 0L;
			drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
			drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensaRelBinaryEncoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
			drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression rensarelcom = new drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression();
			// Type 1 parses the start as hex; every other type parses it as decimal. A failed
			// parse starts the counter at 0.
			switch (numberType)
			{
			case 0:
				long.TryParse(sn_start, out ls);
				break;
			case 1:
				// A non-hex start leaves the counter at 0, as the decimal branches do.
				long.TryParse(sn_start, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out ls);
				break;
			default:
				long.TryParse(sn_start, out ls);
				break;
			}
			string serialNumber;
			// Example: serial "AB", counter 255, length 4, type 1 gives "AB00FF". The counter then
			// moves by stepValue for the next row.
			for (int i = 0; i < datatable.dataRows; i++)
			{
				serialNumber = serial;
				switch (numberType)
				{
				case 0:
					serialNumber += ls.ToString().PadLeft(snlength, '0');
					break;
				case 1:
					serialNumber += Convert.ToString(ls, 16).ToUpper().PadLeft(snlength, '0');
					break;
				default:
					serialNumber += ls.ToString().PadLeft(snlength, '0');
					break;
				}
				if (addOrDec == 0)
				{
					ls += stepValue;
				}
				else
				{
					ls -= stepValue;
				}
				string context = "";
				// The prefix and item used below come from the decoded string, not from the raw
				// input.
				BitArray bitArrays = rensaRelBinaryEncoding.CPI96ToBinary(Prefix, Item, indicat.ToString(), serialNumber, (drivers.RensaRelRFIDrivers.CPIFilterValue)filter);
				byte[] barray = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bitArrays);
				string s = rensaRelBinaryDecoding.DeCodingCPI96(barray);
				// The decoded string must have at least five colon-separated parts, and the fifth
				// must have at least two dot-separated parts. Otherwise the indexing throws.
				string prefix = s.Split(new char[1]
				{
					':'
				})[4].Split(new char[1]
				{
					'.'
				})[0];
				string item2 = s.Split(new char[1]
				{
					':'
				})[4].Split(new char[1]
				{
					'.'
				})[1];
				checkNum = CheckSum.Mod10CheckDigit((prefix + item2).ToCharArray()).ToString();
				string data2 = "https://id.gs1.org/8010/" + prefix + item2 + "(8011)" + serialNumber;
				string binae = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bitArrays);
				context = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bitArrays);
				// The five fields match dataCols: hex, binary string, link URI, compressed link,
				// and element string.
				context = context + Global.g_fm.sp + binae;
				context = context + Global.g_fm.sp + data2;
				context = context + Global.g_fm.sp + rensarelcom.Compression(data2, drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
				context = context + Global.g_fm.sp + "(8010)" + prefix + item2 + "(8011)" + serialNumber;
				Global.g_fm.contentList.Add(context);
				// contentList was cleared before the loop, so index i is the row just added.
				datatable.dataConent.Add(Global.g_fm.contentList[i]);
			}
			datatable.sp = Global.g_fm.sp;
			Global.g_fm.datalist.Add(datatable);
			Global.g_fm.loadDataTree();
			MessageBox.Show("CPI数据源已生成完毕，请到可变数据设置对应字段");
		}

		/// <summary>
		/// Only Global.datalist is emptied here. The tree is then reloaded.
		/// </summary>
		private void clearData()
		{
			Global.datalist.Clear();
			Global.g_fm.loadDataTree();
		}

		private void crownButton4_Click_1(object sender, EventArgs e)
		{
			// Prefix, item and serial must all be digits, prefix plus item must be at most 15
			// characters, and serial plus start must be at most 10 characters.
			if (!drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(crownTextBox4.Text + crownTextBox5.Text + crownTextBox7.Text) || (crownTextBox4.Text + crownTextBox5.Text).Length > 15 || crownTextBox7.Text.Length + crownTextBox15.Text.Length > 10)
			{
				MessageBox.Show("输入的参数有误,请检查厂商识别码、Component/Part Reference、Serial是否符合GS1规范");
				return;
			}
			long hexStart;
			// When crownComboBox12 has index 1 and a start is given, the start must parse as hex.
			if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
				&& !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
			{
				MessageBox.Show("输入的参数有误,请检查厂商识别码、Component/Part Reference、Serial是否符合GS1规范");
				return;
			}
			clearData();
			bool Toggle = false;
			string Prefix = crownTextBox4.Text;
			int indicat = crownComboBox6.SelectedIndex;
			string Item = crownTextBox5.Text;
			string checkNum = "0";
			string serial = crownTextBox7.Text;
			drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator = drivers.RensaRelRFIDrivers.EncodingIndicator.VariableLength7bitASCII;
			bool isPlusPlus2 = false;
			string hostname = "";
			drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator = drivers.RensaRelRFIDrivers.HostNameEncodingIndicator.ASCII7BIT;
			int filter = crownComboBox7.SelectedIndex;
			string sn_start = crownTextBox15.Text;
			// The pad width is the typed start length, so a start of "0001" keeps four digits.
			int snlength = crownTextBox15.Text.Length;
			int sncount = (int)crownNumeric2.Value;
			int numberType2 = 0;
			if (crownCheckBox3.Checked)
			{
				numberType2 = 0;
			}
			// If both checkboxes are checked, this later check wins and type 1 is used.
			if (crownCheckBox4.Checked)
			{
				numberType2 = 1;
			}
			int addOrDec = crownComboBox12.SelectedIndex;
			int stepValue = (int)crownNumeric10.Value;
			setDatabase(filter, indicat, Prefix, Item, checkNum, serial, Toggle, encodingIndicator, isPlusPlus2, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, addOrDec, numberType2, stepValue);
			// Clearing then setting Checked makes sure a change happens even if the button was
			// already checked, so CheckedChanged fires and the pickers reload.
			crownRadioButton2.Checked = false;
			crownRadioButton2.Checked = true;
			if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
				crownComboBox4.SelectedIndex = 0;
				crownComboBox5.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Fixed-content mode: the content box becomes editable, the variable-data group is hidden
		/// and gbcl.IsVar is cleared.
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
		/// Runs only when the button becomes checked. If the token check for level 100 fails, the
		/// form shows the WX dialog and then closes itself.
		/// </summary>
		private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
		{
			if (!crownRadioButton2.Checked)
				return;
			// Without the token the whole form closes.
			if (!Account.CheckUserToken(100))
			{
				MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:000-0000-0000 ！！");
				WX fm = new WX();
				fm.ShowDialog();
				Close();
			}
			else
			{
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
				if (Global.datalist.Count == 0 && crownRadioButton2.Checked)
				{
					MessageBox.Show("请先导入数据源");
				}
				// Both pickers are emptied before refilling, so an empty data list leaves them
				// empty and gbcl.IsVar unchanged.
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
				// Field names come from the first data source's column count only, whichever
				// source is picked later.
				for (int i = 0; i < Global.datalist[0].dataCols; i++)
				{
					crownComboBox5.Items.Add("字段" + i);
				}
				if (crownComboBox4.Items.Count == 0 || crownComboBox5.Items.Count == 0)
				{
					return;
				}
				crownComboBox4.SelectedIndex = 0;
				crownComboBox5.SelectedIndex = 0;
				// Variable mode is switched on only after both pickers have a selection.
				gbcl.IsVar = true;
			}
		}

		private void crownButton10_Click(object sender, EventArgs e)
		{
		}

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
