using BarCodePrint;
using Microsoft.Win32.SafeHandles;
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;

namespace BarCode.drivers.RensaRelPrinterDrivers
{
    /// <summary>
    /// 打印机通讯：按 PrinterType 把指令送到串口、并口、驱动(Windows打印队列)、网口或蓝牙打印机
    /// </summary>
    public static class RensaRelPrintHelper
    {
        public static ProgrammingLanguage PrinterProgrammingLanguage;
        public static string PrinterName;
        public static DeviceType PrinterType;
        /// <summary>
        /// 串口或并口号，COM3/LPT1 中的数字
        /// </summary>
        public static int Port = 1;
        public static string TcpIpAddress;
        public static int TcpPort;
        /// <summary>
        /// 原始字节(PCX、位图)与指令文本互转的编码，PrintCommand(string) 用它编码
        /// </summary>
        public static Encoding TransferFormat = new RensaRelTransferEncoding();

        /// <summary>
        /// Global.PrinterBaudRate 是下标
        /// </summary>
        private static readonly int[] BaudRates = { 300, 600, 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };

        /// <summary>
        /// ASCII 控制字符名，下标即字符值，DPL/IPL 指令中写作 &lt;STX&gt; 等
        /// </summary>
        private static readonly string[] ControlNames = { "NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL", "BS", "HT", "LF", "VT", "FF", "CR", "SO", "SI",
            "DLE", "DC1", "DC2", "DC3", "DC4", "NAK", "SYN", "ETB", "CAN", "EM", "SUB", "ESC" };

        /// <summary>
        /// These are the ANSI entry points, so printer names are marshalled in the system code
        /// page.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "OpenPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DocInfo di);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);
        [DllImport("kernel32.dll", EntryPoint = "CreateFileW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern SafeFileHandle CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

        /// <summary>
        /// 发送指令文本，DPL/IPL 的 &lt;STX&gt;、&lt;ETX&gt;、&lt;ESC&gt; 等写法换成控制字符
        /// </summary>
        public static bool PrintCommand(string cmd)
        {
            // Placeholders are replaced only for DPL and IPL. Other languages send the text as
            // written.
            if (PrinterProgrammingLanguage == ProgrammingLanguage.DPL || PrinterProgrammingLanguage == ProgrammingLanguage.IPL)
            {
                for (int i = 0; i < ControlNames.Length; i++)
                {
                    // The index is the character value, so "<STX>" becomes char 2 and "<ESC>"
                    // becomes char 27.
                    cmd = cmd.Replace("<" + ControlNames[i] + ">", ((char)i).ToString());
                }
            }
            // Encoding with TransferFormat turns private-use characters produced by its GetString
            // back into their original bytes.
            return PrintCommand(TransferFormat.GetBytes(cmd));
        }

        /// <summary>
        /// 发送原始字节，成功返回 true
        /// </summary>
        public static bool PrintCommand(byte[] data)
        {
            try
            {
                switch (PrinterType)
                {
                    case DeviceType.COM:
                        // The port is opened and closed for every send, so nothing stays open
                        // between jobs.
                        using (SerialPort sp = OpenCom())
                        {
                            sp.Write(data, 0, data.Length);
                        }
                        return true;
                    case DeviceType.LPT:
                        // 0x40000000 is GENERIC_WRITE and 3 is OPEN_EXISTING. Share mode 0 makes
                        // the open fail while another handle holds the port.
                        using (FileStream fs = new FileStream(CreateFile("LPT" + Port, 0x40000000, 0, IntPtr.Zero, 3, 0, IntPtr.Zero), FileAccess.Write))
                        {
                            fs.Write(data, 0, data.Length);
                        }
                        return true;
                    case DeviceType.TCP:
                        // Each send makes a new connection, which closes when the client is
                        // disposed.
                        using (TcpClient client = new TcpClient(TcpIpAddress, TcpPort))
                        {
                            client.GetStream().Write(data, 0, data.Length);
                        }
                        return true;
                    // 驱动和蓝牙打印机都按打印机名称走 Windows 打印队列，数据类型 RAW
                    default:
                        return SendToSpooler(PrinterName, data);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing port or a refused connection, is logged and
                // reported as false instead of being thrown.
                API.writeLog("打印机通讯失败：" + ex.Message);
                return false;
            }
        }

        private static bool SendToSpooler(string printerName, byte[] data)
        {
            IntPtr hPrinter;
            int written = 0;
            bool ok = false;
            // When the printer cannot be opened, no job is started and false is returned.
            if (!OpenPrinter(printerName, out hPrinter, IntPtr.Zero))
                return false;
            DocInfo di = new DocInfo();
            di.DocName = "RensaRel Label";
            // RAW makes the spooler pass the bytes to the printer unchanged.
            di.DataType = "RAW";
            if (StartDocPrinter(hPrinter, 1, di))
            {
                if (StartPagePrinter(hPrinter))
                {
                    // A partial write counts as failure.
                    ok = WritePrinter(hPrinter, data, data.Length, out written) && written == data.Length;
                    // The page and document are ended even after a failed write, so no job is left
                    // open.
                    EndPagePrinter(hPrinter);
                }
                EndDocPrinter(hPrinter);
            }
            ClosePrinter(hPrinter);
            return ok;
        }

        private static SerialPort OpenCom()
        {
            // Global.PrinterBaudRate indexes BaudRates, so 5 gives 9600. Values outside 0 to 9
            // throw here.
            SerialPort sp = new SerialPort("COM" + Port, BaudRates[Global.PrinterBaudRate]);
            // Only reads time out, after 3 seconds. Writes keep the default timeout.
            sp.ReadTimeout = 3000;
            sp.Open();
            return sp;
        }

        /// <summary>
        /// 从串口读取打印机的应答(RFID读标签)，超时抛出 TimeoutException
        /// </summary>
        public static void comRead(out byte[] data)
        {
            using (SerialPort sp = OpenCom())
            {
                data = new byte[1024];
                // One Read returns whatever has arrived, up to 1024 bytes, and the array is
                // trimmed to that count.
                Array.Resize(ref data, sp.Read(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 把BMP文件转换为当前指令语言的图形指令：深色(灰度不大于150)为打印点
        /// </summary>
        public static string CreateGraphics(byte[] bmpFileBytes, int x, int y)
        {
            Bitmap bmp = new Bitmap(new MemoryStream(bmpFileBytes));
            // Rows are padded to whole bytes. For example, width 100 gives 13 bytes.
            int widthBytes = (bmp.Width + 7) / 8;
            byte[] dots = new byte[widthBytes * bmp.Height];
            byte[] blank = new byte[dots.Length];
            for (int j = 0; j < bmp.Height; j++)
            {
                for (int i = 0; i < bmp.Width; i++)
                {
                    Color c = bmp.GetPixel(i, j);
                    // Set bits mark dots, most significant first, using the same threshold as
                    // Convent2Pcx.
                    if (c.A > 127 && (c.R + c.G + c.B) / 3 <= 150)
                        dots[j * widthBytes + i / 8] |= (byte)(0x80 >> (i % 8));
                }
            }
            // TSPL、EPL 以 0 位打印
            for (int k = 0; k < dots.Length; k++)
                blank[k] = (byte)~dots[k];
            // Each byte becomes two hex digits with no separators. For example, {0x0F, 0xA0} gives
            // "0FA0".
            string hex = BitConverter.ToString(dots).Replace("-", "");
            switch (PrinterProgrammingLanguage)
            {
                case ProgrammingLanguage.ZPL:
                    // ^GFA takes the total byte count twice, then bytes per row. For example, 13
                    // bytes wide and 40 rows give 520,520,13.
                    return "^FO" + x + "," + y + "^GFA," + dots.Length + "," + dots.Length + "," + widthBytes + "," + hex + "^FS";
                case ProgrammingLanguage.CPCL:
                    return "EG " + widthBytes + " " + bmp.Height + " " + x + " " + y + " " + hex + "\n";
                case ProgrammingLanguage.TSPL:
                    // The inverted bytes go through TransferFormat, so GetBytes restores them
                    // exactly when the command is sent.
                    return "BITMAP " + x + "," + y + "," + widthBytes + "," + bmp.Height + ",0," + TransferFormat.GetString(blank) + Environment.NewLine;
                case ProgrammingLanguage.EPL:
                    return "GW" + x + "," + y + "," + widthBytes + "," + bmp.Height + "," + TransferFormat.GetString(blank);
                default:
                    // Other languages get only the bare hex, with no position or size.
                    return hex;
            }
        }
    }
}
