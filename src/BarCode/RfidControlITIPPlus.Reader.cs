/*
 * Drives a UHF RFID reader and builds ITIP and ITIP++ variable data for the label form. Every
 * reader button handler calls Open, then one reader operation (read info, inventory, write EPC,
 * kill tag), then fClose. Open takes port, baud and address from the app settings. The reader
 * calls go through the shared reader object on the global main form, and their results land in the
 * form's text boxes and the preview object gbcl. The ITIP path checks the form inputs and builds
 * one data source row per serial number. It then swaps that source into the main form's data list
 * and uses the radio button handler to refresh the field pickers.
 */
namespace BarCode
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Configuration;
	using global::System.Data;
	using global::System.Drawing;
	using global::System.Runtime.CompilerServices;
	using global::System.Text;
	using global::System.Windows.Forms;
	using global::BarCode.melteRia;
	using global::BarCode.drivers.RensaRelG1DigitalLinkDrivers;
	using global::BarCode.drivers.RensaRelRFIDrivers;
	using global::BarCodePrint;
	using global::ReaLTaiizor.Controls;
	using global::ReaLTaiizor.Forms;
	using global::BraraTra.melteRia;
	using global::ZintNet;

	public partial class RfidControlITIPPlus : LostForm
	{
		private void crownTextBox9_TextChanged(object sender, EventArgs e)
		{
			// Both the attribute object and the preview get the trimmed text. PropertyChange
			// followed by Invalidate makes the preview redraw with it. Inventory in EPC mode also
			// runs this handler, because it assigns this text box.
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
		/// Removes spaces and then reads each pair of characters as one hex byte. For example, "12
		/// 34" gives {0x12, 0x34}. With an odd length the last Substring call throws
		/// ArgumentOutOfRangeException, which the callers' ArgumentException handlers catch.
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
		/// Blanks every info field before the query, so a non-zero reader result leaves them empty.
		/// The method returns true whether the query succeeds or fails.
		/// </summary>
		private bool GetReaderInfomation()
		{
			byte trType = 0;
			byte[] versionInfo = new byte[2];
			byte readerType = 0;
			byte scanTime = 0;
			byte dmaxfre = 0;
			byte dminfre = 0;
			byte powerdBm = 0;
			this.Edit_Version.Text = "";
			this.Edit_ComAdr.Text = "";
			this.Edit_scantime.Text = "";
			this.Edit_Type.Text = "";
			this.ISO180006B.Checked = false;
			this.EPCC1G2.Checked = false;
			this.Edit_powerdBm.Text = "";
			this.Edit_dminfre.Text = "";
			this.Edit_dmaxfre.Text = "";
			// fComAdr is passed by ref, so the reader's reported address replaces the stored one
			// that later write and kill calls use.
			this.fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref this.fComAdr, versionInfo, ref readerType, ref trType, ref dmaxfre, ref dminfre, ref powerdBm, ref scanTime);
			if (this.fCmdRet == 0)
			{
				this.Edit_Version.Text = ((int)versionInfo[0]).ToString("D2") + "." + ((int)versionInfo[1]).ToString("D2");
				this.Edit_ComAdr.Text = ((int)this.fComAdr).ToString("x2");
				this.Edit_scantime.Text = ((int)scanTime).ToString("D2") + "*100ms";
				this.Edit_powerdBm.Text = ((int)powerdBm).ToString("D2");
				// Band code takes the top two bits of dmaxfre as bits 3-2 and the top two bits of dminfre as
				// bits 1-0. For example, dmaxfre=0x40 and dminfre=0x80 give 4|2 = 6. Codes outside 0-4 match
				// no branch and leave fdminfre/fdmaxfre at their previous values.
				byte band = Convert.ToByte((dmaxfre & 0xC0) >> 4 | dminfre >> 6);
				byte bandCode = band;
				if (bandCode != 0)
				{
					if (bandCode != 1)
					{
						if (bandCode != 2)
						{
							if (bandCode != 3)
							{
								if (bandCode == 4)
								{
									// In each band the low six bits are a channel index scaled
									// from that band's base. For example, band 0 with dminfre=0x05
									// gives 902.6 + 5*0.4 = 904.6 MHz.
									this.fdminfre = 865.1 + (dminfre & 0x3F) * 0.2;
									this.fdmaxfre = 865.1 + (dmaxfre & 0x3F) * 0.2;
								}
							}
							else
							{
								this.fdminfre = 917.1 + (dminfre & 0x3F) * 0.2;
								this.fdmaxfre = 917.1 + (dmaxfre & 0x3F) * 0.2;
							}
						}
						else
						{
							this.fdminfre = 902.75 + (dminfre & 0x3F) * 0.5;
							this.fdmaxfre = 902.75 + (dmaxfre & 0x3F) * 0.5;
						}
					}
					else
					{
						this.fdminfre = 920.125 + (dminfre & 0x3F) * 0.25;
						this.fdmaxfre = 920.125 + (dmaxfre & 0x3F) * 0.25;
					}
				}
				else
				{
					this.fdminfre = 902.6 + (dminfre & 0x3F) * 0.4;
					this.fdmaxfre = 902.6 + (dmaxfre & 0x3F) * 0.4;
				}
				this.Edit_dminfre.Text = Convert.ToString(this.fdminfre) + "MHz";
				this.Edit_dmaxfre.Text = Convert.ToString(this.fdmaxfre) + "MHz";
				// Only type 9 gets a name. Types 3 and 6, and any other type, leave the field
				// blank.
				if (readerType == 3)
				{
					this.Edit_Type.Text = "";
				}
				if (readerType == 6)
				{
					this.Edit_Type.Text = "";
				}
				if (readerType == 9)
				{
					this.Edit_Type.Text = "UHFReader18";
				}
				// Bit 1 of trType controls both protocol check boxes together.
				if ((trType & 2) == 2)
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

		/// <summary>
		/// Only the port, baud and address settings are used. The IP, port, database and auto
		/// settings are read but never passed on.
		/// </summary>
		private bool Open()
		{
			string comPort = ConfigurationManager.AppSettings["RfidComPorts"];
			string ip = ConfigurationManager.AppSettings["RfidIP"];
			string port = ConfigurationManager.AppSettings["RfidPort"];
			string comAddr = ConfigurationManager.AppSettings["RfidAddr"];
			string comBaud = ConfigurationManager.AppSettings["RfidComBauds"];
			string rfidDb = ConfigurationManager.AppSettings["RfidDb"];
			string isAuto = ConfigurationManager.AppSettings["IsRfidAuto"];
			int portNumber = 1;
			int baudIndex = 0;
			byte address = byte.MaxValue;
			// The statements run in order, so when one parse fails the values before it are kept
			// and the rest stay at their defaults: port 1, baud index 0, address 255.
			try
			{
				portNumber = Convert.ToInt32(comPort.Replace("COM", "").Replace(":", ""));
				baudIndex = Convert.ToInt32(comBaud);
				// Config baud values of 3 and above skip two codes. For example, 3 becomes 5.
				if (baudIndex >= 3)
				{
					baudIndex += 2;
				}
				address = Convert.ToByte(comAddr);
			}
			catch
			{
			}
			if (this.OpenReader(portNumber, baudIndex, address))
			{
				byte comAdr = 0;
				byte[] versionInfo = new byte[2];
				byte readerType = 0;
				byte trType = 0;
				byte dmaxfre = 0;
				byte dminfre = 0;
				byte powerdBm = 0;
				byte scanTime = 0;
				// The information result is discarded. Once OpenReader reports success, Open
				// returns true.
				Global.g_fm.reader18.GetReaderInformation(ref comAdr, versionInfo, ref readerType, ref trType, ref dmaxfre, ref dminfre, ref powerdBm, ref scanTime);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Shows a wait cursor while opening, and the finally block restores it even if the open
		/// throws.
		/// </summary>
		private bool OpenReader(int comport, int Baud, byte Addr)
		{
			int cmdRet = 30;
			byte baud = 0;
			cmdRet = 30;
			int comPortHandle = -1;
			Cursor = Cursors.WaitCursor;
			string port = Global.PrinterPorts;
			try
			{
				// With no printer port configured, the open uses port 0 and baud code 0 and
				// ignores the comport and Baud arguments.
				if (Global.PrinterPorts == "")
				{
					byte tmpBaud = Convert.ToByte(Baud);
					if (tmpBaud > 2)
					{
						tmpBaud = Convert.ToByte(tmpBaud + 2);
					}
					cmdRet = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
					comPortHandle = comport;
					if (cmdRet == 0 && (baud == 53 || baud == 48))
					{
						MessageBox.Show("串口通讯错误", "信息提示");
						Global.g_fm.reader18.CloseByCom();
						return false;
					}
				}
				else
				{
					port = port.Trim();
					comPortHandle = comport;
					cmdRet = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
					// A return of 53 shows a message and counts as success straight away.
					if (cmdRet == 53)
					{
						MessageBox.Show("串口已打开", "信息提示");
						return true;
					}
					if (cmdRet == 0 && (baud == 53 || baud == 48))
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
			if (comPortHandle == -1 && cmdRet == 48)
			{
				MessageBox.Show("串口通讯错误", "信息提示");
			}
			if (comPortHandle != -1 && cmdRet != 53 && cmdRet != 48 && baud == 0 && port.Length > 4)
			{
				int.TryParse(port.Length > 4 ? port.Substring(3, port.Length - 4) : "", out comport);
			}
			return true;
		}

		private bool fClose()
		{
			Global.g_fm.reader18.CloseByCom();
			return true;
		}

		/// <summary>
		/// TID mode asks for 6 words of TID through the TID flag. EPC mode passes zeros.
		/// </summary>
		private void Inventory(bool IsTID)
		{
			int tagCount = 0;
			int totalLen = 0;
			byte comAdr = 1;
			byte[] array = new byte[5000];
			byte adrTID = 0;
			byte lenTID = 0;
			byte tidFlag = 0;
			int i;
			if (IsTID)
			{
				tidFlag = 1;
				lenTID = 6;
			}
			List<string> list = new List<string>();
			int returnCode = Global.g_fm.reader18.Inventory_G2(ref comAdr, adrTID, lenTID, tidFlag, list, ref totalLen, ref tagCount);
			// Results are used only for the listed return codes, and only when at least one tag
			// was counted.
			if ((returnCode == 1 || returnCode == 2 || returnCode == 3 || returnCode == 4 || returnCode == 251 || returnCode == 48) && tagCount != 0)
			{
				// Each tag overwrites the same text box, so only the last tag in the list stays
				// shown.
				for (i = 0; i < tagCount; i++)
				{
					if (IsTID)
					{
						this.gbcl.RfidId = list[i];
						this.crownTextBox2.Text = this.gbcl.RfidId;
					}
					else
					{
						this.gbcl.RfidContent = list[i];
						this.crownTextBox9.Text = this.gbcl.RfidContent;
					}
				}
				list.Clear();
			}
		}

		/// <summary>
		/// Returns true only when the reader's write command returns 0. Every validation or parse
		/// failure shows a message or returns false before anything is sent.
		/// </summary>
		private bool WriteEpc(string epc, string pwd)
		{
			epc = drivers.RensaRelRFIDrivers.RensaRelCommon.HexStringFixWord(epc);
			byte[] array = new byte[100];
			// Passwords shorter than 8 hex characters are rejected. Longer ones pass this check.
			if (pwd.Length < 8)
			{
				MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
				return false;
			}
			// The EPC must be whole 16-bit words, so its hex length must be a multiple of 4. For
			// example, "12345678" passes and gives epcLen 4 bytes.
			if (epc.Length % 4 != 0)
			{
				MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
				return false;
			}
			byte epcLen = Convert.ToByte(epc.Length / 2);
			Convert.ToByte(epc.Length / 4);
			byte[] epcBytes = new byte[epcLen];
			try
			{
				epcBytes = this.HexStringToByteArray(epc);
				this.fPassWord = this.HexStringToByteArray(pwd);
			}
			catch (FormatException)
			{
				return false;
			}
			catch (ArgumentException)
			{
				return false;
			}
			this.fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref this.fComAdr, this.fPassWord, epcBytes, epcLen, ref this.ferrorcode);
			if (this.fCmdRet == 0)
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
		/// Uses an empty mask (address and length 0). The user must confirm before anything is
		/// sent.
		/// </summary>
		private bool DestroyTag(string epc, string pwd)
		{
			this.Maskadr = 0;
			this.MaskLen = 0;
			if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				return false;
			}
			// Unlike WriteEpc, the kill password must be exactly 8 hex characters.
			if (pwd.Length != 8)
			{
				MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");
				return false;
			}
			// The length passed to the kill command is in words. For example, "12345678" gives 2.
			// This EPC does not go through HexStringFixWord or a multiple-of-4 check.
			byte epcWords = Convert.ToByte(epc.Length / 4);
			Convert.ToByte(epc.Length / 2);
			byte[] epcBytes = new byte[epcWords];
			try
			{
				epcBytes = this.HexStringToByteArray(epc);
				this.fPassWord = this.HexStringToByteArray(pwd);
			}
			catch (FormatException)
			{
				return false;
			}
			catch (ArgumentException)
			{
				return false;
			}
			this.fCmdRet = Global.g_fm.reader18.KillTag_G2(ref this.fComAdr, epcBytes, epcWords, this.fPassWord, this.Maskadr, this.MaskLen, ref this.ferrorcode);
			if (this.fCmdRet == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The result of Open is not checked, so the write is attempted even when opening fails.
		/// The port is closed afterwards in both outcomes.
		/// </summary>
		private void crownButton6_Click(object sender, EventArgs e)
		{
			this.Open();
			if (this.WriteEpc(this.crownTextBox9.Text, this.crownTextBox6.Text))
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
			this.Open();
			this.GetReaderInfomation();
			this.fClose();
		}

		private void crownButton7_Click(object sender, EventArgs e)
		{
			this.Open();
			this.Inventory(false);
			this.fClose();
		}

		private void crownButton11_Click(object sender, EventArgs e)
		{
			this.Open();
			this.Inventory(true);
			this.fClose();
		}

		/// <summary>
		/// Kills the tag named by the EPC text box, using the kill password typed in crownTextBox1.
		/// </summary>
		private void crownButton8_Click(object sender, EventArgs e)
		{
			this.Open();
			if (this.DestroyTag(this.crownTextBox9.Text, this.crownTextBox1.Text))
			{
				MessageBox.Show("标签已销毁");
			}
			else
			{
				MessageBox.Show("销毁失败");
			}
			this.fClose();
		}

		/// <summary>
		/// The check box switches between ITIP and ITIP++. Only ITIP++ lets the user edit the
		/// hostname and its encoding.
		/// </summary>
		private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
		{
			if (this.crownCheckBox2.Checked)
			{
				this.crownTextBox13.ReadOnly = false;
				this.crownComboBox10.Enabled = true;
				this.crownComboBox1.SelectedIndex = 52;
			}
			else
			{
				this.crownTextBox13.ReadOnly = true;
				this.crownComboBox10.Enabled = false;
				this.crownComboBox1.SelectedIndex = 39;
			}
		}

		/// <summary>
		/// Validates the counts, removes the old ITIP source, then builds sncount rows from a
		/// running serial number.
		/// </summary>
		private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, string Piece, string Total, bool Toggle, EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
		{
			if (snlength <= 0 || sncount <= 0)
			{
				MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
				return;
			}
			Global.g_fm.contentList.Clear();
			// Only the first source with this name is removed, and the loop stops there.
			for (int i = 0; i < Global.g_fm.datalist.Count; i++)
			{
				if (Global.g_fm.datalist[i].dataSourceName == "ITIP数据源")
				{
					Global.g_fm.datalist.RemoveAt(i);
					Global.g_fm.contentList.Clear();
					break;
				}
			}
			DataSource dataSource = new DataSource();
			dataSource.dataSourceName = "ITIP数据源";
			dataSource.dataRows = sncount;
			Global.g_fm.sp = ",";
			dataSource.dataCols = 5;
			dataSource.dataConent = new List<string>();
			// Number type 1 reads the start value as hex. All other types read it as decimal.
			long num = 0L;
			RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
			RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
			RensaRelGS1DigitalLinkCompression rensaRelGS1DigitalLinkCompression = new RensaRelGS1DigitalLinkCompression();
			int num2 = numberType;
			int num3 = num2;
			if (num3 != 0)
			{
				if (num3 != 1)
				{
					long.TryParse(sn_start, out num);
				}
				else
				{
					// Hex start values and decimal modes both use TryParse, which falls back to 0.
					long.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, null, out num);
				}
			}
			else
			{
				long.TryParse(sn_start, out num);
			}
			// The counter is padded to snlength. For example, start "0009", step 1, adding gives
			// "0009", then "0010". In hex mode, "00FF" gives "00FF", then "0100".
			for (int j = 0; j < dataSource.dataRows; j++)
			{
				string text = serial;
				int num4 = numberType;
				int num5 = num4;
				if (num5 != 0)
				{
					if (num5 != 1)
					{
						text += num.ToString().PadLeft(snlength, '0');
					}
					else
					{
						text += Convert.ToString(num, 16).ToUpper().PadLeft(snlength, '0');
					}
				}
				else
				{
					text += num.ToString().PadLeft(snlength, '0');
				}
				if (addOrDec == 0)
				{
					num += a;
				}
				else
				{
					num -= a;
				}
				string item = "";
				// The check digit is recomputed from indicator, prefix and item on every row, so
				// the checkNum argument's value is never used.
				checkNum = CheckSum.Mod10CheckDigit((indicat.ToString() + Prefix + Item).ToCharArray()).ToString();
				BitArray bitArray;
				string gs1DigitalLink;
				string binaryMap;
				string hexMap;
				// The tag bits are decoded back to get the Digital Link URI, which the row stores
				// in both full and compressed form.
				if (!isPlusPlus)
				{
					bitArray = rensaRelBinaryEncoding.ITIPPlusToBinary(Toggle, Prefix, Item, checkNum, indicat.ToString(), Piece, Total, text, encodingIndicator, (ITIPFilterValue)filter);
					byte[] digitalLinkBinaryByte = RensaRelCommon.BitArray2Bytes(bitArray);
					gs1DigitalLink = rensaRelBinaryDecoding.DeCodingITIPPlusStruct(digitalLinkBinaryByte).Gs1DigitalLink;
				}
				else
				{
					bitArray = rensaRelBinaryEncoding.ITIPPlusPlusToBinary(Toggle, Prefix, Item, checkNum, indicat.ToString(), Piece, Total, text, encodingIndicator, (ITIPFilterValue)filter, hostname, hostNameEncodingIndicator);
					byte[] digitalLinkBinaryByte2 = RensaRelCommon.BitArray2Bytes(bitArray);
					gs1DigitalLink = rensaRelBinaryDecoding.DeCodingITIPPlusPlusStruct(digitalLinkBinaryByte2).Gs1DigitalLink;
				}
				binaryMap = RensaRelCommon.BitArray2BinaryString(bitArray);
				hexMap = RensaRelCommon.BitArray2HexString(bitArray);
				// Each row begins with the separator, so field order is: empty, hex, binary, link,
				// compressed link, then the (8006)/(21) element string.
				item = item + Global.g_fm.sp + hexMap;
				item = item + Global.g_fm.sp + binaryMap;
				item = item + Global.g_fm.sp + gs1DigitalLink;
				item = item + Global.g_fm.sp + rensaRelGS1DigitalLinkCompression.Compression(gs1DigitalLink, drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
				item = item + Global.g_fm.sp + "(8006)" + indicat.ToString() + Prefix + Item + checkNum + Piece + Total + "(21)" + text;
				Global.g_fm.contentList.Add(item);
				// contentList was cleared at the start, so index j is always the row just added.
				dataSource.dataConent.Add(Global.g_fm.contentList[j]);
			}
			dataSource.sp = Global.g_fm.sp;
			Global.g_fm.datalist.Add(dataSource);
			Global.g_fm.loadDataTree();
			MessageBox.Show("ITIP数据源已生成完毕，请到可变数据设置对应字段");
		}

		private void clearData()
		{
			Global.datalist.Clear();
			Global.g_fm.loadDataTree();
		}

		/// <summary>
		/// Checks that the prefix and item are together 12 digits, piece and total are 2 digits
		/// each, and serial prefix plus start value is at most 20 characters.
		/// </summary>
		private void crownButton4_Click_1(object sender, EventArgs e)
		{
			if (!RensaRelGS1DigitalLinkComm.IsAllDigits(this.crownTextBox4.Text + this.crownTextBox5.Text + this.crownTextBox11.Text + this.crownTextBox12.Text) || (this.crownTextBox4.Text + this.crownTextBox5.Text).Length != 12 || this.crownTextBox7.Text.Length + this.crownTextBox15.Text.Length > 20 || this.crownTextBox11.Text.Length != 2 || this.crownTextBox12.Text.Length != 2)
			{
				MessageBox.Show("输入的参数有误,请检查厂商识别码、项目代码、Piece、Total、序列号是否符合GS1规范");
				return;
			}
			long hexStart;
			// In hex mode the start value must also parse as hex, or generation stops with the
			// same message.
			if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
				&& !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
			{
				MessageBox.Show("输入的参数有误,请检查厂商识别码、项目代码、Piece、Total、序列号是否符合GS1规范");
				return;
			}
			this.clearData();
			bool toggle = false;
			if (this.crownComboBox11.SelectedIndex == 0)
			{
				toggle = false;
			}
			else
			{
				toggle = true;
			}
			string prefix = this.crownTextBox4.Text;
			int indicat = this.crownComboBox6.SelectedIndex;
			string item = this.crownTextBox5.Text;
			string checkNum = "0";
			string serial = this.crownTextBox7.Text;
			string piece = this.crownTextBox11.Text;
			string total = this.crownTextBox12.Text;
			EncodingIndicator encodingIndicator = (EncodingIndicator)this.crownComboBox9.SelectedIndex;
			bool isPlusPlus = false;
			if (this.crownCheckBox2.Checked)
			{
				isPlusPlus = true;
			}
			string hostname = this.crownTextBox13.Text;
			HostNameEncodingIndicator hostNameEncodingIndicator = (HostNameEncodingIndicator)this.crownComboBox10.SelectedIndex;
			int filter = this.crownComboBox7.SelectedIndex;
			string sn_start = this.crownTextBox15.Text;
			// The padding width comes from the typed start value, so the number keeps the width
			// the user typed.
			int snlength = this.crownTextBox15.Text.Length;
			int sncount = (int)this.crownNumeric2.Value;
			int addOrDec = 0;
			if (this.crownCheckBox3.Checked)
			{
				addOrDec = 0;
			}
			// When both check boxes are set, the decrement box wins.
			if (this.crownCheckBox4.Checked)
			{
				addOrDec = 1;
			}
			int numberType = this.crownComboBox12.SelectedIndex;
			int a = (int)this.crownNumeric10.Value;
			this.setDatabase(filter, indicat, prefix, item, checkNum, serial, piece, total, toggle, encodingIndicator, isPlusPlus, hostname, hostNameEncodingIndicator, sn_start, snlength, sncount, numberType, addOrDec, a);
			// The radio button is set false and then true so that its CheckedChanged handler runs
			// again and reloads the source and field lists with the new source.
			this.crownRadioButton2.Checked = false;
			this.crownRadioButton2.Checked = true;
			if (this.crownComboBox4.Items.Count > 0 && this.crownComboBox5.Items.Count > 0)
			{
				this.crownComboBox4.SelectedIndex = 0;
				this.crownComboBox5.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Switches to variable data mode. It fills the source list from Global.datalist and the
		/// field list from the first source's column count.
		/// </summary>
		private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
		{
			if (!crownRadioButton2.Checked)
				return;
			// If the token check fails, the window closes after the dialog.
			if (!Account.CheckUserToken(100))
			{
				MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:12345678900 ！！");
				WX wX = new WX();
				((Form)wX).ShowDialog();
				base.Close();
				return;
			}
			((TextBoxBase)this.crownTextBox3).ReadOnly = true;
			((Control)this.crownTextBox3).Show();
			((Control)this.crownGroupBox1).Show();
			((Control)this.crownGroupBox8).Show();
			((ListControl)this.crownComboBox12).SelectedIndex = 0;
			if (((RadioButton)this.crownRadioButton2).Checked)
			{
				((RadioButton)this.crownRadioButton1).Checked = false;
				((Control)this.crownGroupBox1).Show();
			}
			if (Global.datalist.Count == 0 && ((RadioButton)this.crownRadioButton2).Checked)
			{
				MessageBox.Show("请先导入数据源");
			}
			((ComboBox)this.crownComboBox4).Items.Clear();
			((ComboBox)this.crownComboBox5).Items.Clear();
			// With no sources the pickers stay empty and IsVar is left unchanged.
			if (Global.datalist.Count == 0)
			{
				return;
			}
			for (int i = 0; i < Global.datalist.Count; i++)
			{
				((ComboBox)this.crownComboBox4).Items.Add(Global.datalist[i].dataSourceName);
			}
			for (int j = 0; j < Global.datalist[0].dataCols; j++)
			{
				((ComboBox)this.crownComboBox5).Items.Add("字段" + j.ToString());
			}
			if (((ComboBox)this.crownComboBox4).Items.Count == 0 || ((ComboBox)this.crownComboBox5).Items.Count == 0)
			{
				return;
			}
			((ListControl)this.crownComboBox4).SelectedIndex = 0;
			((ListControl)this.crownComboBox5).SelectedIndex = 0;
			// The preview is marked variable only after both pickers have a selection.
			this.gbcl.IsVar = true;
		}

		/// <summary>
		/// Switches to fixed content mode: the content box becomes editable, the variable data
		/// group is hidden and the preview stops using variable data.
		/// </summary>
		private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.crownRadioButton1.Checked)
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
		/// Disposes the designer's components when disposing is true, then calls the base Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
