/*
 * Builds TSPL label-printer command text from a PrintConfig's layers, and parses TSPL scripts back
 * into layers. Each command method appends a line to the shared cmds string. RensaRel2TSPL writes
 * the page header, then one command per layer, converting coordinates from the config DPI to
 * printerDPIX/printerDPIY; RensaRelSetup must fill those from Global.PrinterDPI first. The print
 * overloads add DIRECTION and PRINT, then send the buffer, append it to a file or return it, and
 * clear it. RensaRelParser reads the script line by line, converts script dots into screen pixels
 * and collects per-line errors instead of stopping.
 */
using BarCode.drivers.RensaRelPrinterDrivers;
using BarCodePrint;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZintNet;

namespace BarCode.drivers.RensaRelPrinterDrivers.tspl
{
	/// <summary>
	/// One instance owns one command buffer and one pair of printer DPI values. Calls that build a
	/// label on the same instance therefore accumulate into the same script until a print overload
	/// clears it.
	/// </summary>
	internal class RensaRelPrintDriver_TSPL : IRensaRelPrintDriver
	{
		/// <summary>
		/// Printer resolution in dots per inch. It is set only by RensaRelSetup and stays 0 until
		/// then. RensaRel2TSPL converts layer coordinates into it, and RensaRelParser treats script
		/// values as dots at this resolution.
		/// </summary>
		public int printerDPIX;

		public int printerDPIY;

		/// <summary>
		/// Label width in whole millimetres. RensaRel2TSPL sets it after rounding up; for example,
		/// 59.3 mm becomes 60.
		/// </summary>
		public float pageWidth;

		/// <summary>
		/// Label height in whole millimetres, rounded up by RensaRel2TSPL in the same way as
		/// pageWidth.
		/// </summary>
		public float pageHeight;

		/// <summary>
		/// cmds accumulates every command line in order, and each Zenvo method appends to it. The
		/// calls that send, write or return the script clear it afterwards.
		/// </summary>
		public string cmds = "";

		public void RensaRelText(TextLayerConfig tlc)
		{
		}

		public void RensaRelBarcode(BarCodeLayerConfig blc)
		{
		}

		public void RensaRelLine(LineLayerConfig llc)
		{
		}

		public void RensaRelRectangle(RectangleLayerConfig rlc)
		{
		}

		public void RensaRelImage(ImageLayerConfig ilc)
		{
		}

		public void RensaRelCircular(EllipseLayerConfig elc)
		{
		}

		public void RensaRelDiamond(DiamondLayerConfig dlc)
		{
		}

		public void RensaRelEllipse(EllipseLayerConfig elc)
		{
		}

		public void RensaRelRoundRectangle(RoundRectangleLayerConfig rrl)
		{
		}

		public void RensaRelTriangle(TriangleLayerConfig tl)
		{
		}

		public void RensaRelPolyline(PolylineLayerConfig pl)
		{
		}

		/// <summary>
		/// Appends an RFID WRITE line in the form "RFID WRITE password format start bank
		/// "content"". A non-default access password also causes an RFLOCK line with a temporary
		/// lock to be written before the WRITE line.
		/// </summary>
		public void RensaRelEPCWrite(RfidLayerConfig rlc)
		{
			string operation = "WRITE";
			string password;
			// The all-zero access password is written as the single value 0 and triggers no lock
			// command.
			if (rlc.AccessPassword == "00000000")
			{
				password = "0";
			}
			else
			{
				password = rlc.AccessPassword;
				RensaRelRFID_RFLOCK(rlc, isLock: true, isPermanently: false, isHex: true);
			}
			string dataFormat;
			// Numeric and hex content are both sent in hex format H. ASCII and any other data type
			// are sent as A.
			switch (rlc.DataT)
			{
			case DataType.NUM:
			case DataType.HEX:
				dataFormat = "H";
				break;
			case DataType.ASCII:
				dataFormat = "A";
				break;
			default:
				dataFormat = "A";
				break;
			}
			string startAddress = rlc.StartAddress.ToString();
			_ = rlc.RfidContent.Length;
			// Maps the tag segment to the bank keyword. For example, User becomes USR and Kill
			// becomes KIL. Any segment not listed, such as All, falls back to EPC.
			string memoryBank = rlc.TagSeg switch
			{
				TagSegment.TID => "TID", 
				TagSegment.EPC => "EPC", 
				TagSegment.User => "USR", 
				TagSegment.Access => "ACS", 
				TagSegment.Kill => "KIL", 
				TagSegment.PC => "PC", 
				_ => "EPC", 
			};
			cmds = cmds + "RFID " + operation + " " + password + " " + dataFormat + " " + startAddress + " " + memoryBank + " \"" + rlc.RfidContent + "\" " + Environment.NewLine;
		}

		/// <summary>
		/// Writes two lines, switching the NFC mode to write before sending the content. The
		/// content is quoted but not escaped, so a double quote inside it ends the string early in
		/// the script.
		/// </summary>
		public void RensaRelNFCWrite(RfidLayerConfig rlc)
		{
			cmds = cmds + "NFC MODE WRITE" + Environment.NewLine;
			cmds = cmds + "NFC WRITE \"" + rlc.RfidContent + "\"" + Environment.NewLine;
		}

		/// <summary>
		/// Builds the same line layout as RensaRelEPCWrite but with READ, and never adds an RFLOCK
		/// line, even when the password is not the default.
		/// </summary>
		public void RensaRelEPCRead(RfidLayerConfig rlc)
		{
			string operation = "READ";
			string password;
			if (rlc.AccessPassword == "00000000")
			{
				password = "0";
			}
			else
			{
				password = rlc.AccessPassword;
			}
			string dataFormat;
			switch (rlc.DataT)
			{
			case DataType.NUM:
			case DataType.HEX:
				dataFormat = "H";
				break;
			case DataType.ASCII:
				dataFormat = "A";
				break;
			default:
				dataFormat = "A";
				break;
			}
			string startAddress = rlc.StartAddress.ToString();
			_ = rlc.RfidContent.Length;
			string memoryBank = rlc.TagSeg switch
			{
				TagSegment.TID => "TID", 
				TagSegment.EPC => "EPC", 
				TagSegment.User => "USR", 
				TagSegment.Access => "ACS", 
				TagSegment.Kill => "KIL", 
				TagSegment.PC => "PC", 
				_ => "EPC", 
			};
			cmds = cmds + "RFID " + operation + " " + password + " " + dataFormat + " " + startAddress + " " + memoryBank + " \"" + rlc.RfidContent + "\" " + Environment.NewLine;
		}

		public void RensaRelRFID_ON_OFF(bool status)
		{
			if (status)
			{
				cmds = cmds + "RFID ON" + Environment.NewLine;
			}
			else
			{
				cmds = cmds + "RFID OFF" + Environment.NewLine;
			}
		}

		/// <summary>
		/// Only 0, 1 and 2 map to OFF, STOP and OVERSTRIKE. Any other byte appends nothing.
		/// </summary>
		public void RensaRelRFID_ERROR(byte status)
		{
			switch (status)
			{
			case 0:
				cmds = cmds + "RFID ERROR OFF" + Environment.NewLine;
				return;
			case 1:
				cmds = cmds + "RFID ERROR STOP" + Environment.NewLine;
				return;
			case 2:
				cmds = cmds + "RFID ERROR OVERSTRIKE" + Environment.NewLine;
				return;
			}
		}

		/// <summary>
		/// Clamps the retry count to the range 1 to 10 before writing it. For example, 0 becomes 1
		/// and 15 becomes 10.
		/// </summary>
		public void RensaRelRFID_RETRY(int CNT)
		{
			if (CNT < 1)
			{
				CNT = 1;
			}
			if (CNT > 10)
			{
				CNT = 10;
			}
			cmds = cmds + "RFID RETRY " + CNT + Environment.NewLine;
		}

		public void RensaRelRFID_RETRYERROR_ON_OFF(bool status)
		{
			if (status)
			{
				cmds = cmds + "RFID RETRYERROR ON" + Environment.NewLine;
			}
			else
			{
				cmds = cmds + "RFID RETRYERROR OFF" + Environment.NewLine;
			}
		}

		/// <summary>
		/// Type 0 writes the position with no unit, type 1 appends mm and type 2 appends dot. Any
		/// other type writes nothing.
		/// </summary>
		public void RensaRelRFID_POSITION(int POS, byte type)
		{
			switch (type)
			{
			case 0:
				cmds = cmds + "RFID POSITION " + POS + Environment.NewLine;
				break;
			case 1:
				cmds = cmds + "RFID POSITION " + POS + "mm" + Environment.NewLine;
				return;
			case 2:
				cmds = cmds + "RFID POSITION " + POS + "dot" + Environment.NewLine;
				return;
			}
		}

		public void RensaRelRFID_POWER(int readValue, int writeValue)
		{
			cmds = cmds + "RFID POWER " + readValue + "," + writeValue + Environment.NewLine;
		}

		public void RensaRelRFID_COUNTRESET()
		{
			cmds = cmds + "RFID COUNTRESET " + Environment.NewLine;
		}

		public void RensaRelRFID_DETECT()
		{
			cmds = cmds + "RFIDDETECT " + Environment.NewLine;
		}

		/// <summary>
		/// Picks one of four lock keywords from the two flags. For example, isLock true with
		/// isPermanently false gives LOCK, and false with true gives PERMAUNLOCK. The bank names go
		/// into fixed comma slots.
		/// </summary>
		public void RensaRelRFID_RFLOCK(RfidLayerConfig rlc, bool isLock, bool isPermanently, bool isHex)
		{
			string lockMode = "";
			string dataFormat = "";
			if (isLock && !isPermanently)
			{
				lockMode = "LOCK";
			}
			if (isLock & isPermanently)
			{
				lockMode = "PERMALOCK";
			}
			if (!isLock && !isPermanently)
			{
				lockMode = "UNLOCK";
			}
			if (!isLock && isPermanently)
			{
				lockMode = "PERMAUNLOCK";
			}
			if (isHex)
			{
				dataFormat = "H";
			}
			else
			{
				dataFormat = "A";
			}
			switch (rlc.TagSeg)
			{
			// The EPC bank is locked only with a non-default password. With the all-zero password
			// this case appends nothing.
			case TagSegment.EPC:
				if (rlc.AccessPassword != "00000000")
				{
					cmds = cmds + "RFID RFLOCK," + lockMode + ",EPC,,,," + dataFormat + "," + rlc.AccessPassword + Environment.NewLine;
				}
				break;
			case TagSegment.User:
				cmds = cmds + "RFID RFLOCK," + lockMode + ",,USR,,," + dataFormat + "," + rlc.AccessPassword + Environment.NewLine;
				break;
			case TagSegment.Access:
				cmds = cmds + "RFID RFLOCK," + lockMode + ",,,ACS,," + dataFormat + "," + rlc.AccessPassword + Environment.NewLine;
				break;
			case TagSegment.Kill:
				cmds = cmds + "RFID RFLOCK," + lockMode + ",,,,KIL," + dataFormat + "," + rlc.AccessPassword + Environment.NewLine;
				break;
			// All fills every bank slot in one RFLOCK line. Segments without a case, such as TID
			// or PC, append nothing.
			case TagSegment.All:
				cmds = cmds + "RFID RFLOCK," + lockMode + ",EPC,USR,ACS,KIL," + dataFormat + "," + rlc.AccessPassword + Environment.NewLine;
				break;
			}
		}

		/// <summary>
		/// Prints the whole configuration as a single rendered PCX image placed at the origin,
		/// instead of as separate TSPL commands.
		/// </summary>
		public void RensaRelImagePrint(PrintConfig printConfig)
		{
			RensaRelPrintByPCX(printConfig, 0, 0);
		}

		/// <summary>
		/// Writes a full label with DIRECTION 1 and one copy, and sends the whole accumulated cmds
		/// to the printer.
		/// </summary>
		public void RensaRelPrint()
		{
			RensaRelDirection(1);
			RensaRel2TSPL(Global.g_fm.m_printConfig);
			cmds = cmds + "PRINT 1" + Environment.NewLine;
			RensaRelPrintHelper.PrintCommand(cmds);
			cmds = "";
		}

		/// <summary>
		/// Only appends the PRINT line; nothing is sent and the buffer is kept.
		/// </summary>
		public void RensaRelPrint(int m)
		{
			cmds = cmds + "PRINT " + m + Environment.NewLine;
		}

		/// <summary>
		/// Builds the same script as the parameterless RensaRelPrint, but appends it to outfile in
		/// the system default encoding instead of sending it. The buffer is cleared afterwards.
		/// Appending means repeated calls stack several scripts in one file.
		/// </summary>
		public void RensaRelPrint(string outfile)
		{
			FileStream fileStream = new FileStream(outfile, FileMode.Append);
			StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.Default);
			RensaRelDirection(1);
			RensaRel2TSPL(Global.g_fm.m_printConfig);
			cmds = cmds + "PRINT " + 1 + Environment.NewLine;
			streamWriter.Write(cmds);
			cmds = "";
			streamWriter.Close();
			fileStream.Close();
		}

		/// <summary>
		/// MemoryType 0 selects N, 1 selects F and 2 selects E. Any other value keeps the N
		/// default.
		/// </summary>
		public void RensaRelDownloadImage2Printer(string filename, byte[] data, int MemoryType)
		{
			string memoryCode = "N";
			switch (MemoryType)
			{
			case 0:
				memoryCode = "N";
				break;
			case 1:
				memoryCode = "F";
				break;
			case 2:
				memoryCode = "E";
				break;
			}
			cmds = cmds + "DOWNLOAD" + memoryCode + "\"temp.pcx\"," + data.Length + "," + data + Environment.NewLine;
		}

		/// <summary>
		/// Renders the configuration to an image with PrintConfigDraw.Draw and converts it to
		/// temp.pcx in the working directory. It then reads the file back, refreshes the printer
		/// DPI and sends a PUTPCX and PRINT 1 script immediately. A null config or a null image
		/// does nothing.
		/// </summary>
		public void RensaRelPrintByPCX(PrintConfig printConfig, int x, int y)
		{
			Image image = null;
			if (printConfig != null)
			{
				image = PrintConfigDraw.Draw(printConfig);
			}
			if (image != null)
			{
				BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.Convent2Pcx(image, "temp.pcx");
				FileStream fileStream = new FileStream("temp.pcx", FileMode.Open);
				byte[] pcxBytes = new byte[fileStream.Length];
				fileStream.Read(pcxBytes, 0, pcxBytes.Length);
				fileStream.Close();
				RensaRelSetup();
				RensaRelDownloadImage2Printer("temp.pcx", pcxBytes, 0);
				// cmds is assigned here, so the sent script starts with the PUTPCX line.
				cmds = "PUTPCX " + x + "," + y + ",\"temp.pcx\"" + Environment.NewLine;
				RensaRelPrint(1);
				RensaRelPrintHelper.PrintCommand(cmds);
				cmds = "";
			}
		}

		/// <summary>
		/// Builds the full label and appends a PRINT line with both counts, but neither sends nor
		/// clears the buffer.
		/// </summary>
		public void RensaRelPrint(int m, int n)
		{
			RensaRelDirection(1);
			RensaRel2TSPL(Global.g_fm.m_printConfig);
			cmds = cmds + "PRINT " + m + "," + n + Environment.NewLine;
		}

		/// <summary>
		/// Turns a hex string into bytes, two characters per byte, after removing spaces. For
		/// example, "0A FF" gives { 0x0A, 0xFF }. An odd length throws an ArgumentException, and a
		/// non-hex pair makes Convert.ToByte throw.
		/// </summary>
		public static byte[] ConvertHexStringToBytes(string hexString)
		{
			hexString = hexString.Replace(" ", "");
			if (hexString.Length % 2 != 0)
			{
				throw new ArgumentException("参数长度不正确");
			}
			byte[] bytes = new byte[hexString.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
			}
			return bytes;
		}

		/// <summary>
		/// Decodes image bytes into a bitmap. The outer new Bitmap copies the pixels, so the result
		/// no longer depends on the memory stream that the finally block closes.
		/// </summary>
		private Bitmap BytesToBitmap(byte[] Bytes)
		{
			MemoryStream memoryStream = null;
			try
			{
				memoryStream = new MemoryStream(Bytes);
				return new Bitmap(new Bitmap(memoryStream));
			}
			catch (ArgumentNullException ex)
			{
				throw ex;
			}
			catch (ArgumentException ex2)
			{
				throw ex2;
			}
			finally
			{
				memoryStream.Close();
			}
		}

		/// <summary>
		/// Draws a 1-bit pixel array into a 32-bit bitmap, saves it as a .bmp under the startup
		/// images folder and returns the path. Bits are read in BitArray order, so bit 0 of the
		/// first byte is the top-left pixel. A clear bit draws black and a set bit draws white.
		/// </summary>
		private string BytesToBitmap(byte[] bytes, int pwidth, int pheight)
		{
			string text = Application.StartupPath + "\\images\\" + BraraTra.melteRia.Account.syn.UserId + "\\" + BraraTra.melteRia.comm.PubId.SnowflakeId + ".bmp";
			FastBitmap fastBitmap = new FastBitmap(pwidth, pheight, PixelFormat.Format32bppArgb);
			BitArray bitArray = new BitArray(bytes);
			fastBitmap.Lock();
			for (int i = 0; i < pheight; i++)
			{
				for (int j = 0; j < pwidth; j++)
				{
					// Each row takes pwidth bits, so the bit for pixel (j, i) is at i * pwidth +
					// j. For example, with pwidth 16, pixel (3, 2) is bit 35.
					if (!bitArray[i * pwidth + j])
					{
						fastBitmap.SetPixel(j, i, Color.Black);
						continue;
					}
					fastBitmap.SetPixel(j, i, Color.White);
				}
			}
			fastBitmap.Unlock();
			fastBitmap.Save(text);
			return text;
		}

		/// <summary>
		/// Parses a TSPL script into a new PrintConfig with one layer per recognised drawing
		/// command. Each failing line appends a message with its line number to err_msg, and
		/// parsing continues with the next line. The DPI is refreshed first so scriptDpiX and
		/// scriptDpiY can take it at SIZE.
		/// </summary>
		public void RensaRelParser(string cmd_script, out string err_msg, out PrintConfig pcf)
		{
			RensaRelSetup();
			pcf = new PrintConfig();
			err_msg = "";
			// unitMode is the unit shared by SIZE, GAP and OFFSET: 0 is mm, 1 is inches (plain
			// numbers), 2 is dots. It keeps its value across lines, so a GAP or OFFSET line
			// without a recognised unit reuses the mode from the previous line.
			int unitMode = 0;
			pcf.PageRows = 1;
			pcf.PageShape = 0;
			pcf.PageHorizontalSpacing = 0;
			pcf.PageColor = Color.White;
			pcf.PageAdius = 0;
			pcf.LayerName = "TSPLComandView";
			pcf.IsPaper = false;
			pcf.IsVar = false;
			pcf.PageCols = 1;
			pcf.PagePadding = 0;
			pcf.PageVerticalSpacing = 0;
			pcf.PageWidth = 0;
			pcf.PaperDirect = 0;
			pcf.PaperHeight = 0;
			pcf.PaperWidth = 0;
			pcf.Layers = new List<object>();
			// isHumanReadable is declared outside the loop, so its value carries over between
			// lines. A 2D symbol line uses whatever the last plain BARCODE line set, and true
			// before any BARCODE line.
			bool isHumanReadable = true;
			List<string> lines = new List<string>();
			// Splitting on '\n' leaves a trailing '\r' on CRLF lines. Only lines that are empty or
			// a lone '\r' are dropped, so blank lines never reach the command loop or count in the
			// line numbers of error messages.
			string[] scriptLines = cmd_script.Split('\n');
			foreach (string item in scriptLines)
			{
				if (!(item == Environment.NewLine) && !(item == "\r\n") && !(item == "\r") && !(item == "\n") && !(item == ""))
				{
					lines.Add(item);
				}
			}
			// scriptDpiX and scriptDpiY hold the printer DPI. They are set only by a SIZE line. Any command
			// before SIZE converts with a DPI of 0.
			int scriptDpiX = 0;
			int scriptDpiY = 0;
			int j = 0;
			while (j < lines.Count)
			{
				try
				{
					string command_out;
					// j is advanced before the line is handled. Inside the loop, j is therefore
					// the 1-based number of the current line among the non-empty lines, which is
					// the number the error messages show.
					RensaRelCommandPaserHelper.RensaRelCommandPretreatment(lines[j++], null, out command_out);
					string[] tokens = command_out.Split(' ');
					if (tokens[0] == "" || tokens[0] == null)
					{
						continue;
					}
					// Only the command word is upper-cased. Unit words are compared exactly as
					// "mm" and "dot", so "MM" is not recognised and the previous unitMode stays.
					tokens[0] = tokens[0].ToUpper();
					if (tokens[0] == "SIZE")
					{
						try
						{
							// The screen DPI of Global.panel1 becomes the DPI of the resulting
							// config. Every later layer coordinate is converted from script dots
							// into these pixels.
							Graphics graphics = Graphics.FromHwnd(Global.panel1.Handle);
							pcf.DpiX = (int)graphics.DpiX;
							pcf.DpiY = (int)graphics.DpiY;
							scriptDpiX = printerDPIX;
							scriptDpiY = printerDPIY;
							double sizeWidth = 0.0;
							double sizeHeight = 0.0;
							// The four-token form is tokenised on spaces, as in SIZE, 60, mm,40,
							// mm. The width is token 1, the height is the part after the comma in
							// token 2, and the unit is token 3.
							if (tokens.Length == 4)
							{
								sizeWidth = Convert.ToDouble(tokens[1]);
								string[] unitAndHeight = tokens[2].Split(',');
								sizeHeight = Convert.ToDouble(unitAndHeight[1]);
								if (tokens[3] == "mm")
								{
									unitMode = 0;
								}
								if (tokens[3] == "dot")
								{
									unitMode = 2;
								}
							}
							// The 2-token form "SIZE w,h" has no unit, so the values are read as
							// inches: the width and height are the two parts of the comma split.
							if (tokens.Length == 2)
							{
								string[] sizeValues = tokens[1].Split(',');
								sizeWidth = Convert.ToDouble(sizeValues[0]);
								sizeHeight = Convert.ToDouble(sizeValues[1]);
								unitMode = 1;
							}
							double widthDots = 0.0;
							double heightDots = 0.0;
							// Mode 1 multiplies by 25.4 to turn inches into millimetres before the
							// millimetre-to-dot conversion. Mode 2 uses the values as dots
							// unchanged.
							switch (unitMode)
							{
							case 0:
								widthDots = PagerSetting.MillimeterToPixel(scriptDpiX, sizeWidth);
								heightDots = PagerSetting.MillimeterToPixel(scriptDpiY, sizeHeight);
								break;
							case 1:
								widthDots = PagerSetting.MillimeterToPixel(scriptDpiX, sizeWidth * 25.4);
								heightDots = PagerSetting.MillimeterToPixel(scriptDpiY, sizeHeight * 25.4);
								break;
							case 2:
								widthDots = sizeWidth;
								heightDots = sizeHeight;
								break;
							}
							// The dot values at the printer DPI are converted to screen pixels and
							// truncated to int.
							pcf.PageWidth = RensaRelDPIChange(scriptDpiX, (int)graphics.DpiX, (int)widthDots);
							pcf.PageHeight = RensaRelDPIChange(scriptDpiY, (int)graphics.DpiY, (int)heightDots);
						}
						catch (Exception ex)
						{
							err_msg = err_msg + "第" + j + "行的" + command_out + "指令错误页面初始化，错误原因：" + ex.Message + Environment.NewLine;
						}
					}
					if (tokens[0] == "GAP")
					{
						try
						{
							Graphics graphics2 = Graphics.FromHwnd(Global.panel1.Handle);
							pcf.DpiX = (int)graphics2.DpiX;
							pcf.DpiY = (int)graphics2.DpiY;
							double verticalSpacing = 0.0;
							double horizontalSpacing = 0.0;
							// GAP uses the same four-token and two-token layouts as SIZE. A
							// two-token GAP switches unitMode to inches for later lines too.
							if (tokens.Length == 4)
							{
								verticalSpacing = Convert.ToDouble(tokens[1]);
								string[] unitAndSpacing = tokens[2].Split(',');
								horizontalSpacing = Convert.ToDouble(unitAndSpacing[1]);
								if (tokens[3] == "mm")
								{
									unitMode = 0;
								}
								if (tokens[3] == "dot")
								{
									unitMode = 2;
								}
							}
							if (tokens.Length == 2)
							{
								string[] gapValues = tokens[1].Split(',');
								verticalSpacing = Convert.ToDouble(gapValues[0]);
								horizontalSpacing = Convert.ToDouble(gapValues[1]);
								unitMode = 1;
							}
							switch (unitMode)
							{
							case 0:
								verticalSpacing = PagerSetting.MillimeterToPixel(scriptDpiX, verticalSpacing);
								horizontalSpacing = PagerSetting.MillimeterToPixel(scriptDpiY, horizontalSpacing);
								break;
							case 1:
								verticalSpacing = PagerSetting.MillimeterToPixel(scriptDpiX, verticalSpacing * 25.4);
								horizontalSpacing = PagerSetting.MillimeterToPixel(scriptDpiY, horizontalSpacing * 25.4);
								break;
							// In dot mode the spacings are already in printer dots and pass
							// straight to the DPI change below.
							case 2:
								break;
							}
							// The first GAP value becomes the vertical spacing and the second the
							// horizontal spacing. This matches the order in which RensaRel2TSPL
							// writes GAP.
							pcf.PageVerticalSpacing = RensaRelDPIChange(scriptDpiY, (int)graphics2.DpiY, (int)verticalSpacing);
							pcf.PageHorizontalSpacing = RensaRelDPIChange(scriptDpiX, (int)graphics2.DpiX, (int)horizontalSpacing);
						}
						catch (Exception ex2)
						{
							err_msg = err_msg + "第" + j + "行的" + command_out + "指令注释格式错误，错误原因：" + ex2.Message + Environment.NewLine;
						}
					}
					if (tokens[0] == "OFFSET")
					{
						try
						{
							Graphics graphics3 = Graphics.FromHwnd(Global.panel1.Handle);
							pcf.DpiX = (int)graphics3.DpiX;
							pcf.DpiY = (int)graphics3.DpiY;
							double offset = 0.0;
							// A three-token OFFSET carries its unit in token 2. A two-token OFFSET
							// is read as inches and sets unitMode to 1.
							if (tokens.Length == 3)
							{
								offset = Convert.ToDouble(tokens[1]);
								if (tokens[2] == "mm")
								{
									unitMode = 0;
								}
								if (tokens[2] == "dot")
								{
									unitMode = 2;
								}
							}
							if (tokens.Length == 2)
							{
								offset = Convert.ToDouble(tokens[1]);
								unitMode = 1;
							}
							switch (unitMode)
							{
							case 0:
								offset = PagerSetting.MillimeterToPixel(scriptDpiX, offset);
								break;
							case 1:
								offset = PagerSetting.MillimeterToPixel(scriptDpiX, offset * 25.4);
								break;
							case 2:
								break;
							}
							pcf.PagePadding = RensaRelDPIChange(scriptDpiY, (int)graphics3.DpiY, (int)offset);
						}
						catch (Exception ex3)
						{
							err_msg = err_msg + "第" + j + "行的" + command_out + "指令注释格式错误，错误原因：" + ex3.Message + Environment.NewLine;
						}
					}
					if (tokens[0] == "TEXT")
					{
						try
						{
							int angle = 0;
							string[] textParams = tokens[1].Split(',');
							string content = "";
							// Scans command_out backwards from its last character. The first
							// double quote met starts collecting, and the next one stops, so
							// content is the text between the last two quotes. For example, TEXT
							// 10,20,"3",0,1,1,"AB C" gives AB C. Index 0 is never examined.
							int position = command_out.Length - 1;
							bool inQuotes = false;
							for (; position > 0; position--)
							{
								if (command_out[position] == '"' && !inQuotes)
								{
									inQuotes = true;
								}
								else if (command_out[position] == '"' && inQuotes)
								{
									break;
								}
								if (command_out[position] != '"' && inQuotes)
								{
									char value = command_out[position];
									content = value + content;
								}
							}
							// Field 3 of the comma list is the rotation in degrees, mapped to the
							// 0–3 step the layers use. Any other value leaves angle at 0.
							switch (textParams[3])
							{
							case "0":
								angle = 0;
								break;
							case "90":
								angle = 1;
								break;
							case "180":
								angle = 2;
								break;
							case "270":
								angle = 3;
								break;
							}
							TextLayer textLayer = new TextLayer(content);
							int count = pcf.Layers.Count;
							textLayer.layerName = textLayer.layerType.ToString() + count;
							// The comma fields are x, y, font, rotation, x-multiplier and
							// y-multiplier. Top comes from field 1 and Left from field 0, each
							// converted from script dots to screen pixels.
							textLayer.Top = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(textParams[1]));
							textLayer.Left = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(textParams[0]));
							int xMultiplier = Convert.ToInt32(textParams[4]);
							int yMultiplier = Convert.ToInt32(textParams[5]);
							// The font size is the average of the X and Y multipliers times 10.
							// Example: multipliers 2 and 3 give (5/2)*10 = 20, because the integer
							// division truncates 2.5 to 2. This is the inverse of RensaRelText,
							// which divides the font size by 10.
							int fontSize = (xMultiplier + yMultiplier) / 2 * 10;
							textLayer.Font = new Font("OCRB", fontSize, FontStyle.Regular);
							textLayer.Angle = angle;
							pcf.Layers.Add(textLayer);
						}
						catch (Exception ex4)
						{
							err_msg = err_msg + "第" + j + "行的" + command_out + "指令错误行文本输入，错误原因：" + ex4.Message + Environment.NewLine;
						}
					}
					// Plain BARCODE lines and seven 2D symbol commands share this block. The 2D
					// commands read their fields from tokens[1] directly, while BARCODE goes
					// through a symbology name mapping.
					if (tokens[0] == "BARCODE" || tokens[0] == "DMATRIX" || tokens[0] == "CODABLOCK" || tokens[0] == "MAXICODE" || tokens[0] == "PDF417" || tokens[0] == "AZTEC" || tokens[0] == "MPDF417" || tokens[0] == "QRCODE")
					{
						try
						{
							string barcodeData = string.Empty;
							int width = 120;
							int height = 0;
							float xDimension = 1f;
							int rotation = 0;
							int codeType = 0;
							string supplementText = "";
							if (tokens[0] == "DMATRIX" || tokens[0] == "CODABLOCK" || tokens[0] == "MAXICODE" || tokens[0] == "PDF417" || tokens[0] == "AZTEC" || tokens[0] == "MPDF417" || tokens[0] == "QRCODE")
							{
								string[] symbolParams = tokens[1].Split(',');
								switch (tokens[0])
								{
								case "DMATRIX":
									{
										// In every 2D form the data is the last comma field. Its
										// quotes are stripped when the layer is built.
										barcodeData = symbolParams[symbolParams.Length - 1];
										codeType = 20;
										if (symbolParams.Length > 5)
										{
											// Options from field 4 up to the field before the data
											// are scanned for one starting with 'r'. Its number is
											// the rotation, as r90 gives 90. Without more than
											// five fields, rotation stays 0.
											for (int optionIndex = 4; optionIndex <= symbolParams.Length - 2; optionIndex++)
											{
												if (symbolParams[optionIndex][0] == 'r')
												{
													rotation = Convert.ToInt32(symbolParams[optionIndex].Substring(1, symbolParams[optionIndex].Length - 1));
												}
											}
										}
										else
										{
											rotation = 0;
										}
										switch (rotation)
										{
										case 0:
											rotation = 0;
											break;
										case 90:
											rotation = 1;
											break;
										case 180:
											rotation = 2;
											break;
										case 270:
											rotation = 3;
											break;
										}
										// A DataMatrix layer is square, with both sides set to the
										// default width of 120.
										height = width;
										foreach (string option in symbolParams)
										{
											// Any field starting with X gives the module size in
											// dots, converted to millimetres at the script DPI. An
											// empty field makes Substring throw, and the line is
											// reported as an error.
											if (option.Substring(0, 1) == "X")
											{
												xDimension = (float)PagerSetting.PixelToMillimeter(scriptDpiX, Convert.ToInt32(option.Substring(1, option.Length - 1)));
											}
										}
										break;
									}
								case "CODABLOCK":
									{
										height = 100;
										barcodeData = symbolParams[symbolParams.Length - 1];
										codeType = 38;
										rotation = Convert.ToInt32(symbolParams[2]);
										switch (rotation)
										{
										case 0:
											rotation = 0;
											break;
										case 90:
											rotation = 1;
											break;
										case 180:
											rotation = 2;
											break;
										case 270:
											rotation = 3;
											break;
										}
										// Only a six-field CODABLOCK line carries a module size,
										// taken from field 4.
										if (symbolParams.Length == 6)
										{
											xDimension = (float)PagerSetting.PixelToMillimeter(scriptDpiX, Convert.ToInt32(symbolParams[4]));
										}
										break;
									}
								// MaxiCode takes only the data and its position. It is always
								// square and unrotated.
								case "MAXICODE":
									height = width;
									codeType = 29;
									barcodeData = symbolParams[symbolParams.Length - 1];
									rotation = 0;
									break;
								case "MPDF417":
									{
										codeType = 68;
										height = 100;
										rotation = Convert.ToInt32(symbolParams[2]);
										barcodeData = symbolParams[symbolParams.Length - 1];
										// Rotations 0, 90, 180 and 270 map to 0–3. Any other value
										// is kept as written.
										if (rotation <= 90)
										{
											if (rotation != 0)
											{
												if (rotation == 90)
												{
													rotation = 1;
												}
											}
											else
											{
												rotation = 0;
											}
										}
										else if (rotation == 180)
										{
											rotation = 2;
										}
										else if (rotation == 270)
										{
											rotation = 3;
										}
										foreach (string option in symbolParams)
										{
											if (option.Substring(0, 1) == "W")
											{
												xDimension = (float)PagerSetting.PixelToMillimeter(scriptDpiX, Convert.ToInt32(option.Substring(1, option.Length - 1)));
											}
										}
										break;
									}
								case "PDF417":
									codeType = 21;
									if (rotation == 90 || rotation == 270)
									{
										// Field 2 and field 3 are taken as the PDF417 width and
										// height. The rotation itself is field 4.
										width = Convert.ToInt32(symbolParams[3]);
										height = Convert.ToInt32(symbolParams[2]);
									}
									else
									{
										height = Convert.ToInt32(symbolParams[3]);
										width = Convert.ToInt32(symbolParams[2]);
									}
									barcodeData = symbolParams[symbolParams.Length - 1];
									rotation = Convert.ToInt32(symbolParams[4]);
									switch (rotation)
									{
									case 0:
										rotation = 0;
										break;
									case 90:
										rotation = 1;
										break;
									case 180:
										rotation = 2;
										break;
									case 270:
										rotation = 3;
										break;
									}
									foreach (string option in symbolParams)
									{
										if (option.Substring(0, 1) == "W")
										{
											xDimension = (float)PagerSetting.PixelToMillimeter(scriptDpiX, Convert.ToInt32(option.Substring(1, option.Length - 1)));
										}
									}
									break;
								case "AZTEC":
									{
										codeType = 17;
										rotation = Convert.ToInt32(symbolParams[2]);
										barcodeData = symbolParams[symbolParams.Length - 1];
										height = width;
										switch (rotation)
										{
										case 0:
											rotation = 0;
											break;
										case 90:
											rotation = 1;
											break;
										case 180:
											rotation = 2;
											break;
										case 270:
											rotation = 3;
											break;
										}
										int moduleDots;
										// A fourth field, when present, is the module size in
										// dots.
										if (symbolParams.Length >= 4)
										{
											moduleDots = Convert.ToInt32(symbolParams[3]);
											xDimension = (float)PagerSetting.PixelToMillimeter(scriptDpiX, moduleDots);
										}
										break;
									}
								case "QRCODE":
									{
										codeType = 16;
										// QRCODE fields are x, y, error level, cell width, mode,
										// rotation and data. This matches the order
										// RensaRelBarcode writes them in, so a written QR line
										// parses back to the same rotation and cell size.
										rotation = Convert.ToInt32(symbolParams[5]);
										height = width;
										barcodeData = symbolParams[symbolParams.Length - 1];
										switch (rotation)
										{
										case 0:
											rotation = 0;
											break;
										case 90:
											rotation = 1;
											break;
										case 180:
											rotation = 2;
											break;
										case 270:
											rotation = 3;
											break;
										}
										if (symbolParams.Length >= 4)
										{
											xDimension = (float)PagerSetting.PixelToMillimeter(scriptDpiX, Convert.ToInt32(symbolParams[3]));
										}
										break;
									}
								}
								// Quotes are removed from the data. XDimension goes on both the
								// layer and its attribute object, so both hold the module size in
								// millimetres.
								BarCodeLayer barCodeLayer = new BarCodeLayer(barcodeData.Replace("\"", ""), width, height, codeType, isHumanReadable, rotation, TextAlignment.Center, TextPosition.UnderBarcode, 1500, -1, -1, ITF14BearerStyle.Rectangle, EncodingMode.Standard, 0.33f)
								{
									XDimension = xDimension
								};
								((BarCodeAttr)barCodeLayer.attr).XDimension = xDimension;
								int count2 = pcf.Layers.Count;
								barCodeLayer.layerName = barCodeLayer.layerType.ToString() + count2;
								barCodeLayer.supplementText = supplementText;
								barCodeLayer.Top = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(symbolParams[1]));
								barCodeLayer.Left = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(symbolParams[0]));
								pcf.Layers.Add(barCodeLayer);
							}
							else
							{
								// Plain BARCODE fields are x, y, type, height, human-readable
								// flag, rotation, narrow, wide and data. Only the exact value "0"
								// turns the readable text off.
								string[] barcodeParams = tokens[1].Split(',');
								if (barcodeParams[4] == "0")
								{
									isHumanReadable = false;
								}
								else
								{
									isHumanReadable = true;
								}
								barcodeData = barcodeParams[barcodeParams.Length - 1].Replace("\"", "");
								int codeSize;
								// The code-size factor is chosen from codeType, which is still 0 at
								// this point for every plain BARCODE line. The symbology mapping
								// further down sets codeType only after this switch has run.
								switch (codeType)
								{
								case 0:
								case 2:
								case 5:
								case 6:
								case 90:
								case 91:
								case 93:
								case 95:
								case 96:
								case 97:
									codeSize = 1200;
									break;
								case 1:
								case 3:
								case 8:
								case 16:
								case 17:
								case 19:
								case 20:
								case 21:
								case 22:
								case 23:
								case 24:
								case 25:
								case 26:
								case 27:
								case 28:
								case 29:
								case 36:
								case 37:
								case 38:
								case 51:
								case 64:
								case 65:
								case 66:
								case 67:
								case 68:
								case 69:
								case 71:
								case 74:
								case 76:
								case 77:
								case 78:
								case 79:
								case 81:
								case 82:
								case 83:
								case 84:
								case 85:
								case 87:
								case 88:
								case 89:
									codeSize = 1500;
									break;
								case 4:
									codeSize = 200;
									break;
								case 15:
								case 18:
								case 39:
								case 46:
									codeSize = 500;
									break;
								default:
									codeSize = 300;
									break;
								}
								// codeSize / 100 is integer division, so 1200 gives a factor of 12
								// and 1500 gives 15. The height in millimetres is multiplied by
								// that factor; for example, 10 mm with codeSize 1200 becomes 120.
								height = (int)(PagerSetting.PixelToMillimeter(scriptDpiX, Convert.ToInt32(barcodeParams[3])) * (codeSize / 100));
								rotation = Convert.ToInt32(barcodeParams[5]);
								// The narrow bar width in dots becomes the module size in
								// millimetres at the script DPI.
								xDimension = (float)PagerSetting.PixelToMillimeter(scriptDpiX, Convert.ToInt32(barcodeParams[6]));
								// Maps the TSPL symbology name to the internal code type. Unknown
								// names become the 128 type with width 360.
								switch (barcodeParams[2].Replace("\"", ""))
								{
								case "UPCA":
									codeType = 2;
									break;
								case "UPCE":
									codeType = 3;
									break;
								case "EAN8":
									codeType = 1;
									break;
								case "EAN13":
									codeType = 0;
									break;
								case "EAN14":
									codeType = 63;
									break;
								case "ITF14":
									codeType = 4;
									break;
								// Supplement types split the trailing digits off the data. For
								// example, EAN13+2 with 590123412345712 gives the supplement 12
								// and the data 5901234123457. Data shorter than the supplement
								// makes Substring throw.
								case "UPCA+2":
									codeType = 2;
									supplementText = barcodeData.Substring(barcodeData.Length - 2, 2);
									barcodeData = barcodeData.Substring(0, barcodeData.Length - 2);
									break;
								case "UPCE+2":
									supplementText = barcodeData.Substring(barcodeData.Length - 2, 2);
									barcodeData = barcodeData.Substring(0, barcodeData.Length - 2);
									codeType = 3;
									break;
								case "EAN8+2":
									codeType = 1;
									supplementText = barcodeData.Substring(barcodeData.Length - 2, 2);
									barcodeData = barcodeData.Substring(0, barcodeData.Length - 2);
									break;
								case "EAN13+2":
									codeType = 0;
									supplementText = barcodeData.Substring(barcodeData.Length - 2, 2);
									barcodeData = barcodeData.Substring(0, barcodeData.Length - 2);
									break;
								case "UPCA+5":
									codeType = 2;
									supplementText = barcodeData.Substring(barcodeData.Length - 5, 5);
									barcodeData = barcodeData.Substring(0, barcodeData.Length - 5);
									break;
								case "UPCE+5":
									supplementText = barcodeData.Substring(barcodeData.Length - 5, 5);
									barcodeData = barcodeData.Substring(0, barcodeData.Length - 5);
									codeType = 3;
									break;
								case "EAN8+5":
									codeType = 1;
									supplementText = barcodeData.Substring(barcodeData.Length - 5, 5);
									barcodeData = barcodeData.Substring(0, barcodeData.Length - 5);
									break;
								case "EAN13+5":
									codeType = 0;
									supplementText = barcodeData.Substring(barcodeData.Length - 5, 5);
									barcodeData = barcodeData.Substring(0, barcodeData.Length - 5);
									break;
								case "EAN128":
								case "EAN128M":
									codeType = 7;
									break;
								case "128":
								case "128M":
									width = 360;
									codeType = 13;
									break;
								case "CODA":
									codeType = 18;
									break;
								case "MSI":
								case "MSIC":
								case "POSTNET":
								case "PLESSEY":
									codeType = 70;
									break;
								case "POST":
								case "CPOST":
									codeType = 73;
									break;
								case "PLANET":
									codeType = 72;
									break;
								case "CODE49":
								case "DPI":
									codeType = 25;
									break;
								case "DPL":
									codeType = 62;
									break;
								case "LOGMARS":
									codeType = 45;
									break;
								case "TELEPEN":
									codeType = 31;
									break;
								case "TELEPENN":
									codeType = 32;
									break;
								case "39":
								case "39C":
									codeType = 11;
									break;
								case "93":
								case "93C":
									codeType = 9;
									break;
								case "25":
									codeType = 42;
									break;
								case "25C":
									codeType = 44;
									break;
								case "11":
									codeType = 39;
									break;
								case "FIM":
									codeType = 64;
									break;
								// Block-style symbols read the following raw lines, before
								// pretreatment, into the data without separators, until a line
								// that pretreats to the end marker. The marker line is left for
								// the main loop, which skips it. A missing marker consumes the
								// rest of the script.
								case "AZTEC":
									codeType = 17;
									while (j < lines.Count)
									{
										string blockLine;
										RensaRelCommandPaserHelper.RensaRelCommandPretreatment(lines[j], null, out blockLine);
										if (blockLine == "ENDAZTEC")
										{
											break;
										}
										barcodeData += lines[j];
										j++;
									}
									break;
								case "PDF-417":
									codeType = 21;
									while (j < lines.Count)
									{
										string blockLine;
										RensaRelCommandPaserHelper.RensaRelCommandPretreatment(lines[j], null, out blockLine);
										if (blockLine == "ENDPDF")
										{
											break;
										}
										barcodeData += lines[j];
										j++;
									}
									break;
								case "QR":
									codeType = 16;
									while (j < lines.Count)
									{
										string blockLine;
										RensaRelCommandPaserHelper.RensaRelCommandPretreatment(lines[j], null, out blockLine);
										if (blockLine == "ENDQR")
										{
											break;
										}
										barcodeData += lines[j];
										j++;
									}
									break;
								case "MAXICODE":
									codeType = 29;
									while (j < lines.Count)
									{
										string blockLine;
										RensaRelCommandPaserHelper.RensaRelCommandPretreatment(lines[j], null, out blockLine);
										if (blockLine == "ENDMAXICODE")
										{
											break;
										}
										barcodeData += lines[j];
										j++;
									}
									break;
								default:
									width = 360;
									codeType = 13;
									break;
								}
								// Degrees map to the 0–3 step. Any other value is kept as written.
								switch (rotation)
								{
								case 0:
									rotation = 0;
									break;
								case 90:
									rotation = 1;
									break;
								case 180:
									rotation = 2;
									break;
								case 270:
									rotation = 3;
									break;
								}
								BarCodeLayer barCodeLayer2 = new BarCodeLayer(barcodeData.Replace("\"", ""), width, height, codeType, isHumanReadable, rotation, TextAlignment.Center, TextPosition.UnderBarcode, 1500, -1, -1, ITF14BearerStyle.Rectangle, EncodingMode.Standard, 0.33f)
								{
									XDimension = xDimension
								};
								// CodeSize is kept so RensaRel2TSPL can divide the stored height
								// by the same factor when writing the script back.
								barCodeLayer2.CodeSize = codeSize;
								((BarCodeAttr)barCodeLayer2.attr).XDimension = xDimension;
								int count3 = pcf.Layers.Count;
								barCodeLayer2.layerName = barCodeLayer2.layerType.ToString() + count3;
								barCodeLayer2.supplementText = supplementText;
								barCodeLayer2.Top = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(barcodeParams[1]));
								barCodeLayer2.Left = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(barcodeParams[0]));
								pcf.Layers.Add(barCodeLayer2);
							}
						}
						catch (Exception ex5)
						{
							err_msg = err_msg + "第" + j + "行的" + command_out + "指令错误条码参数，错误原因：" + ex5.Message + Environment.NewLine;
						}
					}
					if (tokens[0] == "BAR")
					{
						try
						{
							string[] barParams = tokens[1].Split(',');
							// Field 3 is the bar height and field 2 its width. A thickness that
							// converts to 0 is raised to 1 so the line stays visible.
							int thickness = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(barParams[3]));
							if (thickness == 0)
							{
								thickness = 1;
							}
							int left = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(barParams[0]));
							int top = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(barParams[1]));
							int lineDirect = 1;
							int length = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(barParams[2]));
							// BAR has only a width and a height. When the height is more than
							// twice the width the bar is taken as vertical: lineDirect is set to 0
							// and the two values are swapped, so the layer always holds the length
							// in length. Example: width 4, height 100 becomes a vertical line of
							// length 100 and thickness 4.
							if (2 * length < thickness)
							{
								int oldLength = length;
								lineDirect = 0;
								length = thickness;
								thickness = oldLength;
							}
							LineLayer lineLayer = new LineLayer(thickness, length, lineDirect, Color.Black);
							int count4 = pcf.Layers.Count;
							lineLayer.layerName = lineLayer.layerType.ToString() + count4;
							lineLayer.Top = top;
							lineLayer.Left = left;
							pcf.Layers.Add(lineLayer);
						}
						catch (Exception ex6)
						{
							err_msg = err_msg + "第" + j + "行的" + command_out + "指令错误直线绘制，错误原因：" + ex6.Message + Environment.NewLine;
						}
					}
					if (tokens[0] == "BOX")
					{
						try
						{
							// BOX fields are separated by commas ("BOX 10,10,771,454,4") or
							// spaces. Six tokens make a plain rectangle; a seventh token, the
							// radius, makes a rounded one.
							tokens = command_out.Replace(',', ' ').Split(' ');
							// After the comma replace, token 0 is BOX, tokens 1–4 are left, top,
							// right and bottom, token 5 is the line width and token 6 the radius.
							// Width and height are right minus left and bottom minus top; for
							// example, BOX 10,10,110,60,2 gives 100 by 50.
							int lineWidth = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(tokens[5]));
							if (lineWidth == 0)
							{
								lineWidth = 1;
							}
							int left = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(tokens[1]));
							int top = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(tokens[2]));
							int right = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(tokens[3]));
							int bottom = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(tokens[4]));
							// Lines with any other token count convert their numbers but add no
							// layer.
							if (tokens.Length == 6)
							{
								RectangleLayer rectangleLayer = new RectangleLayer(right - left, bottom - top, lineWidth, Color.Black, 1, 1);
								int count5 = pcf.Layers.Count;
								rectangleLayer.layerName = rectangleLayer.layerType.ToString() + count5;
								rectangleLayer.Top = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(tokens[2]));
								rectangleLayer.Left = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(tokens[1]));
								pcf.Layers.Add(rectangleLayer);
							}
							if (tokens.Length == 7)
							{
								int radius = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(tokens[6]));
								RoundRectangleLayer roundRectangleLayer = new RoundRectangleLayer(right - left, bottom - top, lineWidth, radius, Color.Black);
								int count6 = pcf.Layers.Count;
								roundRectangleLayer.layerName = roundRectangleLayer.layerType.ToString() + count6;
								roundRectangleLayer.Top = top;
								roundRectangleLayer.Left = left;
								pcf.Layers.Add(roundRectangleLayer);
							}
						}
						catch (Exception ex7)
						{
							err_msg = err_msg + "第" + j + "行的" + command_out + "指令错误矩形框绘制，错误原因：" + ex7.Message + Environment.NewLine;
						}
					}
					if (tokens[0] == "CIRCLE")
					{
						try
						{
							// CIRCLE fields are x, y, diameter and thickness. The diameter is used
							// for both sides of an ellipse layer.
							string[] circleParams = tokens[1].Split(',');
							int lineWidth = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(circleParams[3]));
							if (lineWidth == 0)
							{
								lineWidth = 1;
							}
							int left = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(circleParams[0]));
							int top = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(circleParams[1]));
							int diameter = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(circleParams[2]));
							EllipseLayer ellipseLayer = new EllipseLayer(diameter, diameter, lineWidth, Color.Black);
							int count7 = pcf.Layers.Count;
							ellipseLayer.layerName = ellipseLayer.layerType.ToString() + count7;
							ellipseLayer.Top = top;
							ellipseLayer.Left = left;
							pcf.Layers.Add(ellipseLayer);
						}
						catch (Exception ex8)
						{
							err_msg = err_msg + "第" + j + "行的" + command_out + "指令错误圆形绘制，错误原因：" + ex8.Message + Environment.NewLine;
						}
					}
					if (tokens[0] == "ELLIPSE")
					{
						try
						{
							// ELLIPSE fields are x, y, width, height and thickness. Width and
							// height convert along their own axes.
							string[] ellipseParams = tokens[1].Split(',');
							int lineWidth = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(ellipseParams[4]));
							if (lineWidth == 0)
							{
								lineWidth = 1;
							}
							int left = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(ellipseParams[0]));
							int top = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(ellipseParams[1]));
							int ellipseWidth = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(ellipseParams[2]));
							int ellipseHeight = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(ellipseParams[3]));
							EllipseLayer ellipseLayer2 = new EllipseLayer(ellipseWidth, ellipseHeight, lineWidth, Color.Black);
							int count8 = pcf.Layers.Count;
							ellipseLayer2.layerName = ellipseLayer2.layerType.ToString() + count8;
							ellipseLayer2.Top = top;
							ellipseLayer2.Left = left;
							pcf.Layers.Add(ellipseLayer2);
						}
						catch (Exception ex9)
						{
							err_msg = err_msg + "第" + j + "行的" + command_out + "指令错误椭圆绘制，错误原因：" + ex9.Message + Environment.NewLine;
						}
					}
					// Any command word containing BITMAP is handled below. Every other line ends
					// here and moves on to the next.
					if (!tokens[0].Contains("BITMAP"))
					{
						continue;
					}
					try
					{
						string[] bitmapParams = tokens[1].Split(',');
						int left = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(bitmapParams[0]));
						int top = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(bitmapParams[1]));
						_ = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(bitmapParams[2]));
						_ = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(bitmapParams[3]));
						_ = Convert.ToInt32(bitmapParams[4]);
						byte[] bytes = ConvertHexStringToBytes(bitmapParams[5]);
						// Field 2 is the width in bytes, so the pixel width is eight times it. For
						// example, 10 bytes give 80 pixels per row, read from the hex data in
						// field 5.
						int widthBytes = Convert.ToInt32(bitmapParams[2]);
						int bitmapHeight = Convert.ToInt32(bitmapParams[3]);
						// The decoded pixels are saved to a file, and the image layer refers to
						// that path, so the file must stay in place for the layer to draw.
						string path = BytesToBitmap(bytes, widthBytes * 8, bitmapHeight);
						int imageWidth = RensaRelDPIChange(scriptDpiX, (int)pcf.DpiX, Convert.ToInt32(bitmapParams[2]) * 8);
						int imageHeight = RensaRelDPIChange(scriptDpiY, (int)pcf.DpiY, Convert.ToInt32(bitmapParams[3]));
						ImageLayer imageLayer = new ImageLayer(path, imageWidth, imageHeight, 0, false, "");
						int count9 = pcf.Layers.Count;
						imageLayer.layerName = imageLayer.layerType.ToString() + count9;
						imageLayer.Top = top;
						imageLayer.Left = left;
						pcf.Layers.Add(imageLayer);
					}
					catch (Exception ex10)
					{
						err_msg = err_msg + "第" + j + "行的" + command_out + "指令错误图像绘制，错误原因：" + ex10.Message + Environment.NewLine;
					}
				}
				catch (Exception ex11)
				{
					// Catches failures outside the per-command blocks, such as an exception in the
					// pretreatment call. It reports the raw line text.
					err_msg = err_msg + "第" + j + "行的" + lines[j - 1] + "指令错误，错误原因：" + ex11.Message + Environment.NewLine;
				}
			}
		}

		/// <summary>
		/// Builds the full label script for cfg with DIRECTION 1 and one copy, and returns it
		/// instead of sending it. The buffer is cleared afterwards.
		/// </summary>
		public void RensaRelPrint(PrintConfig cfg, out string cmd_script)
		{
			RensaRelDirection(1);
			RensaRel2TSPL(cfg);
			cmds = cmds + "PRINT " + 1 + Environment.NewLine;
			cmd_script = cmds;
			cmds = "";
		}

		/// <summary>
		/// Converts a length from one DPI to another through a millimetre value, with
		/// PagerSetting's conversions. The int cast truncates, so small values at a coarse DPI can
		/// round down to 0.
		/// </summary>
		public int RensaRelDPIChange(int dpi_old, int dpi_new, int pos)
		{
			return (int)PagerSetting.MillimeterToPixel(dpi_new, PagerSetting.PixelToMillimeter(dpi_old, pos));
		}

		/// <summary>
		/// Appends the page header and one command per layer of cfg. It changes nothing else and
		/// sends nothing.
		/// </summary>
		public void RensaRel2TSPL(PrintConfig cfg)
		{
			API.writeLog("创建CPCL文档！");
			// A null or empty config returns before the header. A print overload then still writes
			// DIRECTION and PRINT, but no CLS, SIZE or GAP.
			if (cfg == null || cfg.Layers == null || cfg.Layers.Count == 0)
			{
				return;
			}
			// The page size and spacing are turned into millimetres at the config DPI and rounded
			// up to whole millimetres. SIZE and GAP are therefore always written in mm.
			float height = (float)PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHeight);
			float labelWidth = (float)PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageWidth);
			float spacing_y = (float)PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageVerticalSpacing);
			float spacing_x = (float)PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHorizontalSpacing);
			pageWidth = (labelWidth = (int)Math.Ceiling(labelWidth));
			pageHeight = (height = (int)Math.Ceiling(height));
			// The order is fixed: CLS, then the DPI setup, DENSITY 8, SIZE and GAP, and only then
			// the layer commands. RensaRelSetup must run before any RensaRelDPIChange call that
			// uses printerDPIX or printerDPIY.
			RensaRelClearBuffer();
			RensaRelSetup();
			RensaRelDensity(8);
			RensaRelSize(0, (int)labelWidth, (int)height);
			RensaRelGap(0, (int)Math.Ceiling(spacing_y), (int)Math.Ceiling(spacing_x));
			// Layers are written from last to first, so the first layer in the list comes last in
			// the script.
			for (int layerIndex = cfg.Layers.Count - 1; layerIndex >= 0; layerIndex--)
			{
				string typeName = cfg.Layers[layerIndex].GetType().ToString();
				// The switch uses only the class name after the last dot. A layer type not listed
				// here adds no command.
				switch (typeName.Substring(typeName.LastIndexOf(".") + 1))
				{
				case "BarCodeLayerConfig":
				{
					BarCodeLayerConfig barCodeLayerConfig = (BarCodeLayerConfig)cfg.Layers[layerIndex];
					int x = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, barCodeLayerConfig.X);
					int y = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, barCodeLayerConfig.Y);
					int barHeight = 0;
					int width = 0;
					if (barCodeLayerConfig.Rotat == 0 || barCodeLayerConfig.Rotat == 2)
					{
						// Dividing by CodeSize / 100 undoes the height scaling that RensaRelParser
						// applies to plain BARCODE lines. The result is written in dots at the
						// printer's vertical DPI.
						float heightMm = barCodeLayerConfig.Height / (barCodeLayerConfig.CodeSize / 100);
						barHeight = (int)PagerSetting.MillimeterToPixel(printerDPIY, heightMm);
					}
					else
					{
						float heightMm = barCodeLayerConfig.Height / (barCodeLayerConfig.CodeSize / 100);
						barHeight = (int)PagerSetting.MillimeterToPixel(printerDPIY, heightMm);
					}
					int alignment = 0;
					// The 0–3 rotation step is turned back into degrees. Unknown steps print at 0.
					switch (barCodeLayerConfig.Rotat)
					{
					case 0:
						alignment = 0;
						break;
					case 1:
						alignment = 90;
						break;
					case 2:
						alignment = 180;
						break;
					case 3:
						alignment = 270;
						break;
					default:
						alignment = 0;
						break;
					}
					// The degree value goes in the ratio parameter, which RensaRelBarcode writes
					// as the rotation field. The width stays 0.
					RensaRelBarcode(barCodeLayerConfig.CodeType, width, alignment, barHeight, x, y, barCodeLayerConfig.Content, barCodeLayerConfig.supplementText, barCodeLayerConfig);
					break;
				}
				case "ImageLayerConfig":
				{
					ImageLayerConfig imageLayerConfig = (ImageLayerConfig)cfg.Layers[layerIndex];
					Image image = null;
					// IsFlag chooses which PrintConfigDraw lookup resolves the stored path. The
					// resolved path is written back into the layer config.
					if (imageLayerConfig.IsFlag)
					{
						imageLayerConfig.ImageFilePath = PrintConfigDraw.GetPubImg(imageLayerConfig.ImageFilePath);
					}
					else
					{
						imageLayerConfig.ImageFilePath = PrintConfigDraw.GetImg(imageLayerConfig.ImageFilePath, imageLayerConfig.IsVar);
					}
					// Only rotation steps 0–3 load the image. Any other value leaves image null,
					// and the layer is skipped.
					switch (imageLayerConfig.Rotat)
					{
					case 0:
						image = Image.FromFile(imageLayerConfig.ImageFilePath);
						break;
					case 1:
						image = Image.FromFile(imageLayerConfig.ImageFilePath);
						image.RotateFlip(RotateFlipType.Rotate90FlipNone);
						break;
					case 2:
						image = Image.FromFile(imageLayerConfig.ImageFilePath);
						image.RotateFlip(RotateFlipType.Rotate180FlipNone);
						break;
					case 3:
						image = Image.FromFile(imageLayerConfig.ImageFilePath);
						image.RotateFlip(RotateFlipType.Rotate270FlipNone);
						break;
					}
					if (image == null)
					{
						break;
					}
					// The image is copied into a Bitmap and resized to the converted width and
					// height before it is turned into a graphics command.
					Bitmap bitmap = new Bitmap(image);
					RensaRelrImage(bitmap, RensaRelDPIChange((int)cfg.DpiX, printerDPIX, imageLayerConfig.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, imageLayerConfig.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, imageLayerConfig.Width), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, imageLayerConfig.Height));
					break;
				}
				case "TextLayerConfig":
				{
					TextLayerConfig textLayerConfig = (TextLayerConfig)cfg.Layers[layerIndex];
					int x = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, textLayerConfig.X);
					int y = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, textLayerConfig.Y);
					if (textLayerConfig.Content.Contains(Environment.NewLine))
					{
						// Multi-line text drops every '\n' and splits on '\r'. Each line is
						// written as its own TEXT command, 1.3 font sizes below the previous one.
						// For example, font size 10 places lines at y, y+13 and y+26.
						string[] textLines = Regex.Replace(textLayerConfig.Content, "[\\n]", "").Split('\r');
						for (int i = 0; i < textLines.Length; i++)
						{
							RensaRelText(x, y + (int)(textLayerConfig.ContentFont.Size * i * 1.3), textLayerConfig.ContentFont, textLayerConfig.Angle, 1, 1, textLines[i]);
						}
					}
					else
					{
						RensaRelText(x, y, textLayerConfig.ContentFont, textLayerConfig.Angle, 1, 1, textLayerConfig.Content);
					}
					break;
				}
				case "LineLayerConfig":
				{
					LineLayerConfig lineLayerConfig = (LineLayerConfig)cfg.Layers[layerIndex];
					int x = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, lineLayerConfig.X);
					int y = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, lineLayerConfig.Y);
					int length = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, lineLayerConfig.lineLength);
					int thickness = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, lineLayerConfig.lineWidth);
					// The line's length and thickness are converted along X and Y. RensaRelLine
					// swaps them into BAR width and height from lineDirect.
					RensaRelLine(x, y, length, thickness, lineLayerConfig.lineDirect);
					break;
				}
				case "RectangleLayerConfig":
				{
					RectangleLayerConfig rectangleLayerConfig = (RectangleLayerConfig)cfg.Layers[layerIndex];
					// A zero size is raised to 1 in the config object itself, so the change
					// persists after the call.
					if (rectangleLayerConfig.RectangHeight == 0)
					{
						rectangleLayerConfig.RectangHeight = 1;
					}
					if (rectangleLayerConfig.RectangWidth == 0)
					{
						rectangleLayerConfig.RectangWidth = 1;
					}
					RensaRelrRectangle(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, rectangleLayerConfig.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, rectangleLayerConfig.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, rectangleLayerConfig.RectangWidth), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, rectangleLayerConfig.RectangHeight), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, rectangleLayerConfig.LineWidth), rectangleLayerConfig.ContentColor);
					break;
				}
				case "DiamondLayerConfig":
				{
					DiamondLayerConfig diamondLayerConfig = (DiamondLayerConfig)cfg.Layers[layerIndex];
					if (diamondLayerConfig.DiamondHeight == 0)
					{
						diamondLayerConfig.DiamondHeight = 1;
					}
					if (diamondLayerConfig.DiamondWidth == 0)
					{
						diamondLayerConfig.DiamondWidth = 1;
					}
					RensaRelrDiamond((int)PagerSetting.PixelToPound(cfg.DpiX, diamondLayerConfig.X), (int)PagerSetting.PixelToPound(cfg.DpiY, diamondLayerConfig.Y), (int)PagerSetting.PixelToPound(cfg.DpiX, diamondLayerConfig.DiamondWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, diamondLayerConfig.DiamondHeight), (int)PagerSetting.PixelToPound(cfg.DpiX, diamondLayerConfig.LineWidth), diamondLayerConfig.ContentColor);
					break;
				}
				case "EllipseLayerConfig":
				{
					EllipseLayerConfig ellipseLayerConfig = (EllipseLayerConfig)cfg.Layers[layerIndex];
					if (ellipseLayerConfig.EllipseWidth == 0)
					{
						ellipseLayerConfig.EllipseWidth = 1;
					}
					if (ellipseLayerConfig.EllipseHeight == 0)
					{
						ellipseLayerConfig.EllipseHeight = 1;
					}
					RensaRelrEllipse(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ellipseLayerConfig.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, ellipseLayerConfig.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ellipseLayerConfig.EllipseWidth), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, ellipseLayerConfig.EllipseHeight), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, ellipseLayerConfig.LineWidth), ellipseLayerConfig.ContentColor);
					break;
				}
				case "RoundRectangleLayerConfig":
				{
					RoundRectangleLayerConfig roundRectangleLayerConfig = (RoundRectangleLayerConfig)cfg.Layers[layerIndex];
					if (roundRectangleLayerConfig.RoundRectangleWidth == 0)
					{
						roundRectangleLayerConfig.RoundRectangleWidth = 1;
					}
					if (roundRectangleLayerConfig.RoundRectangleHeight == 0)
					{
						roundRectangleLayerConfig.RoundRectangleHeight = 1;
					}
					// Rounded rectangles use the seven-argument overload, which adds the converted
					// radius as a sixth BOX field.
					RensaRelrRectangle(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, roundRectangleLayerConfig.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, roundRectangleLayerConfig.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, roundRectangleLayerConfig.RoundRectangleWidth), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, roundRectangleLayerConfig.RoundRectangleHeight), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, roundRectangleLayerConfig.LineWidth), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, roundRectangleLayerConfig.RoundRectangRadius), roundRectangleLayerConfig.ContentColor);
					break;
				}
				case "TriangleLayerConfig":
				{
					TriangleLayerConfig triangleLayerConfig = (TriangleLayerConfig)cfg.Layers[layerIndex];
					if (triangleLayerConfig.TriangleWidth == 0)
					{
						triangleLayerConfig.TriangleWidth = 1;
					}
					if (triangleLayerConfig.TriangleHeight == 0)
					{
						triangleLayerConfig.TriangleHeight = 1;
					}
					break;
				}
				case "PolylineLayerConfig":
				{
					PolylineLayerConfig polylineLayerConfig = (PolylineLayerConfig)cfg.Layers[layerIndex];
					if (polylineLayerConfig.PolylineWidth == 0)
					{
						polylineLayerConfig.PolylineWidth = 1;
					}
					if (polylineLayerConfig.PolylineHeight == 0)
					{
						polylineLayerConfig.PolylineHeight = 1;
					}
					break;
				}
				case "RfidLayerConfig":
				{
					RfidLayerConfig rlc = (RfidLayerConfig)cfg.Layers[layerIndex];
					// EPC Class 1 Gen 2 layers write through RFID WRITE, and ISO14443 NFC layers
					// through NFC WRITE. Other RFID types add nothing.
					if (rlc.RfidType == RfidT.EPCClass1G2)
					{
						RensaRelEPCWrite(rlc);
					}
					if (rlc.RfidType == RfidT.ISO14443AB_NFC)
					{
						RensaRelNFCWrite(rlc);
					}
					break;
				}
				}
			}
		}

		public void RensaRelSound(int level, int m)
		{
			cmds = cmds + "SOUND " + level + "," + m + Environment.NewLine;
		}

		/// <summary>
		/// Sends SELFTEST straight to the printer without touching cmds, so a partly built script
		/// is kept.
		/// </summary>
		public void RensaRelPrintSelfTest()
		{
			RensaRelPrintHelper.PrintCommand("SELFTEST" + Environment.NewLine);
		}

		public void RensaRelWriteData()
		{
		}

		public void RensaRelReadData()
		{
		}

		public void RensaRelClearBuffer()
		{
			cmds = cmds + "CLS" + Environment.NewLine;
		}

		public void RensaRelSetTEAR(bool tear)
		{
			if (tear)
			{
				cmds = cmds + "SET TEAR ON" + Environment.NewLine;
			}
			else
			{
				cmds = cmds + "SET TEAR OFF" + Environment.NewLine;
			}
		}

		public void RensaRelSetREWIND(bool rewind)
		{
			if (rewind)
			{
				cmds = cmds + "SET REWIND ON" + Environment.NewLine;
			}
			else
			{
				cmds = cmds + "SET REWIND OFF" + Environment.NewLine;
			}
		}

		public void RensaRelGAPDETECT()
		{
			cmds = cmds + "GAPDETECT" + Environment.NewLine;
		}

		public void RensaRelAUTODETECT()
		{
			cmds = cmds + "AUTODETECT" + Environment.NewLine;
		}

		/// <summary>
		/// Maps the Global.PrinterDPI index to one resolution for both axes. For example, index 1
		/// gives 203 and index 2 gives 300. An index outside 0–13 leaves the previous values, which
		/// are 0 on a new instance.
		/// </summary>
		public void RensaRelSetup()
		{
			switch (Global.PrinterDPI)
			{
			case 0:
				printerDPIX = 200;
				printerDPIY = 200;
				break;
			case 1:
				printerDPIX = 203;
				printerDPIY = 203;
				break;
			case 2:
				printerDPIX = 300;
				printerDPIY = 300;
				break;
			case 3:
				printerDPIX = 400;
				printerDPIY = 400;
				break;
			case 4:
				printerDPIX = 600;
				printerDPIY = 600;
				break;
			case 5:
				printerDPIX = 1200;
				printerDPIY = 1200;
				break;
			case 6:
				printerDPIX = 120;
				printerDPIY = 120;
				break;
			case 7:
				printerDPIX = 150;
				printerDPIY = 150;
				break;
			case 8:
				printerDPIX = 180;
				printerDPIY = 180;
				break;
			case 9:
				printerDPIX = 240;
				printerDPIY = 240;
				break;
			case 10:
				printerDPIX = 360;
				printerDPIY = 360;
				break;
			case 11:
				printerDPIX = 720;
				printerDPIY = 720;
				break;
			case 12:
				printerDPIX = 1440;
				printerDPIY = 1440;
				break;
			case 13:
				printerDPIX = 96;
				printerDPIY = 96;
				break;
			}
		}

		/// <summary>
		/// Type 0 writes millimetres, as in SIZE 60 mm,40 mm. Type 1 writes two-decimal values with
		/// no unit, which RensaRelParser reads as inches. Type 2 writes whole dots.
		/// </summary>
		public void RensaRelSize(int type, float m, float n)
		{
			if (type == 0)
			{
				cmds = cmds + "SIZE " + m + " mm," + n + " mm" + Environment.NewLine;
			}
			if (type == 1)
			{
				cmds = cmds + "SIZE " + m.ToString("0.00") + "," + n.ToString("0.00") + Environment.NewLine;
			}
			if (type == 2)
			{
				cmds = cmds + "SIZE " + (int)m + " dot," + (int)n + " dot" + Environment.NewLine;
			}
		}

		public void RensaRelGap(int type, float m, float n)
		{
			// A zero gap on both axes is written as GAP 0,0 with no unit, whatever the type.
			if (m == 0f && n == 0f)
			{
				cmds = cmds + "GAP " + m + "," + n + Environment.NewLine;
			}
			else if (type == 0)
			{
				cmds = cmds + "GAP " + m + " mm," + n + " mm" + Environment.NewLine;
			}
			else if (type == 1)
			{
				// The unitless two-decimal form is the one RensaRelParser's two-token GAP branch
				// reads as inches.
				cmds = cmds + "GAP " + m.ToString("0.00") + "," + n.ToString("0.00") + Environment.NewLine;
			}
			else if (type == 2)
			{
				cmds = cmds + "GAP " + m + " dot," + n + " dot" + Environment.NewLine;
			}
		}

		public void RensaRelBLine(int type, float m, float n)
		{
			if (type == 0)
			{
				cmds = cmds + "BLINE " + m + " mm, " + n + " mm" + Environment.NewLine;
			}
			if (type == 1)
			{
				cmds = cmds + "BLINE " + m.ToString("0.00") + "," + n.ToString("0.00") + Environment.NewLine;
			}
			if (type == 2)
			{
				cmds = cmds + "BLINE " + m + " dot," + n + " dot" + Environment.NewLine;
			}
		}

		/// <summary>
		/// Writes OFFSET in the same three unit forms as SIZE. Any other type appends nothing.
		/// </summary>
		public void RensaRelOffset(int type, float m)
		{
			if (type == 0)
			{
				cmds = cmds + "OFFSET " + m + " mm" + Environment.NewLine;
			}
			if (type == 1)
			{
				cmds = cmds + "OFFSET " + m.ToString("0.00") + Environment.NewLine;
			}
			if (type == 2)
			{
				cmds = cmds + "OFFSET " + m + " dot" + Environment.NewLine;
			}
		}

		/// <summary>
		/// The speed is written with one decimal place; for example, 4 becomes 4.0.
		/// </summary>
		public void RensaRelSpeed(float m)
		{
			cmds = cmds + "SPEED " + m.ToString("0.0") + Environment.NewLine;
		}

		public void RensaRelDensity(int n)
		{
			cmds = cmds + "DENSITY " + n + Environment.NewLine;
		}

		public void RensaRelDirection(int n)
		{
			cmds = cmds + "DIRECTION " + n + Environment.NewLine;
		}

		public void RensaRelReference(int x, int y)
		{
			cmds = cmds + "REFERENCE " + x + "," + y + Environment.NewLine;
		}

		public void RensaRelCountry(string code)
		{
			cmds = cmds + "COUNTRY " + code + Environment.NewLine;
		}

		public void RensaRelFormFeed()
		{
			cmds = cmds + "FORMFEED" + Environment.NewLine;
		}

		public void RensaRelSetTear()
		{
		}

		public void RensaRelSetRibbon()
		{
		}

		public void RensaRelOffset()
		{
		}

		public void RensaRelDirection()
		{
		}

		public void RensaRelFeed(int n)
		{
			cmds = cmds + "FEED " + n + Environment.NewLine;
		}

		public void RensaRelHome()
		{
			cmds = cmds + "HOME" + Environment.NewLine;
		}

		public void RensaRelLearn()
		{
		}

		public void RensaRelGetSN()
		{
		}

		public void RensaRelGetPrinterStatus()
		{
		}

		public void RensaRelSetCodePage()
		{
		}

		public void RensaRelBlock()
		{
		}

		public void RensaRelReverse()
		{
		}

		public void RensaRelReverse(int x, int y, int width, int height)
		{
			cmds = cmds + "REVERSE " + x + "," + y + "," + width + "," + height + Environment.NewLine;
		}

		public void RensaRelGapDetect()
		{
		}

		public void RensaRelCut()
		{
			cmds = cmds + "CUT" + Environment.NewLine;
		}

		/// <summary>
		/// Type 1 formats the integer with two decimals; for example, 5 becomes 5.00.
		/// </summary>
		public void RensaRelLimitFeed(int type, int m)
		{
			if (type == 0)
			{
				cmds = cmds + "LIMITFEED " + m + " mm," + Environment.NewLine;
			}
			if (type == 1)
			{
				cmds = cmds + "LIMITFEED " + m.ToString("0.00") + Environment.NewLine;
			}
			if (type == 2)
			{
				cmds = cmds + "LIMITFEED " + m + " dot," + Environment.NewLine;
			}
		}

		public void RensaRelBold(int level)
		{
		}

		public void RensaRelText(string content, Font font, System.Drawing.Color color, int x, int y)
		{
		}

		public void RensaRelText(int x, int y, Font font, int rotation, int xmul, int ymul, string content)
		{
			// The font size sets both multipliers through truncating division by 10. For example,
			// size 24 gives 2 and size 9 gives 0, which falls back to 1. This is the inverse of
			// the font size computed in RensaRelParser.
			int multiplier = (int)(font.Size / 10f);
			if (multiplier == 0)
			{
				xmul = 1;
				ymul = 1;
			}
			else
			{
				xmul = multiplier;
				ymul = multiplier;
			}
			string fontName = multiplier.ToString();
			// Rotation steps 1–3 become 90, 180 and 270. Any other value is written unchanged.
			switch (rotation)
			{
			case 0:
				rotation = 0;
				break;
			case 1:
				rotation = 90;
				break;
			case 2:
				rotation = 180;
				break;
			case 3:
				rotation = 270;
				break;
			}
			// The font name always comes from Global.fontName[0]. The passed font only contributes
			// its size.
			fontName = Global.fontName[0];
			cmds = cmds + "TEXT " + x + "," + y + ",\"" + fontName + "\"," + rotation + "," + xmul + "," + ymul + ",\"" + content + "\"" + Environment.NewLine;
		}

		public void RensaRelBarcode()
		{
		}

		/// <summary>
		/// Sums the position of each character in the 43-character table and returns the character
		/// at sum mod 43. For example, A1 gives 10 + 1 = 11, which is B. Characters missing from
		/// the table add nothing, and an empty string returns 0.
		/// </summary>
		public char CalculateHibcCheckDigit2(string code)
		{
			int sum = 0;
			char[] charset = new char[43]
			{
				'0',
				'1',
				'2',
				'3',
				'4',
				'5',
				'6',
				'7',
				'8',
				'9',
				'A',
				'B',
				'C',
				'D',
				'E',
				'F',
				'G',
				'H',
				'I',
				'J',
				'K',
				'L',
				'M',
				'N',
				'O',
				'P',
				'Q',
				'R',
				'S',
				'T',
				'U',
				'V',
				'W',
				'X',
				'Y',
				'Z',
				'-',
				'.',
				' ',
				'$',
				'/',
				'+',
				'%'
			};
			string text = code;
			foreach (char c in text)
			{
				for (int j = 0; j < charset.Length; j++)
				{
					if (charset[j] == c)
					{
						sum += j;
						break;
					}
				}
			}
			int checkIndex = sum % 43;
			return charset[checkIndex];
		}

		/// <summary>
		/// Maps the layer's internal code type number to a TSPL BARCODE type name or a 2D command.
		/// moduleDots is the module width in printer dots, derived from XDimension in millimetres. blc is
		/// dereferenced before its null check, so a caller must pass it.
		/// </summary>
		public void RensaRelBarcode(int type, float width, int ratio, float height, int x, int y, string data, string supplementText, BarCodeLayerConfig blc = null)
		{
			// These defaults of 2 stay in force when ExtAttr[0] is 3 or 5 to 14, since those cases
			// change neither width.
			int humanreadable = 2;
			int narrow = 2;
			int wide = 2;
			float moduleDots = (float)PagerSetting.MillimeterToPixel(printerDPIX, blc.XDimension);
			if (blc != null)
			{
				// Readable text is placed from the alignment: Left 1, Center 2, Right 3, and
				// Stretched is also 2. Hidden text gives 0.
				if (blc.IsShowText)
				{
					switch (blc.Align)
					{
					case TextAlignment.Left:
						humanreadable = 1;
						break;
					case TextAlignment.Center:
						humanreadable = 2;
						break;
					case TextAlignment.Right:
						humanreadable = 3;
						break;
					case TextAlignment.Stretched:
						humanreadable = 2;
						break;
					}
					// ExtAttr[0] selects the wide-to-narrow ratio in module dots, each rounded up.
					// For example, a module of 2.2 dots with value 1 gives narrow 3 and wide
					// ceil(5.5) = 6.
					switch (blc.ExtAttr[0])
					{
					case 0:
						narrow = (int)Math.Ceiling(moduleDots);
						wide = (int)Math.Ceiling(moduleDots);
						break;
					case 1:
						narrow = (int)Math.Ceiling(moduleDots);
						wide = (int)Math.Ceiling(2.5 * moduleDots);
						break;
					case 2:
						narrow = (int)Math.Ceiling(moduleDots);
						wide = (int)Math.Ceiling(3f * moduleDots);
						break;
					case 3:
					case 5:
					case 6:
					case 7:
					case 8:
					case 9:
					case 10:
					case 11:
					case 12:
					case 13:
					case 14:
						break;
					case 4:
						narrow = (int)Math.Ceiling(moduleDots);
						wide = (int)Math.Ceiling(2f * moduleDots);
						break;
					default:
						narrow = (int)Math.Ceiling(moduleDots);
						wide = (int)Math.Ceiling(moduleDots);
						break;
					}
				}
				else
				{
					humanreadable = 0;
				}
			}
			switch (type)
			{
			case 0:
				// With no supplement the plain symbology is written. With 2 or 5 digits the +2 or
				// +5 form is written with the digits appended. A supplement of any other length
				// writes nothing.
				if (supplementText == "" || supplementText == null)
				{
					RensaRelBarcode(x, y, "EAN13", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				}
				else if (supplementText.Length == 2)
				{
					RensaRelBarcode(x, y, "EAN13+2", (int)height, humanreadable, ratio, narrow, wide, data + supplementText, 0);
				}
				else if (supplementText.Length == 5)
				{
					RensaRelBarcode(x, y, "EAN13+5", (int)height, humanreadable, ratio, narrow, wide, data + supplementText, 0);
				}
				break;
			case 2:
				if (supplementText == "" || supplementText == null)
				{
					RensaRelBarcode(x, y, "UPCA", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				}
				else if (supplementText.Length == 2)
				{
					RensaRelBarcode(x, y, "UPCA+2", (int)height, humanreadable, ratio, narrow, wide, data + supplementText, 0);
				}
				else if (supplementText.Length == 5)
				{
					RensaRelBarcode(x, y, "UPCA+5", (int)height, humanreadable, ratio, narrow, wide, data + supplementText, 0);
				}
				break;
			case 3:
				if (supplementText == "" || supplementText == null)
				{
					RensaRelBarcode(x, y, "UPCE", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				}
				else if (supplementText.Length == 2)
				{
					RensaRelBarcode(x, y, "UPCE+2", (int)height, humanreadable, ratio, narrow, wide, data + supplementText, 0);
				}
				else if (supplementText.Length == 5)
				{
					RensaRelBarcode(x, y, "UPCE+5", (int)height, humanreadable, ratio, narrow, wide, data + supplementText, 0);
				}
				break;
			case 1:
				if (supplementText == "" || supplementText == null)
				{
					RensaRelBarcode(x, y, "EAN8", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				}
				else if (supplementText.Length == 2)
				{
					RensaRelBarcode(x, y, "EAN8+2", (int)height, humanreadable, ratio, narrow, wide, data + supplementText, 0);
				}
				else if (supplementText.Length == 5)
				{
					RensaRelBarcode(x, y, "EAN8+5", (int)height, humanreadable, ratio, narrow, wide, data + supplementText, 0);
				}
				break;
			case 4:
				// ITF14 needs distinct bar widths, so equal widths are doubled; for example, 3 and
				// 3 become 3 and 6.
				if (narrow == wide)
				{
					wide = 2 * narrow;
				}
				RensaRelBarcode(x, y, "ITF14", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				break;
			case 11:
				if (narrow == wide)
				{
					wide = 2 * narrow;
				}
				if (blc.ExtAttr[0] == 1)
				{
					RensaRelBarcode(x, y, "39C", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				}
				else
				{
					RensaRelBarcode(x, y, "39", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				}
				break;
			case 31:
				RensaRelBarcode(x, y, "TELEPEN", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				break;
			case 32:
				RensaRelBarcode(x, y, "TELEPENN", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				break;
			case 72:
				RensaRelBarcode(x, y, "PLANET", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				break;
			case 39:
				RensaRelBarcode(x, y, "11", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				break;
			case 9:
				RensaRelBarcode(x, y, "93", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				break;
			case 7:
			case 86:
				// Parentheses around the application identifiers are removed; for example, (01)123
				// becomes 01123.
				RensaRelBarcode(x, y, "EAN128", (int)height, humanreadable, ratio, narrow, wide, data.Replace("(", "").Replace(")", ""));
				break;
			case 10:
			case 42:
				if (narrow == wide)
				{
					wide = 2 * narrow;
				}
				if (blc.ExtAttr[0] == 1)
				{
					RensaRelBarcode(x, y, "25C", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				}
				else
				{
					RensaRelBarcode(x, y, "25", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				}
				break;
			case 25:
				RensaRelBarcode(x, y, "CODE49", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				break;
			case 44:
				RensaRelBarcode(x, y, "25C", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				break;
			case 62:
				RensaRelBarcode(x, y, "DPI", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				break;
			case 63:
				RensaRelBarcode(x, y, "DPL", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				break;
			case 12:
			case 13:
			case 14:
				RensaRelBarcode(x, y, "128", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				break;
			case 80:
				// The 128 data gets the character from CalculateHibcCheckDigit2 appended as a
				// check character.
				RensaRelBarcode(x, y, "128", (int)height, humanreadable, ratio, narrow, wide, data + CalculateHibcCheckDigit2(data), 0);
				break;
			case 18:
				if (narrow == wide)
				{
					wide = 2 * narrow;
				}
				RensaRelBarcode(x, y, "CODA", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				break;
			case 73:
				RensaRelBarcode(x, y, "POST", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				break;
			case 70:
				// MSI uses a wide bar three times the narrow one when both are equal.
				if (narrow == wide)
				{
					wide = 3 * narrow;
				}
				RensaRelBarcode(x, y, "MSI", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				break;
			case 21:
				RensaRelPdf417(x, y, (int)width, (int)height, ratio, data, blc);
				break;
			case 29:
				RensaRelMaxicode(x, y, data);
				break;
			case 45:
				RensaRelBarcode(x, y, "LOGMARS", (int)height, humanreadable, ratio, narrow, wide, data, 0);
				break;
			case 68:
			{
				// MPDF417 writes the module size as truncated dots for both module fields,
				// followed by ExtAttr[0].
				int value = (int)moduleDots;
				int value2 = (int)moduleDots;
				int value3 = blc.ExtAttr[0];
				cmds = cmds + "MPDF417 " + x + "," + y + "," + ratio + "," + value + "," + value2 + "," + value3 + ",\"" + data + "\"" + Environment.NewLine;
				break;
			}
			case 71:
				RensaRelPdf417(x, y, (int)width, (int)height, ratio, data, blc);
				break;
			case 33:
				RensaRelBarcode(x, y, "EAN14", (int)height, humanreadable, ratio, 2, 2, data, 0);
				break;
			case 17:
			{
				// AZTEC fields after rotation are the module size, a fixed 0, then ExtAttr[2],
				// [0], [3] and [1] in that order.
				int value4 = (int)moduleDots;
				int num5 = 0;
				int value5 = blc.ExtAttr[2];
				int value6 = blc.ExtAttr[0];
				int value7 = blc.ExtAttr[3];
				int value8 = blc.ExtAttr[1];
				cmds = cmds + "AZTEC " + x + "," + y + "," + ratio + "," + value4 + "," + num5 + "," + value5 + "," + value6 + "," + value7 + "," + value8 + ",\"" + data + "\"" + Environment.NewLine;
				break;
			}
			case 38:
			{
				int value4 = (int)moduleDots;
				int value9 = (int)moduleDots;
				cmds = cmds + "CODABLOCK " + x + "," + y + "," + ratio + "," + value4 + "," + value9 + ",\"" + data + "\"" + Environment.NewLine;
				break;
			}
			case 16:
			case 23:
			case 69:
			case 74:
			case 76:
			case 78:
			case 84:
			case 87:
			{
				string[] errorLevels = new string[4]
				{
					"L",
					"M",
					"Q",
					"H"
				};
				string[] modes = new string[2]
				{
					"M",
					"A"
				};
				// An unset error level of -1 is changed to 0 in the config itself. Levels 0–3
				// index L, M, Q and H, and ExtAttr[1] values 0 and 1 pick mode M or A.
				if (blc.ErrorLevel == -1)
				{
					blc.ErrorLevel = 0;
				}
				cmds = cmds + "QRCODE " + x + "," + y + "," + errorLevels[blc.ErrorLevel] + "," + (int)moduleDots + "," + modes[blc.ExtAttr[1]] + "," + ratio + ",\"" + data + "\"" + Environment.NewLine;
				break;
			}
			case 8:
			case 20:
			case 79:
			case 85:
			case 88:
				RensaRelDmatrix(x, y, (int)width, (int)height, data, blc);
				break;
			}
		}

		/// <summary>
		/// Writes one BARCODE line. An alignment of 0 omits the alignment field, and any other
		/// value is inserted just before the data.
		/// </summary>
		public void RensaRelBarcode(int x, int y, string codetype, int height, int humanreadable, int rotation, int narrow, int wide, string data, int alignment = 0)
		{
			if (alignment == 0)
			{
				cmds = cmds + "BARCODE " + x + "," + y + ",\"" + codetype + "\"," + height + "," + humanreadable + "," + rotation + "," + narrow + "," + wide + ",\"" + data + "\"" + Environment.NewLine;
			}
			else
			{
				cmds = cmds + "BARCODE " + x + "," + y + ",\"" + codetype + "\"," + height + "," + humanreadable + "," + rotation + "," + narrow + "," + wide + "," + alignment + ",\"" + data + "\"" + Environment.NewLine;
			}
		}

		/// <summary>
		/// lineDirect 1 writes width then height. Any other value swaps them, so a vertical line's
		/// length becomes the BAR height.
		/// </summary>
		public void RensaRelLine(int x, int y, int width, int height, int lineDirect)
		{
			if (lineDirect == 1)
			{
				cmds = cmds + "BAR " + x + "," + y + "," + width + "," + height + Environment.NewLine;
			}
			else
			{
				cmds = cmds + "BAR " + x + "," + y + "," + height + "," + width + Environment.NewLine;
			}
		}

		public void RensaRelLine(int start_x, int start_y, int end_x, int end_y, int linewidth, System.Drawing.Color color)
		{
		}

		/// <summary>
		/// BOX takes corners rather than a size; for example, x 10, y 20, width 100 and height 50
		/// give BOX 10,20,110,70 and the line width.
		/// </summary>
		public void RensaRelrRectangle(int x, int y, int width, int height, int lineWidth, System.Drawing.Color color)
		{
			int left = x;
			int right = x + width;
			int top = y;
			int bottom = y + height;
			cmds = cmds + "BOX " + left + "," + top + "," + right + "," + bottom + "," + lineWidth + Environment.NewLine;
		}

		/// <summary>
		/// Builds the same corner form as the other overload, with the radius added as a sixth
		/// field.
		/// </summary>
		public void RensaRelrRectangle(int x, int y, int width, int height, int lineWidth, int radius, System.Drawing.Color color)
		{
			int left = x;
			int right = x + width;
			int top = y;
			int bottom = y + height;
			cmds = cmds + "BOX " + left + "," + top + "," + right + "," + bottom + "," + lineWidth + "," + radius + Environment.NewLine;
		}

		public void RensaRelErase(int start_x, int start_y, int end_x, int end_y)
		{
			cmds = cmds + "ERASE " + start_x + "," + start_y + "," + end_x + "," + end_y + Environment.NewLine;
		}

		/// <summary>
		/// With a layer config it writes the full DMATRIX form with module dots, rotation, shape
		/// and size. Without one it writes only position, width, height and data.
		/// </summary>
		public void RensaRelDmatrix(int x, int y, int width, int height, string data, BarCodeLayerConfig blc = null)
		{
			if (blc != null)
			{
				float moduleDots = (float)PagerSetting.MillimeterToPixel(printerDPIX, blc.XDimension);
				string shape = "a0";
				// ExtAttr[0] of 1 selects shape a1, and any other value keeps a0.
				if (blc.ExtAttr[0] == 1)
				{
					shape = "a1";
				}
				string rotation = "r0";
				switch (blc.Rotat)
				{
				case 0:
					rotation = "r0";
					break;
				case 90:
					rotation = "r90";
					break;
				case 180:
					rotation = "r180";
					break;
				case 270:
					rotation = "r270";
					break;
				}
				int rows = 48;
				int columns = 48;
				// ExtAttr[3] picks the row and column count. 0 keeps 48 by 48, 1 to 24 give square
				// sizes, 25 to 30 give rectangular ones, and any other value gives 80 by 80.
				switch (blc.ExtAttr[3])
				{
				case 0:
					break;
				case 1:
					rows = 10;
					columns = 10;
					break;
				case 2:
					rows = 12;
					columns = 12;
					break;
				case 3:
					rows = 14;
					columns = 14;
					break;
				case 4:
					rows = 16;
					columns = 16;
					break;
				case 5:
					rows = 18;
					columns = 18;
					break;
				case 6:
					rows = 20;
					columns = 20;
					break;
				case 7:
					rows = 22;
					columns = 22;
					break;
				case 8:
					rows = 24;
					columns = 24;
					break;
				case 9:
					rows = 26;
					columns = 26;
					break;
				case 10:
					rows = 32;
					columns = 32;
					break;
				case 11:
					rows = 36;
					columns = 36;
					break;
				case 12:
					rows = 40;
					columns = 40;
					break;
				case 13:
					rows = 44;
					columns = 44;
					break;
				case 14:
					rows = 48;
					columns = 48;
					break;
				case 15:
					rows = 52;
					columns = 52;
					break;
				case 16:
					rows = 64;
					columns = 64;
					break;
				case 17:
					rows = 72;
					columns = 72;
					break;
				case 18:
					rows = 80;
					columns = 80;
					break;
				case 19:
					rows = 88;
					columns = 88;
					break;
				case 20:
					rows = 96;
					columns = 96;
					break;
				case 21:
					rows = 104;
					columns = 104;
					break;
				case 22:
					rows = 120;
					columns = 120;
					break;
				case 23:
					rows = 132;
					columns = 132;
					break;
				case 24:
					rows = 144;
					columns = 144;
					break;
				case 25:
					rows = 8;
					columns = 18;
					break;
				case 26:
					rows = 8;
					columns = 32;
					break;
				case 27:
					rows = 12;
					columns = 26;
					break;
				case 28:
					rows = 12;
					columns = 36;
					break;
				case 29:
					rows = 16;
					columns = 36;
					break;
				case 30:
					rows = 16;
					columns = 48;
					break;
				default:
					rows = 80;
					columns = 80;
					break;
				}
				cmds = cmds + "DMATRIX " + x + "," + y + "," + width + "," + height + "," + (int)moduleDots + "," + rotation + "," + shape + "," + rows + "," + columns + ",\"" + data + "\"" + Environment.NewLine;
			}
			else
			{
				cmds = cmds + "DMATRIX " + x + "," + y + "," + width + "," + height + ",\"" + data + "\"" + Environment.NewLine;
			}
		}

		public void RensaRelMaxicode(int x, int y, string data)
		{
			cmds = cmds + "MAXICODE " + x + "," + y + ",\"" + data + "\"" + Environment.NewLine;
		}

		/// <summary>
		/// Writes PDF417 with the module size truncated to dots for both W and H. The error level,
		/// rows, columns and truncation come from ErrorLevel and ExtAttr[1], [0] and [3].
		/// </summary>
		public void RensaRelPdf417(int x, int y, int width, int height, int rotate, string data, BarCodeLayerConfig blc = null)
		{
			float moduleDots = (float)PagerSetting.MillimeterToPixel(printerDPIX, blc.XDimension);
			string errorLevel = "E" + blc.ErrorLevel;
			string compression = "P0";
			string moduleWidth = "W" + (int)moduleDots;
			string barHeight = "H" + (int)moduleDots;
			string rows = "R" + blc.ExtAttr[1];
			string columns = "C" + blc.ExtAttr[0];
			string truncation = "T" + blc.ExtAttr[3];
			cmds = cmds + "PDF417 " + x + "," + y + "," + width + "," + height + "," + rotate + "," + compression + "," + errorLevel + "," + moduleWidth + "," + barHeight + "," + rows + "," + columns + "," + truncation + ",\"" + data + "\"" + Environment.NewLine;
		}

		/// <summary>
		/// The filename is inserted as it is, so the caller must include the quotes the command
		/// needs.
		/// </summary>
		public void RensaRelPutpcx(int x, int y, string filename)
		{
			cmds = cmds + "PUTPCX " + x + "," + y + "," + filename + Environment.NewLine;
		}

		/// <summary>
		/// Serialises the bitmap as BMP bytes and appends whatever
		/// RensaRelPrintHelper.CreateGraphics returns for those bytes at x, y.
		/// </summary>
		public void RensaRelImage(int x, int y, int width, int height, int mode, Bitmap bitmap)
		{
			MemoryStream memoryStream = new MemoryStream();
			bitmap.Save(memoryStream, ImageFormat.Bmp);
			memoryStream.Seek(0L, SeekOrigin.Begin);
			byte[] bmpBytes = new byte[memoryStream.Length];
			memoryStream.Read(bmpBytes, 0, bmpBytes.Length);
			memoryStream.Dispose();
			cmds += RensaRelPrintHelper.CreateGraphics(bmpBytes, x, y);
		}

		/// <summary>
		/// Resizes the bitmap to width by height before serialising, so the image reaches the
		/// printer at its converted layout size.
		/// </summary>
		public void RensaRelrImage(Bitmap bp, int x, int y, int width, int height)
		{
			Bitmap image = new Bitmap(BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.ResizeImage(bp, width, height));
			MemoryStream memoryStream = new MemoryStream();
			image.Save(memoryStream, ImageFormat.Bmp);
			memoryStream.Seek(0L, SeekOrigin.Begin);
			byte[] bmpBytes = new byte[memoryStream.Length];
			memoryStream.Read(bmpBytes, 0, bmpBytes.Length);
			memoryStream.Dispose();
			cmds += RensaRelPrintHelper.CreateGraphics(bmpBytes, x, y);
		}

		/// <summary>
		/// Packs the bitmap into one bit per pixel, eight pixels per byte, with the leftmost pixel
		/// in the high bit. The byte count per row is Width / 8 truncated, so a 100-pixel row gives
		/// 12 bytes and pixels 96–99 are dropped.
		/// </summary>
		public byte[] RensaRelImageGray2Bytes(Bitmap bitmap)
		{
			int bytesPerRow = bitmap.Width / 8;
			byte[] packed = new byte[bytesPerRow * bitmap.Height];
			Bitmap monochrome = bitmap.Clone() as Bitmap;
			for (int i = 0; i < bytesPerRow * 8; i++)
			{
				for (int j = 0; j < bitmap.Height; j++)
				{
					System.Drawing.Color pixel = bitmap.GetPixel(i, j);
					// A pixel whose average channel is above 150 counts as white and sets its bit;
					// darker pixels leave it clear. For example, 160, 160, 120 averages 146 and
					// counts as black.
					if ((pixel.R + pixel.G + pixel.B) / 3 > 150)
					{
						monochrome.SetPixel(i, j, System.Drawing.Color.FromArgb(255, 255, 255));
						packed[i / 8 + j * bytesPerRow] |= (byte)(128 >> i % 8);
					}
					else
					{
						monochrome.SetPixel(i, j, System.Drawing.Color.FromArgb(0, 0, 0));
						packed[i / 8 + j * bytesPerRow] |= (byte)(0 >> i % 8);
					}
				}
			}
			return packed;
		}

		/// <summary>
		/// CIRCLE takes the given value as its size field, with no conversion, followed by the line
		/// width.
		/// </summary>
		public void RensaRelrCircular(int x, int y, float r, float lineWidth, System.Drawing.Color color)
		{
			cmds = cmds + "CIRCLE " + x + "," + y + "," + r + "," + lineWidth + Environment.NewLine;
		}

		/// <summary>
		/// ELLIPSE is written with x, y, width, height and the line width.
		/// </summary>
		public void RensaRelrEllipse(int x, int y, int width, int height, float lineWidth, System.Drawing.Color color)
		{
			cmds = cmds + "ELLIPSE " + x + "," + y + "," + width + "," + height + "," + lineWidth + Environment.NewLine;
		}

		public void RensaRelrDiamond(int x, int y, int width, int height, float lineWidth, System.Drawing.Color color)
		{
		}
	}
}
