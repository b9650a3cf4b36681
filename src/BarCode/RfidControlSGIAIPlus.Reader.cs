/*
 * Drives a UHF RFID reader through Global.g_fm.reader18 and builds a GIAI data source for variable
 * printing. Each button handler calls Open, runs one reader operation (read settings, inventory of
 * EPC or TID, write EPC, kill tag) and then fClose, so no connection stays open between clicks.
 * The reader address, password bytes, return code and error code live in form fields shared by
 * these methods. setDatabase turns a start serial and a count into rows, each encoded as GIAI+ or
 * GIAI++ bits and decoded back to a Digital Link, and replaces the GIAI source in the shared data
 * list; the two radio buttons switch the preview between fixed and variable content.
 */
namespace BarCode;

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using BarCodePrint;
using ReaLTaiizor.Forms;


public partial class RfidControlSGIAIPlus : LostForm
{
	private void crownTextBox9_TextChanged(object sender, EventArgs e)
	{
		// Both the attribute object and the preview control get the trimmed text, then
		// PropertyChange and Invalidate redraw the preview; Inventory also lands here when it
		// writes an EPC into this box.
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
	/// 十六进制字符串转字节数组
	/// </summary>
	/// <param name="s">十六进制字符串</param>
	/// <returns>返回字节数组</returns>
	private byte[] HexStringToByteArray(String s)
	{
		// Spaces are dropped first, so "0A FF" and "0AFF" both give {0x0A, 0xFF}; an odd digit
		// count makes the last Substring throw ArgumentOutOfRangeException and a non-hex pair
		// throws FormatException, which is why callers catch both exception kinds.
		s = s.Replace(" ", "");
		byte[] buffer = new byte[s.Length / 2];
		for (int i = 0; i < s.Length; i += 2)
			buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
		return buffer;
	}

	/// <summary>
	/// 获取读写器信息
	/// </summary>
	/// <returns></returns>
	private bool GetReaderInfomation()
	{
		//支持的协议
		byte Trtype = 0;
		//版本信息
		byte[] VersionInfo = new Byte[2];
		//Reader类型
		byte ReaderType = 0;
		//dmax频率
		byte dmaxfre = 0;
		//dmin频率
		byte dminfre = 0;
		//功率
		byte powerdBm = 0;
		//扫描时间
		byte ScanTime = 0;
		// Fields are blanked before the call so a failed query leaves them empty rather than
		// showing older values.
		Edit_Version.Text = "";
		Edit_ComAdr.Text = "";
		Edit_scantime.Text = "";
		Edit_Type.Text = "";

		ISO180006B.Checked = false;
		EPCC1G2.Checked = false;
		Edit_powerdBm.Text = "";
		Edit_dminfre.Text = "";
		Edit_dmaxfre.Text = "";


		// fComAdr is passed by ref, so the reader's reported address replaces the stored one.
		fCmdRet = Global.g_fm.reader18.GetReaderInformation(ref fComAdr, VersionInfo, ref ReaderType, ref Trtype, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime);
		if (fCmdRet == 0)
		{
			// Each version byte is shown as two decimal digits, e.g. {1, 5} gives "01.05".
			Edit_Version.Text = Convert.ToString(VersionInfo[0], 10).PadLeft(2, '0') + "." + Convert.ToString(VersionInfo[1], 10).PadLeft(2, '0');
			Edit_ComAdr.Text = Convert.ToString(fComAdr, 16).PadLeft(2, '0');
			// The scan time byte counts units of 100 ms, so 10 is shown as "10*100ms".
			Edit_scantime.Text = Convert.ToString(ScanTime, 10).PadLeft(2, '0') + "*100ms";

			Edit_powerdBm.Text = Convert.ToString(powerdBm, 10).PadLeft(2, '0');
			// The band index takes the top two bits of dmaxfre into bits 3–2 and the top two bits
			// of dminfre into bits 1–0; the low six bits of each are a channel number. Example:
			// dmaxfre 0x45, dminfre 0x03 gives band 4, so max is 865.1 + 5 × 0.2 = 866.1 MHz and
			// min is 865.1 + 3 × 0.2 = 865.7 MHz.
			byte dfre = Convert.ToByte(((dmaxfre & 0xc0) >> 4) | (dminfre >> 6));
			// A band outside 0–4 matches no case, so fdminfre and fdmaxfre keep whatever they held
			// before.
			switch (dfre)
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

			Edit_dminfre.Text = Convert.ToString(fdminfre) + "MHz";
			Edit_dmaxfre.Text = Convert.ToString(fdmaxfre) + "MHz";

			// Only type 0x09 gets a name; every other type leaves the box blank as cleared above.
			if (ReaderType == 0x03)
			{
				Edit_Type.Text = "";
			}
			if (ReaderType == 0x06)
			{
				Edit_Type.Text = "";
			}
			if (ReaderType == 0x09)
			{
				Edit_Type.Text = "UHFReader18";
			}
			// Bit 1 of the protocol byte sets both protocol boxes together.
			if ((Trtype & 0x02) == 0x02)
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
		// The result is true in every case; a failed query shows only as empty fields.
		return true;
	}

	/// <summary>
	/// 读写器初始化
	/// </summary>
	/// <returns></returns>
	private bool Open()
	{
		// Port, baud index and address come from the application's appSettings section.
		string com = ConfigurationManager.AppSettings["RfidComPorts"];
		string ip = ConfigurationManager.AppSettings["RfidIP"];
		string port = ConfigurationManager.AppSettings["RfidPort"];
		string addr = ConfigurationManager.AppSettings["RfidAddr"];
		string baud = ConfigurationManager.AppSettings["RfidComBauds"];
		string isauto = ConfigurationManager.AppSettings["IsRfidAuto"];
		string dbrate = ConfigurationManager.AppSettings["RfidDb"];
		int comport = 1;
		int ibaud = 0;
		byte Addr = 0xff;
		try
		{
			// "COM3:" becomes 3. Parsing stops at the first failure, so later values keep their
			// defaults (port 1, baud 0, address 0xFF).
			comport = Convert.ToInt32(com.Replace("COM", "").Replace(":", ""));
			ibaud = Convert.ToInt32(baud);
			// Baud indexes of 3 or more are shifted by two, e.g. 3 becomes 5.
			if (ibaud >= 3)
			{
				ibaud += 2;
			}
			Addr = Convert.ToByte(addr);
		}
		catch
		{
		}
		if (OpenReader(comport, ibaud, Addr))
		{
			byte ComAdr = 0;
			byte Trtype = 0;
			byte[] VersionInfo = new Byte[2];
			byte ReaderType = 0;
			byte dmax = 0;
			byte dmin = 0;
			byte powerdBm = 0;
			byte ScanTime = 0;
			// Information is queried right after opening; the values are read into locals and not
			// kept.
			Global.g_fm.reader18.GetReaderInformation(ref ComAdr, VersionInfo, ref ReaderType, ref Trtype, ref dmax, ref dmin, ref powerdBm, ref ScanTime);
			return true;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// Opens the serial link and shows a wait cursor meanwhile. With no printer port configured it
	/// calls OpenByCom with port 0 and baud 0; otherwise it uses the given port and baud.
	/// </summary>
	private bool OpenReader(int comport, int Baud, byte Addr)
	{
		int fOpenComIndex = -1;
		byte format = 0;
		int Trtype = 30;
		this.Cursor = Cursors.WaitCursor;
		string PrinterPorts = Global.PrinterPorts;
		try
		{
			//如果打印机端口为空，说明某一项或几项没有设置

			if (Global.PrinterPorts == "")
			{
				byte rbyte = Convert.ToByte(Baud);
				if (rbyte > 2)
				{
					rbyte = Convert.ToByte(rbyte + 2);
				}
				Trtype = Global.g_fm.reader18.OpenByCom(0, ref Addr, 0);
				fOpenComIndex = comport;
				if (Trtype == 0 && format == 0x35 | format == 0x30)
				{
					MessageBox.Show("串口通讯错误", "信息提示");
					Global.g_fm.reader18.CloseByCom();

					return false;

				}
			}
			else
			{
				PrinterPorts = PrinterPorts.Trim();
				fOpenComIndex = comport;
				Trtype = Global.g_fm.reader18.OpenByCom(comport, ref Addr, (byte)Baud);
				// 0x35 is taken as the port already being open, and the method returns true.
				if (Trtype == 0x35)
				{
					MessageBox.Show("串口已打开", "信息提示");
					return true;
				}
				else
				{
					if (Trtype == 0 && (format == 0x35 || format == 0x30))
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
			// The finally block restores the cursor on every path, including the early returns
			// inside the try.
			this.Cursor = Cursors.Default;
		}
		if (fOpenComIndex == -1 && Trtype == 0x30)
		{
			MessageBox.Show("串口通讯错误", "信息提示");
		}
		if (!(fOpenComIndex == -1) & (!(Trtype == 0x35)) & !(Trtype == 0x30) & format == 0)
		{
			if (PrinterPorts.Length > 4 & (PrinterPorts != ""))
			{
				int.TryParse(PrinterPorts.Length > 4 ? PrinterPorts.Substring(3, PrinterPorts.Length - 4) : "", out comport);
			}

		}
		// Every path that has not already returned false ends here with true.
		return true;
	}

	/// <summary>
	/// Counterpart of Open; each button handler calls it after its operation.
	/// </summary>
	private bool fClose()
	{

		Global.g_fm.reader18.CloseByCom();
		return true;
	}


	/// <summary>
	/// Reads the tags in the field. With IsTID the call asks for six words of TID from address 0;
	/// otherwise only EPCs are returned.
	/// </summary>
	private void Inventory(bool IsTID)
	{
		int fCmdRet=0xff;
		List<string> EPClist = new List<string>();
		int CardNum = 0, Totallen = 0;
		byte q_value;

		byte[] Mask;
		q_value = 1;
		Mask = new byte[5000];

		byte TIDFlag;
		byte AdrTID, LenTID;

		AdrTID = 0;
		LenTID = 0;
		TIDFlag = 0;
		if (IsTID == true)
		{
			TIDFlag = 0x01;
			LenTID = 0x06;
		}
		fCmdRet = Global.g_fm.reader18.Inventory_G2(ref q_value, AdrTID, LenTID, TIDFlag, EPClist, ref Totallen, ref CardNum);
		// Only these return codes lead to the tag list being used; any other code leaves the boxes
		// unchanged.
		if ((fCmdRet == 1) | (fCmdRet == 2) | (fCmdRet == 3) | (fCmdRet == 4) | (fCmdRet == 0xFB) | (fCmdRet == 0x30))
		{
			if (CardNum == 0)
			{
				return;
			}
			// Each tag overwrites the previous one, so with several tags only the last stays in
			// the box.
			for (int i = 0; i < CardNum; i++)
			{
				if (IsTID)
				{
					this.gbcl.RfidId = EPClist[i];
					this.crownTextBox2.Text = this.gbcl.RfidId;
				}
				else
				{
					this.gbcl.RfidContent = EPClist[i];
					// Setting this text fires crownTextBox9_TextChanged, which stores the trimmed
					// value in the preview again.
					this.crownTextBox9.Text = this.gbcl.RfidContent;
				}
			}
			EPClist.Clear();
		}
	}


	/// <summary>
	/// Writes a new EPC with an access password; returns true only when the reader returns 0.
	/// </summary>
	private bool WriteEpc(string epc, string pwd)
	{
		epc = drivers.RensaRelRFIDrivers.RensaRelCommon.HexStringFixWord(epc);
		byte WEPC_Length;
		byte[] WEPC = new byte[100];

		// A password shorter than eight hex digits is refused; a longer one is converted in full.
		if (pwd.Length < 8)
		{
			MessageBox.Show("访问密码小于8位！请重新输入！!", "信息提示");
			return false;
		}

		// The EPC must be whole 16-bit words, i.e. a multiple of four hex digits: "1234" passes,
		// "123" does not.
		if (epc.Length % 4 != 0)
		{
			MessageBox.Show("请输入以字为单位的16进制数！'+#13+#10+'例如：1234、12345678!", "信息提示");
			return false;
		}

		// The length passed to the reader is in bytes, e.g. "12345678" gives 4.
		WEPC_Length = Convert.ToByte(epc.Length / 2);
		Convert.ToByte(epc.Length / 4);
		byte[] WEPC_Value = new byte[WEPC_Length];

		try
		{
			// A malformed EPC or password returns false with no message.
			WEPC_Value = HexStringToByteArray(epc);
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

		fCmdRet = Global.g_fm.reader18.WriteEPC_G2(ref fComAdr, fPassWord, WEPC_Value, WEPC_Length, ref ferrorcode);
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
	/// Kills a tag after the user confirms; mask address and length are zeroed, so no mask is
	/// applied.
	/// </summary>
	private bool DestroyTag(string epc, string pwd)
	{

		Maskadr = 0;
		MaskLen = 0;
		if (MessageBox.Show(this, "确定要销毁这张标签吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
		{
			return false;
		}

		// The kill password must be exactly eight hex digits.
		if (pwd.Length != 8)
		{
			MessageBox.Show("销毁密码小于8位！请重新输入！", "信息提示");

			return false;
		}

		// Unlike WriteEpc, the length here counts 16-bit words, e.g. 24 hex digits give 6.
		byte Length = Convert.ToByte(epc.Length / 4);
		Convert.ToByte(epc.Length / 2);
		byte[] KPC_Value = new byte[Length];
		try
		{
			KPC_Value = HexStringToByteArray(epc);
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

		fCmdRet = Global.g_fm.reader18.KillTag_G2(ref fComAdr, KPC_Value, Length, fPassWord, Maskadr, MaskLen, ref ferrorcode); //冲标签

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
		// Open's result is not checked, so the write is attempted and fClose called either way.
		Open();
		if (WriteEpc(this.crownTextBox9.Text, this.crownTextBox6.Text))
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
		if (DestroyTag(this.crownTextBox9.Text, this.crownTextBox1.Text))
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
	/// Checking the box turns on GIAI++ input (host name and its encoding) and selects entry 46 in
	/// crownComboBox1; unchecking restores 30.
	/// </summary>
	private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
	{
		if (this.crownCheckBox2.Checked)
		{
			this.crownTextBox12.ReadOnly = false;
			this.crownComboBox10.Enabled = true;

			this.crownComboBox1.SelectedIndex = 46;
		}
		else
		{
			this.crownTextBox12.ReadOnly = true;
			this.crownComboBox10.Enabled = false;
			this.crownComboBox1.SelectedIndex = 30;
		}
	}
	/// <summary>
	/// Builds sncount rows of five comma-separated fields and adds them as the data source named
	/// "GIAI数据源".
	/// </summary>
	private void setDatabase(int filter, int indicat, string Prefix, string Item, string checkNum, string serial, bool Toggle, BarCode.drivers.RensaRelRFIDrivers.EncodingIndicator encodingIndicator, bool isPlusPlus, string hostname, BarCode.drivers.RensaRelRFIDrivers.HostNameEncodingIndicator hostNameEncodingIndicator, string sn_start, int snlength, int sncount, int numberType, int addOrDec, int a)
	{
		// An empty start serial gives snlength 0, so this guard also stops an empty hex start from
		// reaching long.Parse.
		if (snlength <= 0 || sncount <= 0)
		{
			MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
			return;
		}
		Global.g_fm.contentList.Clear();

		// Only the first source with this name is removed, then the loop stops.
		for (int i = 0; i < Global.g_fm.datalist.Count; i++)
		{
			if (Global.g_fm.datalist[i].dataSourceName == "GIAI数据源")
			{
				Global.g_fm.datalist.RemoveAt(i);
				Global.g_fm.contentList.Clear();
				break;
			}
		}

		BarCode.melteRia.DataSource ds;

		ds = new melteRia.DataSource();

		ds.dataSourceName = "GIAI数据源";

		ds.dataRows = sncount;

		Global.g_fm.sp = ",";
		// Five columns match the five fields joined for each row.
		ds.dataCols = 5;


		ds.dataConent = new List<string>();



		long serialNumber = 0;
		var rensaRelBinaryDecoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
		var rensaRelBinaryEncoding = new BarCode.drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
		var gs1 = new BarCode.drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkCompression();

		switch (numberType)
		{
			case 0:
				// A decimal start that fails to parse becomes 0. For a hex start,
				// crownButton4_Click_1 refuses a start that is not hex.
				long.TryParse(sn_start, out serialNumber);
				break;
			case 1:
				serialNumber = long.Parse(sn_start, System.Globalization.NumberStyles.HexNumber);
				break;
			default:
				long.TryParse(sn_start, out serialNumber);
				break;
		}


		// Serial is padded to the width of the typed start. Example: item "ABC", start "0098",
		// step 1 gives "ABC0098", "ABC0099", "ABC0100"; past the width the number just grows, and
		// in hex mode "0FF" is followed by "100".
		for (int j = 0; j < ds.dataRows; j++)
		{
			var Itemstring = Item;

			switch (numberType)
			{
				case 0:
					Itemstring = Itemstring + serialNumber.ToString().PadLeft(snlength, '0');
					break;
				case 1:
					Itemstring = Itemstring + Convert.ToString(serialNumber, 16).ToUpper().PadLeft(snlength, '0');
					break;
				default:
					Itemstring = Itemstring + serialNumber.ToString().PadLeft(snlength, '0');
					break;
			}

			// addOrDec 0 counts up by a, any other value counts down.
			if (addOrDec == 0)
			{
				serialNumber += a;
			}
			else
			{
				serialNumber -= a;
			}


			string content = "";

			System.Collections.BitArray bits;
			string dds = "";
			string binaryString = "";

			if (!isPlusPlus)
			{
				// The encoded bits are converted to bytes and decoded again to obtain the Digital
				// Link text for the row.
				bits = rensaRelBinaryEncoding.GIAIPlusToBinary(Toggle, Prefix, encodingIndicator, Itemstring, Itemstring, (drivers.RensaRelRFIDrivers.GIAIFilterValue)filter);
				var bytesd = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bits);
				dds = rensaRelBinaryDecoding.DeCodingGIAIPlusStruct(bytesd).Gs1DigitalLink;
			}
			else
			{
				bits = rensaRelBinaryEncoding.GIAIPlusPlusToBinary(Toggle, Prefix, encodingIndicator, Itemstring, Itemstring, (drivers.RensaRelRFIDrivers.GIAIFilterValue)filter, hostname, hostNameEncodingIndicator);
				var bytesd = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(bits);
				dds = rensaRelBinaryDecoding.DeCodingGIAIPlusPlusStruct(bytesd).Gs1DigitalLink;
			}
			binaryString = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(bits);

			content = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(bits);

			// Row layout: hex, binary, Digital Link, compressed Digital Link, then "(8004)"
			// followed by prefix and item.
			content = content + Global.g_fm.sp + binaryString;
			content = content + Global.g_fm.sp + dds;
			content = content + Global.g_fm.sp + gs1.Compression(dds,  drivers.RensaRelGS1DigitalLinkHeader.GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII,  drivers.RensaRelGS1DigitalLinkHeader.CompressionType.Fully);
			content = content + Global.g_fm.sp + "(8004)" + Prefix + Itemstring;

			Global.g_fm.contentList.Add(content);


			// contentList was cleared above, so index j is the row just added.
			ds.dataConent.Add(Global.g_fm.contentList[j]);



		}

		ds.sp = Global.g_fm.sp;

		Global.g_fm.datalist.Add(ds);

		// Refreshes the data tree so the new source can be chosen.
		Global.g_fm.loadDataTree();

		MessageBox.Show("GIAI数据源已生成完毕，请到可变数据设置对应字段");
	}

	private void clearData()
	{
		Global.datalist.Clear();
		Global.g_fm.loadDataTree();
	}
	private void crownButton4_Click_1(object sender, EventArgs e)
	{
		bool checkNumb = false;

		// The company prefix must be all digits, and prefix, reference and start together may not
		// exceed 30 characters.
		if (!drivers.RensaRelG1DigitalLinkDrivers.RensaRelGS1DigitalLinkComm.IsAllDigits(this.crownTextBox4.Text) || (this.crownTextBox4.Text + this.crownTextBox5.Text + this.crownTextBox15.Text).Length > 30)
		{
			MessageBox.Show("输入的参数有误,请检查厂商识别码、Individual Asset Reference 是否符合GS1规范");
			return;
		}
		long hexStart;
		// In hex mode a non-empty start must parse as hexadecimal.
		if (crownComboBox12.SelectedIndex == 1 && crownTextBox15.Text.Length > 0
			&& !long.TryParse(crownTextBox15.Text, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
		{
			MessageBox.Show("输入的参数有误,请检查厂商识别码、Individual Asset Reference 是否符合GS1规范");
			return;
		}
		clearData();

		if (crownComboBox11.SelectedIndex == 0)
		{
			checkNumb = false;
		}
		else
		{
			checkNumb = true;
		}

		string Splus = this.crownTextBox4.Text;
		int Item = this.crownComboBox6.SelectedIndex;
		string check = this.crownTextBox5.Text;

		var CheckNumber = "0";
		string serial = this.crownTextBox7.Text;
		var encodingIndicator = (drivers.RensaRelRFIDrivers.EncodingIndicator)this.crownComboBox9.SelectedIndex;
		var isplusplus = false;
		if (this.crownCheckBox2.Checked)
		{
			isplusplus = true;
		}
		var host_name = this.crownTextBox12.Text;
		var host_encodingIndicator = (drivers.RensaRelRFIDrivers.HostNameEncodingIndicator)this.crownComboBox10.SelectedIndex;
		int filter = this.crownComboBox7.SelectedIndex;

		string sn_start = this.crownTextBox15.Text;
		// The start's length sets the padding width, so leading zeros in "0098" keep four digits.
		int snlength = this.crownTextBox15.Text.Length;
		int sncount = (int)this.crownNumeric2.Value;
		int ReadOption = 0;

		if (this.crownCheckBox3.Checked)
		{
			ReadOption = 0;
		}
		// If both boxes are checked, the second one wins and the count runs downward.
		if (this.crownCheckBox4.Checked)
		{
			ReadOption = 1;
		}

		int NumType = this.crownComboBox12.SelectedIndex;
		int addorde = (int)this.crownNumeric10.Value;
		setDatabase(filter, Item, Splus, check, CheckNumber, serial, checkNumb, encodingIndicator, isplusplus, host_name, host_encodingIndicator, sn_start, snlength, sncount, NumType, ReadOption, addorde);
		// Unchecking then checking forces crownRadioButton2_CheckedChanged to run and reload the
		// source and field lists.
		this.crownRadioButton2.Checked = false;
		this.crownRadioButton2.Checked = true;
		if (this.crownComboBox4.Items.Count > 0 && this.crownComboBox5.Items.Count > 0)
		{
			this.crownComboBox4.SelectedIndex = 0;
			this.crownComboBox5.SelectedIndex = 0;
		}

	}

	/// <summary>
	/// Switches to variable content: shows the data controls and fills crownComboBox4 with source
	/// names and crownComboBox5 with field names.
	/// </summary>
	private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
	{
		if (!crownRadioButton2.Checked)
			return;
		// Without the required account level, the window is closed.
		if (!BraraTra.melteRia.Account.CheckUserToken(100))
		{
			MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");

			WX c = new WX();
			c.ShowDialog();
			this.Close();
			return;
		}


		this.crownTextBox3.ReadOnly = true;
		this.crownTextBox3.Show();

		this.crownGroupBox1.Show();
		this.crownGroupBox8.Show();

		// Resets the serial number type to decimal each time this mode is chosen.
		this.crownComboBox12.SelectedIndex = 0;
		if (this.crownRadioButton2.Checked)
		{
			this.crownRadioButton1.Checked = false;
			this.crownGroupBox1.Show();
		}
		if (Global.datalist.Count == 0 && this.crownRadioButton2.Checked)
		{
			MessageBox.Show("请先导入数据源");
		}


		this.crownComboBox4.Items.Clear();
		this.crownComboBox5.Items.Clear();
		if (Global.datalist.Count == 0)
		{
			return;
		}

		for (int i = 0; i < Global.datalist.Count; i++)
		{
			this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
		}

		// Field entries are taken from the first source's column count only.
		for (int i = 0; i < Global.datalist[0].dataCols; i++)
		{
			this.crownComboBox5.Items.Add("字段" + i.ToString());
		}



		if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
		{
			return;
		}



		this.crownComboBox4.SelectedIndex = 0;
		this.crownComboBox5.SelectedIndex = 0;

		this.gbcl.IsVar = true;
	}

	/// <summary>
	/// Fixed mode: the content box becomes editable and the data group is hidden.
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
	/// 清理所有正在使用的资源。
	/// </summary>
	/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
	protected override void Dispose(bool disposing)
	{
		// Disposes the designer components before the base form.
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

}
