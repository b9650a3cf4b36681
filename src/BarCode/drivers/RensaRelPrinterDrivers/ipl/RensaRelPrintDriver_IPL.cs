/*
 * Translates between a label design, a PrintConfig holding layer configs, and IPL-style command
 * text, in both directions. To generate, a RensaRelPrint overload calls RensaRelPrintStart for the
 * opening lines. RensaRel2IPL then reads the printer DPI through RensaRelSetup and appends the
 * page size and layer commands to the shared cmds text, and RensaRelPrintEnd adds the closing
 * lines; the result is sent to the printer, appended to a file or returned. To parse,
 * RensaRelParser cuts a script at its <STX>/<ETX> markers, builds a tree of rows,
 * semicolon-separated columns and comma-separated arguments, and walks the rows to rebuild text,
 * barcode, line and rectangle layers in screen pixels. RensaRelDPIChange converts coordinates both
 * ways, between the design DPI and the printer DPI picked by Global.PrinterDPI. RFID layers become
 * Q commands through a dispatcher keyed on tag type, EPC scheme and content.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using BarCodePrint;
using BarCode.drivers.RensaRelPrinterDrivers;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode.drivers.RensaRelPrinterDrivers.ipl
{
    class RensaRelPrintDriver_IPL : IRensaRelPrintDriver
    {
        #region  字段
        /// <summary>
        /// Command text builds up here across calls. The printer and file print calls reset it
        /// first; other calls append to whatever is already in it.
        /// </summary>
        string cmds = "";
        /// <summary>
        /// RensaRel2IPL writes the label width here in whole millimetres, rounded up from the
        /// design's pixel width, and then converts that value to printer dots for the &lt;SI&gt;W
        /// line; it stays 0 until that method runs with a config that has layers.
        /// </summary>
        public float pageWidth = 0;//页面宽
        /// <summary>
        /// Label height, kept the same way as pageWidth: whole millimetres rounded up by
        /// RensaRel2IPL, which converts it to dots with printerDPIY for the &lt;SI&gt;L line.
        /// </summary>
        public float pageHeight = 0;      //定义页面的像素高    
        /// <summary>
        /// Printer resolution in dots per inch, filled by RensaRelSetup from the Global.PrinterDPI
        /// index; for example index 1 gives 203. It is 0 until RensaRelSetup runs, and an index
        /// outside 0 to 13 leaves whatever value it had before.
        /// </summary>
        public int printerDPIX = 0;
        /// <summary>
        /// Vertical printer resolution; RensaRelSetup always sets it to the same value as
        /// printerDPIX, so both axes convert alike.
        /// </summary>
        public int printerDPIY = 0;
        /// <summary>
        /// Running number written after the command letter of each text, barcode, line, rectangle
        /// and EPC write. Each writer increments it before use, so the first command gets 1.
        /// Nothing in this class resets it, so a second print from the same instance carries on
        /// from where the first stopped. RensaRelParser declares its own local cnt as a row
        /// counter, which hides this field inside that method.
        /// </summary>
        public int cnt = 0;
        #endregion
        #region 接口实现

        #region 写入模式打印

        public void RensaRelText(BarCodePrint.TextLayerConfig tlc)
        {

        }

        public void RensaRelBarcode(BarCodePrint.BarCodeLayerConfig blc)
        {

        }

        public void RensaRelLine(BarCodePrint.LineLayerConfig llc)
        {

        }

        public void RensaRelRectangle(BarCodePrint.RectangleLayerConfig rlc)
        {

        }

        public void RensaRelImage(BarCodePrint.ImageLayerConfig ilc)
        {

        }

        public void RensaRelCircular(BarCodePrint.EllipseLayerConfig elc)
        {

        }

        public void RensaRelDiamond(BarCodePrint.DiamondLayerConfig dlc)
        {

        }

        public void RensaRelEllipse(BarCodePrint.EllipseLayerConfig elc)
        {

        }

        public void RensaRelRoundRectangle(BarCodePrint.RoundRectangleLayerConfig rrl)
        {

        }

        public void RensaRelTriangle(BarCodePrint.TriangleLayerConfig tl)
        {

        }

        public void RensaRelPolyline(BarCodePrint.PolylineLayerConfig pl)
        {

        }

        /// <summary>
        /// Builds the whole job for the design held in Global.g_fm.m_printConfig and hands it to
        /// RensaRelPrintHelper.PrintCommand. The order matters: start lines, then page size and
        /// layer commands from RensaRel2IPL, then end lines. The script therefore opens with the
        /// &lt;ESC&gt;P row and closes with the R; row that RensaRelParser responds to.
        /// </summary>
        public void RensaRelPrint()
        {
            // Clearing first keeps commands left from an earlier call out of this job, because
            // every writer below only appends.
            cmds = "";
            RensaRelPrintStart();//写入开始标记
            RensaRel2IPL(Global.g_fm.m_printConfig);//写入设置页面大小参数并重置打印机内置命令储存缓冲区
            RensaRelPrintEnd();//写入结束标记
            // The finished text goes out in a single call; if RensaRel2IPL throws, the exception
            // leaves the method before this line and nothing is sent.
            RensaRelPrintHelper.PrintCommand(cmds); //控制打印机运行打印
        }
        /// <summary>
        /// Writes the same job as the parameterless RensaRelPrint to a file instead of the printer,
        /// again taking the design from Global.g_fm.m_printConfig.
        /// </summary>
        public void RensaRelPrint(string outfile)
        {
            // FileMode.Append creates the file when it is missing and otherwise starts writing at
            // its end, so repeated calls with one path stack several jobs one after another in the
            // same file.
            FileStream fs = new FileStream(outfile, FileMode.Append);
            StreamWriter sw = new StreamWriter(fs, Encoding.Default);

            // The reset comes after the file is opened but before any text is built, so only this
            // job's commands reach the writer.
            cmds = "";
            RensaRelPrintStart();//写入开始标记
            RensaRel2IPL(Global.g_fm.m_printConfig);//写入设置页面大小参数并重置打印机内置命令储存缓冲区
            RensaRelPrintEnd();//写入结束标记

            // The whole script is written in one call through the StreamWriter with
            // Encoding.Default, and closing the writer on the following line flushes its buffer
            // into the stream before the stream itself is closed.
            sw.Write(cmds);

            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// Builds a script for a caller-supplied config and returns it through cmd_script without
        /// sending or saving it. Unlike the other two overloads it does not clear cmds first, so a
        /// caller who wants only this job must start from an empty buffer.
        /// </summary>
        public void RensaRelPrint(BarCodePrint.PrintConfig cfg, out string cmd_script)
        {
            RensaRelPrintStart();//写入开始标记
            RensaRel2IPL(cfg);//写入设置页面大小参数
            RensaRelPrintEnd();//写入结束标记
            cmd_script = cmds;
        }

        /// <summary>
        /// 将16进制字符串转换为字符数组  
        /// </summary>  
        /// <param name="hexString"></param>  
        /// <returns></returns>  
        public static byte[] ConvertHexStringToBytes(string hexString)
        {
            // Spaces are removed first, so grouped input such as "0A FF" reads the same as "0AFF";
            // no other separator or whitespace is removed.
            hexString = hexString.Replace(" ", "");
            // Each byte needs exactly two hex digits, so an odd count after removing spaces raises
            // ArgumentException: "ABC" and "AB C" both fail. An empty string passes and yields an
            // empty array.
            if ((hexString.Length % 2) != 0)//16进制字符串长度为偶数  
            {
                throw new ArgumentException("参数长度不正确");
            }
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                // Byte i comes from characters 2i and 2i+1 read in base 16: "0AFF" gives 0x0A (10)
                // and then 0xFF (255). A pair that is not hexadecimal makes Convert.ToByte throw
                // FormatException.
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            return returnBytes;
        }

        /// <summary>
        /// 将字符数组数组转为Bitmap图片
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="pwidth"></param>
        /// <param name="pheight"></param>
        /// <returns></returns>
        private string BytesToBitmap(byte[] bytes, int pwidth, int pheight)
        {
            // The file goes into the images folder under the application's startup path, in a
            // subfolder named after the current user id, with a name taken from PubId.SnowflakeId
            // and a .bmp extension.
            string img = Application.StartupPath + @"\images\" + BraraTra.melteRia.Account.syn.UserId + @"\" + BraraTra.melteRia.comm.PubId.SnowflakeId.ToString() + ".bmp";
            FastBitmap bitmap = new FastBitmap(pwidth, pheight, PixelFormat.Format32bppArgb);
            // BitArray numbers bits from the least significant bit of the first byte upward, so
            // pixel (i, j) reads bit j*pwidth+i. With pwidth 8, a first byte of 0x01 makes pixel
            // (0,0) white and pixels (1,0) to (7,0) black. The bytes must hold at least
            // pwidth*pheight bits or the indexer throws ArgumentOutOfRangeException.
            System.Collections.BitArray ba = new System.Collections.BitArray(bytes);
            // All pixel writes happen between Lock and Unlock on the FastBitmap, and Unlock comes
            // before Save.
            bitmap.Lock();
            for (int j = 0; j < pheight; j++)
            {
                for (int i = 0; i < pwidth; i++)
                {
                    // A clear bit paints black and a set bit paints white, so a 1 in the data
                    // marks background and a 0 marks ink.
                    if (!(ba[j * pwidth + i]))
                    {
                        bitmap.SetPixel(i, j, System.Drawing.Color.Black);
                    }
                    else
                    {
                        bitmap.SetPixel(i, j, System.Drawing.Color.White);
                    }


                }
            }
            bitmap.Unlock();
            // The bitmap is saved to the path built above, and that path rather than the image is
            // what the caller receives.
            bitmap.Save(img);
            return img;
        }

        #endregion

        #region 控制线指令模式
        /// <summary>
        /// Turns a command script back into a PrintConfig whose layers the designer can display.
        /// The first pass cleans the text and builds a tree of rows, columns and arguments. The
        /// second pass walks the rows, fills per-row parameter locals from each column's first
        /// letter, and builds one layer for each text, barcode, line or rectangle row. A failing
        /// row is logged in err_msg and does not stop later rows.
        /// </summary>
        public void RensaRelParser(string cmd_script, out string err_msg, out BarCodePrint.PrintConfig pcf)
        {
            #region 读取配置
            // Printer DPI must be loaded before any row is read, because the <SI>W and <SI>L rows
            // copy printerDPIX and printerDPIY into the local dpiX and dpiY that every later
            // conversion uses.
            RensaRelSetup();//读取打印机的DPI参数
            #endregion
            // A new config is built and returned on every call, even when every row fails and
            // err_msg is the only result.
            pcf = new PrintConfig();
            err_msg = "";

            // The defaults describe one page with one row and one column, no spacing or padding
            // and a paper size of zero; PageWidth and PageHeight are filled later only if the
            // script has <SI>W and <SI>L rows.
            pcf.PageRows = 1;
            pcf.PageShape = 0;
            pcf.PageHorizontalSpacing = 0;
            pcf.PageColor = Color.White;
            pcf.PageAdius = 0;
            pcf.LayerName = "IPLCommandView"; ;
            pcf.IsPaper = false;
            pcf.IsVar = false;
            pcf.PageCols = 1;
            pcf.PagePadding = 0;
            pcf.PageVerticalSpacing = 0;
            pcf.PageWidth = 0;
            pcf.PaperDirect = 0;
            pcf.PaperHeight = 0;
            pcf.PaperWidth = 0;
            // Layers start empty and receive one object per text, barcode, line or rectangle row,
            // in the order the rows are handled.
            pcf.Layers = new List<object>();
            // Never changed below, so every barcode layer built by this method is created with its
            // text shown.
            bool IsShowText = true;
            // In the second pass a <ESC>P row turns this on and an R row turns it off.
            bool IsProgramMode = true;
            Dictionary<int, string> KeyValueDic = new Dictionary<int, string>();
            // The first stage holds every non-blank piece, given a new <STX> prefix. The list
            // below receives only the pieces that still have content after the marker check.
            Queue<string> InputCommandQueue1 = new Queue<string>();
            List<string> InputCommandQueue = new List<string>();

            // Turning each <STX> into a line break gives every command its own piece, even when
            // commands were joined without a newline, as the text, line and rectangle writers
            // produce. A line "<STX>R;<ETX>" plus its line ending becomes the piece "R;<ETX>\r"
            // between empty pieces.
            cmd_script = cmd_script.Replace("<STX>", "\n");
            string[] lins = cmd_script.Split('\n');
            foreach (var l in lins)
            {
                // Blank pieces and bare line endings are dropped. The rest are trimmed, which
                // removes a trailing \r, and get <STX> back in front so the next stage can check
                // both markers.
                if (l != Environment.NewLine && l != "\r\n" && l != "\r" && l != "\n" && l != "")
                    InputCommandQueue1.Enqueue("<STX>" + l.Trim());
            }
            while (InputCommandQueue1.Count != 0)
            {
                var l = InputCommandQueue1.Dequeue();
                // Only pieces of ten or more characters are checked for markers; shorter ones keep
                // their <STX> prefix and pass on unchanged.
                if (l.Length >= 10)
                {
                    // The leading <STX> is cut off; a piece without it becomes empty and is
                    // dropped below.
                    l = l.Substring(0, 5) == "<STX>" ? l.Substring(5, l.Length - 5) : "";
                    // The piece must also end in <ETX>, which is cut off; otherwise it becomes
                    // empty and is dropped. For example "<STX>E3;F3;<ETX>" comes out as "E3;F3;".
                    l = l.Substring(l.Length - 5, 5) == "<ETX>" ? l.Substring(0, l.Length - 5) : "";
                }
                if (l != Environment.NewLine && l != "\r\n" && l != "\r" && l != "\n" && l != "")
                    InputCommandQueue.Add(l);


            }

            #region 图灵链表解析方式

            // dpiX and dpiY hold the printer DPI and stay 0 until a <SI>W or <SI>L row sets them,
            // so any layer row read before those rows converts from a source DPI of 0. This cnt
            // counts rows read so far and, once incremented, is the 1-based number of the current
            // row.
            int dpiX = 0, dpiY = 0, cnt = 0;
            // The tree has three levels under a root whose text is "root": one child per row, one
            // grandchild per column, and one leaf per comma-separated argument.
            MLTree<string> tss = new MLTree<string>();
            // The root is sized from the row count, so row n can take child slot n-1.
            MLNode<string> mlt_root = new MLNode<string>(InputCommandQueue.Count);
            mlt_root.Data = "root";
            tss.Head = mlt_root;  //根节点数据
            // Row nodes are queued here in input order for the second pass; the capacity passed in
            // is 5000.
            CSeqQueue<MLNode<string>> bfsQueue = new CSeqQueue<MLNode<string>>(5000);


            while (cnt < InputCommandQueue.Count)//行遍历输入流
            {
                // Only the pretreated output lin is parsed from here on. cnt advances in the same
                // statement, so afterwards it is the 1-based number of this row.
                RensaRelCommandPaserHelper.RensaRelCommandPretreatment(InputCommandQueue[cnt++], null, out string lin);
                // Ordinary rows split on ';': "H1;o100,50;f0;c12;d3,AB;" gives H1, o100,50, f0,
                // c12, d3,AB and a final empty piece that the column loop skips.
                string[] index = lin.Split(';');
                // Rows holding '<' are split on '<' instead, and each non-empty piece gets its '<'
                // back, so "<SI>W812" yields an empty piece and "<SI>W812". Any ';' in such a row
                // stays inside its piece.
                if (lin.Contains("<"))
                {
                    index = lin.Split('<');
                    for (int i = 0; i < index.Length; i++)
                    {
                        if (index[i] != "")
                            index[i] = "<" + index[i];
                    }
                }

                // The row node is sized by the number of pieces, including empty ones that are
                // never inserted, which is why the second pass checks each child for null.
                MLNode<string> mlt_lin = new MLNode<string>(index.Length);//当前行节点
                // The row number is appended to the line text, which leaves the first character
                // unchanged; that character alone picks the branch in the second pass.
                mlt_lin.Data = lin + cnt.ToString();//数据域
                // cnt - 1 is the 0-based position of this row under the root.
                tss.Insert(mlt_lin, mlt_root, cnt - 1);//将当前行节点插入到根节点

                int col = 0;
                foreach (var l in index)//列遍历输入命令流
                {
                    // Empty pieces and bare line endings get no node and do not advance col, so
                    // the column nodes fill the slots from 0 upward.
                    if (l != Environment.NewLine && l != "\r\n" && l != "\r" && l != "\n" && l != "")
                    {
                        //解析命令控制关键字
                        string[] arg = l.Split(',');
                        // A column node holds the whole piece, such as "o100,50"; the second pass
                        // switches on its first letter.
                        MLNode<string> mlt_index = new MLNode<string>(arg.Length);//当前列节点
                        mlt_index.Data = l;//数据域
                        tss.Insert(mlt_index, mlt_lin, col);//将当前列节点插入到父节点
                        col++;
                        int argIndex = 0;
                        foreach (var v in arg)
                        {
                            // Arguments take slots 0, 1, and so on in order. For "o100,50", slot 0
                            // holds "o100" and slot 1 holds "50", so only slot 0 still carries the
                            // column letter.
                            if (v != Environment.NewLine && v != "\r\n" && v != "\r" && v != "\n" && v != "")
                            {
                                MLNode<string> mlt_value = new MLNode<string>(arg.Length);
                                mlt_value.Data = v;
                                tss.Insert(mlt_value, mlt_index, argIndex);//将当前参数节点插入到列节点
                                argIndex++;
                            }
                        }
                    }
                }

                // Every row node is queued, including rows the second pass will ignore, so that
                // pass sees all rows in the order they were read.
                bfsQueue.EnQueue(mlt_lin);//将遍历指针输入队列等待层次遍历
            }

            #endregion

            #region 图灵队列解析方式

            // Counts rows that finished without an exception; this is the number reported in error
            // messages.
            int row = 0;
            Stack<string> stack = new Stack<string>();//图片内存起始地址存储栈
            // Second pass: rows come back through DeQueue until IsEmpty reports that none are
            // left.
            while (!bfsQueue.IsEmpty())
            {
                //取出一行数据解析
                MLNode<string> mlt = bfsQueue.DeQueue();
                // Each row's text, including its appended row number, is echoed to the console.
                Console.WriteLine(mlt.Data + " ");//输入行数据

                // These parameter locals are declared inside the loop, so values from one row
                // never carry into the next. Anything a row does not set keeps these starting
                // values, such as 120 for linkwidth and 1 for xDimension and lineWidth.
                int linkwidth = 120, m_ptckH = 0, angle = 0, xDimension = 1, m_ptckORG = 0, IDnumber = 0, errLevel = 0, codeSize = 500, textPosition = 0, align = 0, lineWidth = 1, direct = 0, lineLength = 0, radius = 0, ellipseSize = 0;//参数缓冲区
                string X = "0", Y = "0", supplementText = "", LastFileResult = "", fontID = "0";//参数缓冲区
                // Ten spare bytes that some barcode options fill; the barcode layer step copies
                // them slot for slot into ExtAttr, and slots no option touches stay 0.
                byte[] buffer = new byte[10];//参数缓冲区
                var bp = false;//参数缓冲区
                Color pc = Color.Black;//参数缓冲区
                Graphics g = Graphics.FromHwnd(Global.panel1.Handle);
                // 999 matches no case in the layer switch, so rows that never set tp_case, such as
                // control rows, ignored rows and R rows, add no layer.
                int tp_case = 999;
                // Any exception in one row, such as a failed number conversion or a Substring past
                // the end of a piece, is caught below and becomes a line of err_msg, and parsing
                // continues with the next row.
                try
                {

                    #region 列命令
                    // The first character of the row text chooses the command family; upper and
                    // lower case letters are different cases here.
                    switch (mlt.Data.Substring(0, 1))
                    {
                        // Rows beginning with 0, A or a are accepted and produce nothing.
                        case "0":
                        case "A":
                        case "a":
                            break;
                        case "<":
                            #region 控制指令解析
                            // A control row may hold several <...> pieces, and each is checked on
                            // its own.
                            foreach (var l in mlt.Childs)//指令命令Child
                            {
                                // Pieces shorter than two characters are skipped before the
                                // two-character switch, whose Substring would otherwise throw.
                                if (l != null && l.Data.Length >= 2)
                                    switch (l.Data.Substring(0, 2))
                                    {
                                        case "<E":
                                            // Program mode turns on only for a piece beginning
                                            // with <ES> when the whole row begins with <ESC>P, the
                                            // second of the three lines RensaRelPrintStart writes.
                                            if (l.Data.Length >= 6 && l.Data.Substring(0, 3) == "<ES" && mlt.Data.Substring(0, 6) == "<ESC>P")
                                                IsProgramMode = true;
                                            break;
                                        case "<S":
                                            if (l.Data.Length >= 5 && l.Data.Substring(0, 3) == "<SI")
                                                switch (l.Data.Substring(0, 5))
                                                {
                                                    // Page width in printer dots, taken from everything
                                                    // after "<SI>W": "<SI>W812" gives 812, and a
                                                    // trailing ';' would make Convert.ToInt32 throw. The
                                                    // DPI of Global.panel1 becomes the config's DPI, and
                                                    // the printer DPI is captured into dpiX and dpiY for
                                                    // every later row.
                                                    case "<SI>W"://页面宽
                                                        int pageW = Convert.ToInt32(l.Data.Substring(5, l.Data.Length - 5));
                                                        g = Graphics.FromHwnd(Global.panel1.Handle);
                                                        pcf.DpiX = (int)g.DpiX;
                                                        pcf.DpiY = (int)g.DpiY;
                                                        dpiX = printerDPIX;
                                                        dpiY = printerDPIY;
                                                        // The width is carried from printer DPI to the
                                                        // panel's DPI through RensaRelDPIChange, which
                                                        // truncates to a whole pixel.
                                                        pcf.PageWidth = RensaRelDPIChange(dpiX, (int)g.DpiX, pageW);
                                                        break;
                                                    // Same steps as the width case, applied to the page
                                                    // height with the vertical DPI values.
                                                    case "<SI>L"://页面高
                                                        int pageH = Convert.ToInt32(l.Data.Substring(5, l.Data.Length - 5));
                                                        g = Graphics.FromHwnd(Global.panel1.Handle);
                                                        pcf.DpiX = (int)g.DpiX;
                                                        pcf.DpiY = (int)g.DpiY;
                                                        dpiX = printerDPIX;
                                                        dpiY = printerDPIY;
                                                        pcf.PageHeight = RensaRelDPIChange(dpiY, (int)g.DpiY, pageH);
                                                        break;
                                                }
                                            break;
                                        default:
                                            break;
                                    }
                            }
                            #endregion
                            break;
                        // A text row as RensaRelText writes it; the matched columns fill X, Y,
                        // angle, fontID and supplementText for a TextLayer.
                        case "H":
                            tp_case = 0;
                            #region 文本打印指令解析
                            foreach (var l in mlt.Childs)//指令命令Child
                            {
                                if (l != null)
                                    switch (l.Data.Substring(0, 1))
                                    {
                                        // The number after H is parsed and discarded; its only
                                        // effect is that a non-numeric value throws and the row is
                                        // reported as an error.
                                        case "H":
                                            if (l.Childs.Length >= 1)//打印标记参数
                                                Convert.ToInt32(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1));
                                            break;
                                        case "o":
                                        case "O":
                                            // X takes the first argument without its letter and Y
                                            // takes the second argument as it is: "o100,50" gives
                                            // X "100" and Y "50". A missing part stays "0".
                                            X = l.Childs.Length >= 1 ? l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1) : "0";
                                            Y = l.Childs.Length >= 2 ? l.Childs[1].Data : "0";
                                            break;
                                        case "f":
                                            // The rotation number after f is kept as written; the
                                            // layer step passes it to Angle unchanged.
                                            angle = l.Childs.Length >= 1 ? Convert.ToInt32(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1)) : 0;
                                            break;
                                        case "c":
                                            // The font id is the text after c, such as "12" from
                                            // "c12"; the layer step later rounds it to a whole
                                            // size.
                                            fontID = l.Childs.Length >= 1 ? l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1) : "12";
                                            break;
                                        case "d":
                                            // Only d3 is acted on, and its data is everything
                                            // after the first comma of the column.
                                            switch (l.Childs.Length >= 1 ? l.Childs[0].Data : "d0")
                                            {
                                                case "d0":
                                                case "d1":
                                                case "d2":
                                                case "d4":
                                                case "d5":
                                                    break;
                                                case "d3":
                                                    // Reading the column text instead of the second
                                                    // argument keeps commas inside the data, so "d3,A,B"
                                                    // gives "A,B". A d3 column with no comma gives the
                                                    // string "null".
                                                    supplementText = l.Childs.Length >= 2 ? l.Data.Substring(l.Data.IndexOf(',') + 1) : "null";
                                                    break;
                                                default:
                                                    break;
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                            }
                            #endregion
                            break;
                        // A barcode row as RensaRelBarcode writes it; the columns fill position,
                        // angle, bar height, module width, reverse byte, symbology id with its
                        // options, and the data.
                        case "B":
                            tp_case = 1;
                            #region 条码打印指令
                            foreach (var l in mlt.Childs)//指令命令Child
                            {
                                if (l != null)
                                    switch (l.Data.Substring(0, 1))
                                    {
                                        case "B"://标记指令
                                            // As with H rows, the number after B is only checked
                                            // by conversion and then discarded.
                                            if (l.Childs.Length >= 1)//起始标记
                                                Convert.ToInt32(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1));
                                            break;
                                        case "O":
                                        case "o":
                                            X = l.Childs.Length >= 1 ? l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1) : "0";
                                            Y = l.Childs.Length >= 2 ? l.Childs[1].Data : "0";
                                            break;
                                        case "f":
                                            angle = l.Childs.Length >= 1 ? Convert.ToInt32(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1)) : 0;
                                            break;
                                        case "h":
                                            // Bar height in printer dots after h; the layer step
                                            // converts it to screen pixels.
                                            m_ptckH = l.Childs.Length >= 1 ? Convert.ToInt32(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1)) : 0;
                                            break;
                                        case "r"://反白
                                            // The value after r goes into buffer[0] as a byte.
                                            // Several c branches below also write buffer[0], and
                                            // whichever column comes later in the row wins.
                                            buffer[0] = l.Childs.Length >= 1 ? Convert.ToByte(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1)) : (byte)0;//反白参数
                                            break;
                                        case "w":
                                            // Module width after w, handed to the layer's
                                            // XDimension without DPI conversion.
                                            xDimension = l.Childs.Length >= 1 ? Convert.ToInt32(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1)) : 0;
                                            break;
                                        case "d":
                                            switch (l.Childs.Length >= 1 ? l.Childs[0].Data : "d0")
                                            {
                                                case "d0":
                                                case "d1":
                                                case "d2":
                                                case "d4":
                                                case "d5":
                                                    break;
                                                case "d3":
                                                    supplementText = l.Childs.Length >= 2 ? l.Data.Substring(l.Data.IndexOf(',') + 1) : "null";
                                                    break;
                                                default:
                                                    break;
                                            }
                                            break;
                                        case "c"://预置码
                                            // The number after c sets IDnumber and, for some
                                            // values, buffer bytes, errLevel or text. Every later
                                            // argument loses its first character, so "c6,0" gives
                                            // an empty param1 and "c0,12" gives "2". Without a c
                                            // column IDnumber stays 0.
                                            string codeType = l.Childs.Length >= 1 ? l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1) : "12";
                                            string param1, param2, param3;
                                            switch (codeType)
                                            {
                                                // Value 0 gives IDnumber 11. Options 2, 5 and 8 put
                                                // 1 into buffer[2] and the other listed options put
                                                // 0; an unlisted or empty option leaves buffer[2] as
                                                // it was.
                                                case "0":
                                                    IDnumber = 11;
                                                    param1 = l.Childs.Length >= 2 ? l.Childs[1].Data.Substring(1, l.Childs[1].Data.Length - 1) : "0";
                                                    switch (param1)
                                                    {
                                                        case "0"://循环校验码
                                                            buffer[2] = 0;
                                                            break;
                                                        case "1":
                                                            buffer[2] = 0;
                                                            break;
                                                        case "2":
                                                            buffer[2] = 1;
                                                            break;
                                                        case "3":
                                                            buffer[2] = 0;
                                                            break;
                                                        case "4":
                                                            buffer[2] = 0;
                                                            break;
                                                        case "5":
                                                            buffer[2] = 1;
                                                            break;
                                                        case "6":
                                                            buffer[2] = 0;
                                                            break;
                                                        case "7":
                                                            buffer[2] = 0;
                                                            break;
                                                        case "8":
                                                            buffer[2] = 1;
                                                            break;
                                                    }
                                                    break;
                                                case "1":
                                                    IDnumber = 9;
                                                    break;
                                                // Value 2 gives IDnumber 42 and copies option 0, 1
                                                // or 2 into buffer[2].
                                                case "2":
                                                    IDnumber = 42;
                                                    param1 = l.Childs.Length >= 2 ? l.Childs[1].Data.Substring(1, l.Childs[1].Data.Length - 1) : "0";
                                                    switch (param1)
                                                    {
                                                        case "0":
                                                            buffer[2] = 0;
                                                            break;
                                                        case "1":
                                                            buffer[2] = 1;
                                                            break;
                                                        case "2":
                                                            buffer[2] = 2;
                                                            break;
                                                    }
                                                    break;
                                                case "3":
                                                    IDnumber = 44;
                                                    break;
                                                // Value 4 gives IDnumber 18. When the option reads
                                                // "1", the third and fourth arguments are placed
                                                // around supplementText. The data is inside only if
                                                // the d3 column came earlier in the row;
                                                // RensaRelBarcode writes c before d3, so for its
                                                // output the result is just the two outer parts.
                                                case "4":
                                                    IDnumber = 18;
                                                    param1 = l.Childs.Length >= 2 ? l.Childs[1].Data.Substring(1, l.Childs[1].Data.Length - 1) : "0";
                                                    param2 = l.Childs.Length >= 3 ? l.Childs[2].Data.Substring(1, l.Childs[2].Data.Length - 1) : "A";
                                                    param3 = l.Childs.Length >= 4 ? l.Childs[3].Data.Substring(1, l.Childs[3].Data.Length - 1) : "A";
                                                    if (param1 == "1")
                                                        supplementText = param2 + supplementText + param3;
                                                    break;
                                                // Value 5 gives IDnumber 39, with buffer[2] set to 0
                                                // for options 0 and 1 and to 1 for anything else,
                                                // including an empty option.
                                                case "5":
                                                    IDnumber = 39;
                                                    param1 = l.Childs.Length >= 2 ? l.Childs[1].Data.Substring(1, l.Childs[1].Data.Length - 1) : "0";
                                                    if (param1 == "0" || param1 == "1")
                                                        buffer[2] = 0;
                                                    else
                                                        buffer[2] = 1;
                                                    break;
                                                // Value 6 starts at IDnumber 12 and moves to 30 when
                                                // the first option is 1 and the second is 0 or 1. A
                                                // third option of 0 to 3 then overrides that with
                                                // 12, 12, 13 or 14. For "c6,0" from RensaRelBarcode,
                                                // param1 is empty and param3 defaults to "0", so the
                                                // id is 12.
                                                case "6":
                                                    IDnumber = 12;
                                                    param1 = l.Childs.Length >= 2 ? l.Childs[1].Data.Substring(1, l.Childs[1].Data.Length - 1) : "0";
                                                    param2 = l.Childs.Length >= 3 ? l.Childs[2].Data.Substring(1, l.Childs[2].Data.Length - 1) : "0";
                                                    if (param1 == "0" && param2 == "0")
                                                        IDnumber = 12;
                                                    if (param1 == "0" && param2 == "1")
                                                        IDnumber = 12;
                                                    if (param1 == "1" && param2 == "0")
                                                        IDnumber = 30;
                                                    if (param1 == "1" && param2 == "1")
                                                        IDnumber = 30;
                                                    param3 = l.Childs.Length >= 4 ? l.Childs[3].Data.Substring(1, l.Childs[3].Data.Length - 1) : "0";
                                                    switch (param3)
                                                    {
                                                        case "0":
                                                            IDnumber = 12;
                                                            break;
                                                        case "1":
                                                            IDnumber = 12;
                                                            break;
                                                        case "2":
                                                            IDnumber = 13;
                                                            break;
                                                        case "3":
                                                            IDnumber = 14;
                                                            break;
                                                    }
                                                    break;
                                                // Value 7 reads only the third argument.
                                                // RensaRelBarcode writes "c7,2", which has two
                                                // arguments, so param2 defaults to "0", matches no
                                                // case, and IDnumber stays 0.
                                                case "7":
                                                    IDnumber = 0;
                                                    param2 = l.Childs.Length >= 3 ? l.Childs[2].Data.Substring(1, l.Childs[2].Data.Length - 1) : "0";
                                                    switch (param2)
                                                    {
                                                        case "1":
                                                            IDnumber = 1;
                                                            break;
                                                        case "2":
                                                            IDnumber = 0;
                                                            break;
                                                        case "3":
                                                            IDnumber = 2;
                                                            break;
                                                        case "4":
                                                            IDnumber = 3;
                                                            break;
                                                        case "5":
                                                        case "6":
                                                        case "7":
                                                        case "8":
                                                        case "9":
                                                            break;
                                                    }
                                                    break;
                                                case "8":
                                                    IDnumber = 92;
                                                    break;
                                                case "9":
                                                    IDnumber = 24;
                                                    break;
                                                case "10":
                                                    IDnumber = 25;
                                                    break;
                                                case "11":
                                                    IDnumber = 73;
                                                    break;
                                                // Value 12 fills buffer[0], errLevel and buffer[3]
                                                // from three options. Each must be a number that
                                                // fits its type, 0 to 255 for the bytes, or the
                                                // conversion throws and the row is reported.
                                                case "12":
                                                    param1 = l.Childs.Length >= 2 ? l.Childs[1].Data.Substring(1, l.Childs[1].Data.Length - 1) : "0";
                                                    param2 = l.Childs.Length >= 3 ? l.Childs[2].Data.Substring(1, l.Childs[2].Data.Length - 1) : "0";
                                                    param3 = l.Childs.Length >= 4 ? l.Childs[3].Data.Substring(1, l.Childs[3].Data.Length - 1) : "0";
                                                    buffer[0] = Convert.ToByte(param1);
                                                    errLevel = Convert.ToInt32(param2);
                                                    buffer[3] = Convert.ToByte(param3);
                                                    IDnumber = 21;
                                                    break;
                                                case "13":
                                                    IDnumber = 11;
                                                    break;
                                                case "14":
                                                    IDnumber = 29;
                                                    param1 = l.Childs.Length >= 2 ? l.Childs[1].Data.Substring(1, l.Childs[1].Data.Length - 1) : "0";
                                                    buffer[0] = Convert.ToByte(param1);
                                                    break;
                                                case "15":
                                                    IDnumber = 4;
                                                    break;
                                                case "16":
                                                    IDnumber = 80;
                                                    break;
                                                // Value 17 puts 3 into buffer[1] when the first
                                                // option reads "100" and 5 otherwise, and puts 0
                                                // into buffer[0] only when the second option reads
                                                // "0", 1 otherwise.
                                                case "17":
                                                    IDnumber = 20;
                                                    param1 = l.Childs.Length >= 2 ? l.Childs[1].Data.Substring(1, l.Childs[1].Data.Length - 1) : "0";
                                                    param2 = l.Childs.Length >= 3 ? l.Childs[2].Data.Substring(1, l.Childs[2].Data.Length - 1) : "0";
                                                    buffer[1] = param1 == "100" ? (byte)3 : (byte)5;
                                                    buffer[0] = (byte)(param2 == "0" ? 0 : 1);
                                                    param3 = l.Childs.Length >= 4 ? l.Childs[3].Data.Substring(1, l.Childs[3].Data.Length - 1) : "0";
                                                    if (l.Childs.Length >= 5)
                                                        param3 = l.Childs[4].Data.Substring(1, l.Childs[4].Data.Length - 1);
                                                    if (l.Childs.Length >= 6)
                                                        param3 = l.Childs[5].Data.Substring(1, l.Childs[5].Data.Length - 1);
                                                    if (l.Childs.Length >= 7)
                                                        param3 = l.Childs[6].Data.Substring(1, l.Childs[6].Data.Length - 1);
                                                    if (l.Childs.Length >= 8)
                                                        param3 = l.Childs[7].Data.Substring(1, l.Childs[7].Data.Length - 1);
                                                    break;
                                                // Value 18 sets buffer[3] from the first option and
                                                // buffer[0] from the third. The letter L, M, Q or H
                                                // maps errLevel to 0, 1, 2 or 3; any other letter
                                                // leaves it 0.
                                                case "18":
                                                    IDnumber = 16;
                                                    param1 = l.Childs.Length >= 2 ? l.Childs[1].Data.Substring(1, l.Childs[1].Data.Length - 1) : "0";
                                                    param2 = l.Childs.Length >= 3 ? l.Childs[2].Data.Substring(1, l.Childs[2].Data.Length - 1) : "L";
                                                    param3 = l.Childs.Length >= 4 ? l.Childs[3].Data.Substring(1, l.Childs[3].Data.Length - 1) : "0";
                                                    buffer[3] = Convert.ToByte(param1);
                                                    switch (param2)
                                                    {
                                                        case "L":
                                                            errLevel = 0;
                                                            break;
                                                        case "M":
                                                            errLevel = 1;
                                                            break;
                                                        case "Q":
                                                            errLevel = 2;
                                                            break;
                                                        case "H":
                                                            errLevel = 3;
                                                            break;
                                                    }
                                                    buffer[0] = Convert.ToByte(param3);
                                                    break;
                                                // Value 19 copies its two options into buffer[0] and
                                                // buffer[1] as bytes.
                                                case "19":
                                                    IDnumber = 68;
                                                    param1 = l.Childs.Length >= 2 ? l.Childs[1].Data.Substring(1, l.Childs[1].Data.Length - 1) : "0";
                                                    param2 = l.Childs.Length >= 3 ? l.Childs[2].Data.Substring(1, l.Childs[2].Data.Length - 1) : "0";
                                                    buffer[0] = Convert.ToByte(param1);
                                                    buffer[1] = Convert.ToByte(param2);
                                                    break;
                                                // Value 20 starts at 55, and options 0 to 6 pick 60,
                                                // 61, 60, 59, 57, 55 and 56; options 0 and 2 both
                                                // give 60.
                                                case "20":
                                                    IDnumber = 55;
                                                    param1 = l.Childs.Length >= 2 ? l.Childs[1].Data.Substring(1, l.Childs[1].Data.Length - 1) : "0";
                                                    switch (param1)
                                                    {
                                                        case "0":
                                                            IDnumber = 60;
                                                            break;
                                                        case "1":
                                                            IDnumber = 61;
                                                            break;
                                                        case "2":
                                                            IDnumber = 60;
                                                            break;
                                                        case "3":
                                                            IDnumber = 59;
                                                            break;
                                                        case "4":
                                                            IDnumber = 57;
                                                            break;
                                                        case "5":
                                                            IDnumber = 55;
                                                            break;
                                                        case "6":
                                                            IDnumber = 56;
                                                            break;
                                                    }
                                                    break;
                                                // Value 21 starts at 11. Options 0, 1 and 6 give 7;
                                                // options 2 to 5 give 0 to 3; options 7 to 12 give
                                                // 61, 60, 59, 57, 55 and 56.
                                                case "21":
                                                    IDnumber = 11;
                                                    param1 = l.Childs.Length >= 2 ? l.Childs[1].Data.Substring(1, l.Childs[1].Data.Length - 1) : "0";
                                                    switch (param1)
                                                    {
                                                        case "0":
                                                            IDnumber = 7;
                                                            break;
                                                        case "1":
                                                            IDnumber = 7;
                                                            break;
                                                        case "2":
                                                            IDnumber = 0;
                                                            break;
                                                        case "3":
                                                            IDnumber = 1;
                                                            break;
                                                        case "4":
                                                            IDnumber = 2;
                                                            break;
                                                        case "5":
                                                            IDnumber = 3;
                                                            break;
                                                        case "6":
                                                            IDnumber = 7;
                                                            break;
                                                        case "7":
                                                            IDnumber = 61;
                                                            break;
                                                        case "8":
                                                            IDnumber = 60;
                                                            break;
                                                        case "9":
                                                            IDnumber = 59;
                                                            break;
                                                        case "10":
                                                            IDnumber = 57;
                                                            break;
                                                        case "11":
                                                            IDnumber = 55;
                                                            break;
                                                        case "12":
                                                            IDnumber = 56;
                                                            break;
                                                    }
                                                    break;
                                                case "22":
                                                    IDnumber = 72;
                                                    break;
                                                // Value 23 reads errLevel, buffer[0] and buffer[3]
                                                // from three options, and changes IDnumber from 17
                                                // to 51 when the first option reads "300".
                                                case "23":
                                                    IDnumber = 17;
                                                    param1 = l.Childs.Length >= 2 ? l.Childs[1].Data.Substring(1, l.Childs[1].Data.Length - 1) : "0";
                                                    errLevel = Convert.ToInt32(param1);

                                                    param2 = l.Childs.Length >= 3 ? l.Childs[2].Data.Substring(1, l.Childs[2].Data.Length - 1) : "0";
                                                    buffer[0] = Convert.ToByte(param2);

                                                    param3 = l.Childs.Length >= 4 ? l.Childs[3].Data.Substring(1, l.Childs[3].Data.Length - 1) : "0";
                                                    buffer[3] = Convert.ToByte(param3);

                                                    if (param1 == "300")
                                                        IDnumber = 51;
                                                    break;
                                                case "24":
                                                    IDnumber = 11;
                                                    break;
                                                case "25":
                                                    IDnumber = 77;
                                                    break;
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                            }
                            #endregion
                            break;

                        // A line row as RensaRelLine writes it; f gives the direction, l the
                        // length and w the width.
                        case "L":
                            tp_case = 3;
                            #region 线打印指令
                            foreach (var l in mlt.Childs)//指令命令Child
                            {
                                if (l != null)
                                    switch (l.Data.Substring(0, 1))
                                    {
                                        case "B":
                                            if (l.Childs.Length >= 1)//打印标记参数
                                                Convert.ToInt32(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1));
                                            break;
                                        case "O":
                                        case "o":
                                            X = l.Childs.Length >= 1 ? l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1) : "0";
                                            Y = l.Childs.Length >= 2 ? l.Childs[1].Data : "0";
                                            break;
                                        case "f":
                                            angle = l.Childs.Length >= 1 ? Convert.ToInt32(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1)) : 0;
                                            // Angles 0 and 2 give direction 0, and any other value
                                            // gives 1. RensaRelLine writes its direct argument
                                            // into f, so 0 and 1 come back unchanged.
                                            if (angle == 0 || angle == 2)
                                            {
                                                direct = 0;
                                            }
                                            else
                                            {
                                                direct = 1;
                                            }
                                            break;
                                        case "l":
                                            // Length and width stay in printer dots until the
                                            // layer step converts them.
                                            lineLength = l.Childs.Length >= 1 ? Convert.ToInt32(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1)) : 0;
                                            break;
                                        case "w":
                                            lineWidth = l.Childs.Length >= 1 ? Convert.ToInt32(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1)) : 0;
                                            break;
                                        default:
                                            break;
                                    }
                            }
                            #endregion
                            break;
                        // A closed-shape row as RensaRelrRectangle writes it; l, h and w fill the
                        // width, height and border width of a RectangleLayer.
                        case "W":
                            tp_case = 6;
                            #region 封闭图形指令（Linear、Ellipse、Pickit）
                            foreach (var l in mlt.Childs)//指令命令Child
                            {
                                if (l != null)
                                    switch (l.Data.Substring(0, 1))//选择命令类型
                                    {
                                        case "B":
                                            if (l.Childs.Length >= 1)//打印标记参数
                                                Convert.ToInt32(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1));
                                            break;
                                        case "O":
                                        case "o":
                                            X = l.Childs.Length >= 1 ? l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1) : "0";
                                            Y = l.Childs.Length >= 2 ? l.Childs[1].Data : "0";
                                            break;
                                        case "f":
                                            angle = l.Childs.Length >= 1 ? Convert.ToInt32(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1)) : 0;
                                            if (angle == 0 || angle == 2)
                                            {
                                                direct = 0;
                                            }
                                            else
                                            {
                                                direct = 1;
                                            }
                                            break;
                                        case "l":
                                            // The l value goes into linkwidth, the same local
                                            // barcode rows use for width, replacing its starting
                                            // 120.
                                            linkwidth = l.Childs.Length >= 1 ? Convert.ToInt32(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1)) : 0;
                                            break;
                                        case "h":
                                            m_ptckH = l.Childs.Length >= 1 ? Convert.ToInt32(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1)) : 0;
                                            break;
                                        case "w":
                                            lineWidth = l.Childs.Length >= 1 ? Convert.ToInt32(l.Childs[0].Data.Substring(1, l.Childs[0].Data.Length - 1)) : 0;
                                            break;
                                        default:
                                            break;
                                    }
                            }
                            #endregion
                            break;
                        // An R row, the first of the two lines RensaRelPrintEnd writes, ends
                        // program mode.
                        case "R"://batch end command
                            if (IsProgramMode)
                            {
                                IsProgramMode = false;
                            }
                            break;
                        default:
                            break;
                    }
                    #endregion

                    #region 根据解析信息生成新图层信息
                    // tp_case from above picks the layer. Each layer is named from its layer type
                    // plus its index in pcf.Layers, so names differ within one parse.
                    switch (tp_case)
                    {
                        case 0://文本
                            // The text layer is built from supplementText, which stays empty when
                            // the row had no d3 column.
                            TextLayer tlb = new TextLayer(supplementText);
                            int layerIndex = pcf.Layers.Count;
                            tlb.layerName = tlb.layerType.ToString() + layerIndex.ToString();
                            // Top and Left convert from printer dots to the DPI stored by the last
                            // <SI>W or <SI>L row; Y and X must be integers or Convert.ToInt32
                            // throws.
                            tlb.Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            tlb.Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(X));
                            // Font size: fontID is rounded to a whole number, values under 5 are
                            // raised by 10, and a result of 0 becomes 1. So "12" stays 12, "9.75"
                            // rounds to 10, "3" becomes 13, and "-10" becomes 0 and then 1.
                            int fs = (int)Math.Round(Convert.ToDouble(fontID));
                            fs = fs < 5 ? fs + 10 : fs;
                            fs = fs == 0 ? 1 : fs;
                            // Every parsed text uses the OCRB font; the font id from the script
                            // only sets the size.
                            tlb.Font = new Font("OCRB", fs, FontStyle.Regular);
                            tlb.Angle = angle;
                            if (bp)
                            {
                                tlb.BackColor = Color.Black;
                                tlb.ForeColor = Color.White;
                                tlb.attr.backColor = Color.Black;
                                tlb.attr.foreColor = Color.White;
                            }
                            else
                            {
                                tlb.attr.backColor = Color.White;
                            }
                            pcf.Layers.Add(tlb);
                            break;
                        case 1://条码
                            // Bar height and width convert from printer dots to screen pixels. No
                            // barcode column sets linkwidth, so the width converts from its
                            // starting 120.
                            m_ptckH = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(m_ptckH));
                            linkwidth = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(linkwidth));
                            BarCodeLayer blb = new BarCodeLayer(supplementText, linkwidth, m_ptckH, IDnumber, IsShowText, m_ptckORG, ZintNet.TextAlignment.Center,
                              ZintNet.TextPosition.UnderBarcode, 1500, -1, -1, ZintNet.ITF14BearerStyle.Rectangle, ZintNet.EncodingMode.Standard, 0.33f);
                            layerIndex = pcf.Layers.Count;
                            blb.layerName = blb.layerType.ToString() + layerIndex.ToString();
                            blb.Rotat = angle;
                            blb.supplementText = LastFileResult;
                            blb.IsShowText = IsShowText;
                            blb.ErrorLevel = errLevel;
                            blb.CodeSize = codeSize;
                            blb.XDimension = xDimension;
                            blb.tp = (ZintNet.TextPosition)textPosition;
                            blb.ta = (ZintNet.TextAlignment)align;
                            blb.Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            blb.Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(X));
                            // All ten bytes of buffer are copied into the layer's ExtAttr in the
                            // same slots.
                            for (int i = 0; i < buffer.Length; i++)
                            {
                                blb.ExtAttr[i] = buffer[i];
                            }
                            pcf.Layers.Add(blb);

                            break;
                        case 2:
                            string path = stack.Pop();
                            Image img = new Bitmap(path);
                            int cx = RensaRelDPIChange(dpiX, (int)pcf.DpiX, img.Width);
                            int cy = RensaRelDPIChange(dpiY, (int)pcf.DpiY, img.Height);
                            ImageLayer ilb = new ImageLayer(path, cx, cy, 0, false, "");
                            layerIndex = pcf.Layers.Count;
                            ilb.layerName = ilb.layerType.ToString() + layerIndex.ToString();
                            ilb.Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            ilb.Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(X));
                            pcf.Layers.Add(ilb);
                            break;
                        // Line length converts on the horizontal DPI and line width on the
                        // vertical DPI, whatever the direction.
                        case 3://直线
                            lineLength = RensaRelDPIChange(dpiX, (int)pcf.DpiX, lineLength);
                            lineWidth = RensaRelDPIChange(dpiY, (int)pcf.DpiY, lineWidth);
                            LineLayer LineLayerBaseLlb = new LineLayer(lineWidth, lineLength, direct, pc);
                            layerIndex = pcf.Layers.Count;
                            LineLayerBaseLlb.layerName = LineLayerBaseLlb.layerType.ToString() + layerIndex.ToString();
                            LineLayerBaseLlb.Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            LineLayerBaseLlb.Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(X));
                            pcf.Layers.Add(LineLayerBaseLlb);
                            break;
                        case 4:
                            RoundRectangleLayer RoundRectangleLayerBase_rrlb = new RoundRectangleLayer(linkwidth, m_ptckH, lineWidth, radius, pc);
                            layerIndex = pcf.Layers.Count;
                            RoundRectangleLayerBase_rrlb.layerName = RoundRectangleLayerBase_rrlb.layerType.ToString() + layerIndex.ToString();
                            RoundRectangleLayerBase_rrlb.Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            RoundRectangleLayerBase_rrlb.Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(X));
                            pcf.Layers.Add(RoundRectangleLayerBase_rrlb);
                            break;
                        case 5:
                            EllipseLayer Ellipse_elb = new EllipseLayer(ellipseSize, ellipseSize, lineWidth, Color.Black);
                            layerIndex = pcf.Layers.Count;
                            Ellipse_elb.layerName = Ellipse_elb.layerType.ToString() + layerIndex.ToString();
                            Ellipse_elb.Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            Ellipse_elb.Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(X));
                            pcf.Layers.Add(Ellipse_elb);
                            break;
                        // Rectangle width, height and border convert from printer dots to screen
                        // pixels; a border that truncates to 0, for example when going to a lower
                        // DPI, is raised to 1.
                        case 6:
                            linkwidth = RensaRelDPIChange(dpiX, (int)pcf.DpiX, linkwidth);
                            m_ptckH = RensaRelDPIChange(dpiY, (int)pcf.DpiY, m_ptckH);
                            lineWidth = RensaRelDPIChange(dpiX, (int)pcf.DpiX, lineWidth);
                            if (lineWidth == 0)
                            {
                                lineWidth = 1;
                            }
                            RectangleLayer Rectangle_rlb = new RectangleLayer(linkwidth, m_ptckH, lineWidth, pc, 1, 1);
                            layerIndex = pcf.Layers.Count;
                            Rectangle_rlb.layerName = Rectangle_rlb.layerType.ToString() + layerIndex.ToString();
                            Rectangle_rlb.Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            Rectangle_rlb.Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(X));
                            pcf.Layers.Add(Rectangle_rlb);
                            break;
                        case 7:
                            EllipseLayer EllipseLayerBase_elb = new EllipseLayer(linkwidth, m_ptckH, lineWidth, Color.Black);
                            layerIndex = pcf.Layers.Count;
                            EllipseLayerBase_elb.layerName = EllipseLayerBase_elb.layerType.ToString() + layerIndex.ToString();
                            EllipseLayerBase_elb.Top = RensaRelDPIChange(dpiY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            EllipseLayerBase_elb.Left = RensaRelDPIChange(dpiX, (int)pcf.DpiX, Convert.ToInt32(X));
                            pcf.Layers.Add(EllipseLayerBase_elb);
                            break;
                        default:
                            break;

                    }
                    // Reached only when the row raised no exception, so a failed row does not
                    // advance the count.
                    row++;
                    #endregion

                }
                catch (Exception err)
                {
                    // Each failure adds one line with the row count, the row text and the
                    // exception message, so several bad rows are reported together.
                    err_msg += "第" + row.ToString() + "行的" + mlt.Data + "指令错误，错误原因：" + err.Message + Environment.NewLine;
                }
            }
            #endregion


        }

        #endregion

        #region IPL

        /// <summary>
        /// 写入Iot打印指令初始化
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelPrintStart()
        {
            // The three opening lines are written in this order. When parsed back, the <ESC>C and
            // E3;F3; rows do nothing and the <ESC>P row turns on program mode.
            cmds += "<STX><ESC>C<ETX>" + Environment.NewLine;
            cmds += "<STX><ESC>P<ETX>" + Environment.NewLine;
            cmds += "<STX>E3;F3;<ETX>" + Environment.NewLine;

        }

        /// <summary>
        /// 写入Iot打印指令结束
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelPrintEnd()
        {
            // The two closing lines. The parser treats R; as the end of program mode and finds
            // nothing to do in the <ETB> row.
            cmds += "<STX>R;<ETX>" + Environment.NewLine;
            cmds += "<STX><ETB><ETX>" + Environment.NewLine;
        }

        /// <summary>
        /// DPI单位转换
        /// </summary>
        /// <param name="dpi_old">原始分辨率</param>
        /// <param name="dpi_new">目标分辨率</param>
        /// <param name="pos">原始坐标值</param>
        /// <returns></returns>
        public int RensaRelDPIChange(int dpi_old, int dpi_new, int pos)
        {
            // The value passes through millimetres: pos is read as pixels at dpi_old, turned into
            // millimetres, then into pixels at dpi_new, and the int cast drops any fraction, so
            // 383.9 becomes 383. Generation uses it from design pixels to printer dots and parsing
            // from printer dots to screen pixels.
            double mm = PagerSetting.PixelToMillimeter(dpi_old, pos);
            return (int)(PagerSetting.MillimeterToPixel(dpi_new, mm));
        }

        /// <summary>
        /// 生成打印指令（页面大小）
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelSetPageSize(float width, float height)
        {
            // Width and height are truncated to whole dots and written without a trailing ';',
            // which the parser's Convert.ToInt32 of the text after <SI>W or <SI>L needs.
            cmds += "<STX><SI>W" + ((int)width) + "<ETX>" + Environment.NewLine;
            cmds += "<STX><SI>L" + ((int)height) + "<ETX>" + Environment.NewLine;
        }


        /// <summary>
        /// Converts a design into commands appended to cmds: the page size first, then the layers.
        /// It writes no start or end lines; the RensaRelPrint overloads put those around it.
        /// </summary>
        public void RensaRel2IPL(PrintConfig cfg)
        {
            // The log line is written even when the config turns out to be null or empty.
            API.writeLog("创建IPL文档！");
            #region 根据页面配置信息生成IPL变量
            // A null config, a null layer list or an empty list returns before the page size is
            // written, so the job then holds only the start and end lines.
            if (cfg == null || cfg.Layers == null || cfg.Layers.Count == 0) return;
            // The page size goes from design pixels to millimetres and is then rounded up to whole
            // millimetres, so 99.2 becomes 100; both fields keep the rounded value.
            float labH = (float)PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHeight);//计算当前dpi下真实物理毫米值
            float labW = (float)PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageWidth);//计算当前dpi下真实物理毫米值
            labW = pageWidth = (float)Math.Ceiling(labW);
            labH = pageHeight = (float)Math.Ceiling(labH);
            #endregion
            // RensaRelSetup has to run before the page and layer conversions below, because each
            // of them uses printerDPIX or printerDPIY as its target.
            RensaRelClearBuffer();

            RensaRelSetup();//读取打印机的DPI参数

            /*IPL 标签宽高是以Dot为单位的*/
            double height = PagerSetting.MillimeterToPixel(printerDPIY, pageHeight);
            // The rounded millimetre size is expressed in printer dots, and these dot values are
            // what the page-size lines carry.
            double width = PagerSetting.MillimeterToPixel(printerDPIX, pageWidth);
            int cnt_Pagerspacing_Printer = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, PagerSetting.PageVerticalSpacing);
            int cnt_PagerPadding_Printer = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, PagerSetting.PagePadding);
            // These two lines are what RensaRelParser later reads back into PageWidth and
            // PageHeight.
            RensaRelSetPageSize((float)width, (float)height);

            // Layers are walked from last to first, so their commands appear in the reverse of the
            // list order.
            for (int i = cfg.Layers.Count - 1; i >= 0; i--)
            {
                // The switch uses the short type name after the last dot, such as
                // BarCodeLayerConfig; a layer of any other type gets no command.
                string cnt_Type = cfg.Layers[i].GetType().ToString();
                string typeName = cnt_Type.Substring(cnt_Type.LastIndexOf(".") + 1);

                switch (typeName)
                {
                    case "BarCodeLayerConfig":
                        BarCodeLayerConfig Conf_bc = ((BarCodeLayerConfig)cfg.Layers[i]);
                        // The barcode position converts from design pixels at the config DPI to
                        // printer dots.
                        int cnt_Bc_X = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, Conf_bc.X);//X,坐标换算
                        int cnt_Bc_Y = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, Conf_bc.Y);//Y,坐标换算

                        int cnt_Bc_Align = 0;
                        int cnt_Bc_Padding = 0;

                        // CodeType, rotation, the converted position and the content go to
                        // RensaRelBarcode, where CodeType picks the c value of the command.
                        RensaRelBarcode(Conf_bc.CodeType, cnt_Bc_Align, Conf_bc.Rotat, cnt_Bc_Padding, cnt_Bc_X, cnt_Bc_Y, Conf_bc.Content);
                        break;
                    case "ImageLayerConfig":
                        ImageLayerConfig Conf_il = ((ImageLayerConfig)cfg.Layers[i]);
                        Image img = null;
                        // The stored path is replaced in place with the one the helper returns, so
                        // the config object itself changes.
                        if (Conf_il.IsFlag)//PLM公众号信息是否读取
                            Conf_il.ImageFilePath = PrintConfigDraw.GetPubImg(Conf_il.ImageFilePath);
                        else
                            Conf_il.ImageFilePath = PrintConfigDraw.GetImg(Conf_il.ImageFilePath, Conf_il.IsVar);

                        int cnt_il_Orient = (Conf_il.Rotat);
                        // Rotat 0 to 3 loads the file and turns it by 0, 90, 180 or 270 degrees
                        // clockwise; any other value leaves img null and the layer is skipped.
                        switch (cnt_il_Orient)
                        {
                            case 0:
                                img = Image.FromFile(Conf_il.ImageFilePath);
                                break;
                            case 1:
                                img = Image.FromFile(Conf_il.ImageFilePath);
                                img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                break;
                            case 2:
                                img = Image.FromFile(Conf_il.ImageFilePath);
                                img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                break;
                            case 3:
                                img = Image.FromFile(Conf_il.ImageFilePath);
                                img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                break;
                        }
                        if (img != null)
                        {
                            Bitmap bp = new Bitmap(img);
                            // Position and size all convert from design pixels to printer dots
                            // before the bitmap goes to RensaRelrImage.
                            RensaRelrImage(bp, RensaRelDPIChange((int)cfg.DpiX, printerDPIX, Conf_il.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, Conf_il.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, Conf_il.Width), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, Conf_il.Height));
                        }

                        break;
                    case "TextLayerConfig":
                        TextLayerConfig Conf_tf = ((TextLayerConfig)cfg.Layers[i]);
                        Graphics gg = Global.panel1.CreateGraphics();
                        Font font = new Font("C:\\Windows\\Fonts\\simsun.ttc,0", Conf_tf.ContentFont.Size);
                        gg.PageUnit = GraphicsUnit.Pixel;
                        SizeF strWidth = gg.MeasureString(Conf_tf.Content, font);
                        int cnt_tf_X = RensaRelDPIChange((int)cfg.DpiX, printerDPIX, Conf_tf.X);
                        int cnt_tf_Y = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, Conf_tf.Y);
                        // Text counts as multi-line only when it contains Environment.NewLine; a
                        // lone \n does not trigger the split.
                        if (Conf_tf.Content.Contains(Environment.NewLine))
                        {
                            // Removing every \n and then splitting on \r turns "A\r\nB" into "A"
                            // and "B".
                            string[] sbArr = Regex.Replace(Conf_tf.Content, @"[\n]", "").Split('\r');//按回车换行符切割文本
                            // The line pitch is the font height taken as design pixels and
                            // converted to printer dots; line j is placed j pitches below the
                            // first.
                            int cnt_tf_LineH = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, Conf_tf.ContentFont.Height);
                            for (int j = 0; j < sbArr.Length; j++)
                            {
                                RensaRelText(sbArr[j], Conf_tf.ContentFont, (Conf_tf.ContentColor), cnt_tf_X, cnt_tf_Y + j * cnt_tf_LineH, Conf_tf.Angle);
                            }
                        }
                        else
                        {
                            RensaRelText(Conf_tf.Content, Conf_tf.ContentFont, (Conf_tf.ContentColor), cnt_tf_X, cnt_tf_Y, Conf_tf.Angle);
                        }
                        break;

                    case "LineLayerConfig":
                        LineLayerConfig lineLayerConfig = (LineLayerConfig)cfg.Layers[i];
                        using (Pen pen = new Pen(Color.Black, lineLayerConfig.lineWidth))
                        {
                            // Position, length and line width all convert on the DPI values shown;
                            // lineDirect passes through unchanged and ends up as the f value.
                            RensaRelLine(
                                RensaRelDPIChange((int)cfg.DpiX, printerDPIX, lineLayerConfig.X),
                                RensaRelDPIChange((int)cfg.DpiY, printerDPIY, lineLayerConfig.Y),
                                RensaRelDPIChange((int)cfg.DpiX, printerDPIX, lineLayerConfig.lineLength),
                                RensaRelDPIChange((int)cfg.DpiX, printerDPIX, lineLayerConfig.lineWidth),
                                lineLayerConfig.lineDirect);
                        }
                        break;
                    case "RectangleLayerConfig":
                        RectangleLayerConfig rectangleLayerConfig = (RectangleLayerConfig)cfg.Layers[i];
                        // A zero width or height is replaced with 1 on the config object itself,
                        // so generating commands also changes the design.
                        rectangleLayerConfig.RectangHeight = rectangleLayerConfig.RectangHeight == 0 ? 1 : rectangleLayerConfig.RectangHeight;
                        rectangleLayerConfig.RectangWidth = rectangleLayerConfig.RectangWidth == 0 ? 1 : rectangleLayerConfig.RectangWidth;
                        // Position, size and border width convert to printer dots before the
                        // rectangle command is written.
                        RensaRelrRectangle(RensaRelDPIChange((int)cfg.DpiX, printerDPIX, rectangleLayerConfig.X), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, rectangleLayerConfig.Y), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, rectangleLayerConfig.RectangWidth), RensaRelDPIChange((int)cfg.DpiY, printerDPIY, rectangleLayerConfig.RectangHeight), RensaRelDPIChange((int)cfg.DpiX, printerDPIX, rectangleLayerConfig.LineWidth), rectangleLayerConfig.ContentColor);

                        break;
                    case "DiamondLayerConfig":
                        DiamondLayerConfig diamondLayerConfig = (DiamondLayerConfig)cfg.Layers[i];
                        // Diamond sizes get the same replacement of zero by 1 on the config before
                        // the call.
                        diamondLayerConfig.DiamondHeight = diamondLayerConfig.DiamondHeight == 0 ? 1 : diamondLayerConfig.DiamondHeight;
                        diamondLayerConfig.DiamondWidth = diamondLayerConfig.DiamondWidth == 0 ? 1 : diamondLayerConfig.DiamondWidth;
                        Pen p_dlc = new Pen(diamondLayerConfig.ContentColor, diamondLayerConfig.LineWidth);
                        Point point_dlc_1 = new Point(0, diamondLayerConfig.DiamondHeight / 2);
                        Point point_dlc_2 = new Point(diamondLayerConfig.DiamondWidth / 2, 0);
                        Point point_dlc_3 = new Point(diamondLayerConfig.DiamondWidth, diamondLayerConfig.DiamondHeight / 2);
                        Point point_dlc_4 = new Point(diamondLayerConfig.DiamondWidth / 2, diamondLayerConfig.DiamondHeight);
                        Point[] points_dlc = { point_dlc_1, point_dlc_2, point_dlc_3, point_dlc_4 };
                        RensaRelrDiamond((int)PagerSetting.PixelToPound(cfg.DpiX, diamondLayerConfig.X), (int)PagerSetting.PixelToPound(cfg.DpiY, diamondLayerConfig.Y), (int)PagerSetting.PixelToPound(cfg.DpiX, diamondLayerConfig.DiamondWidth), (int)PagerSetting.PixelToPound(cfg.DpiY, diamondLayerConfig.DiamondHeight), (int)PagerSetting.PixelToPound(cfg.DpiX, diamondLayerConfig.LineWidth), diamondLayerConfig.ContentColor);
                        break;
                    case "EllipseLayerConfig":
                        EllipseLayerConfig eLayerConfig = (EllipseLayerConfig)cfg.Layers[i];
                        // For ellipse, rounded rectangle, triangle and polyline layers this method
                        // only raises zero sizes to 1 on the config object.
                        if (eLayerConfig.EllipseWidth == 0) eLayerConfig.EllipseWidth = 1;
                        if (eLayerConfig.EllipseHeight == 0) eLayerConfig.EllipseHeight = 1;
                        break;
                    case "RoundRectangleLayerConfig":
                        RoundRectangleLayerConfig rLayerConfig = (RoundRectangleLayerConfig)cfg.Layers[i];
                        if (rLayerConfig.RoundRectangleWidth == 0) rLayerConfig.RoundRectangleWidth = 1;
                        if (rLayerConfig.RoundRectangleHeight == 0) rLayerConfig.RoundRectangleHeight = 1;
                        break;
                    case "TriangleLayerConfig":
                        TriangleLayerConfig TLayerConfig = (TriangleLayerConfig)cfg.Layers[i];
                        if (TLayerConfig.TriangleWidth == 0)
                            TLayerConfig.TriangleWidth = 1;
                        if (TLayerConfig.TriangleHeight == 0)
                            TLayerConfig.TriangleHeight = 1;

                        Point p1_3 = new Point(0, TLayerConfig.TriangleHeight - TLayerConfig.LineWidth);
                        Point p2_3 = new Point((TLayerConfig.TriangleWidth - TLayerConfig.LineWidth) / 2, 0);
                        Point p3_3 = new Point(TLayerConfig.TriangleWidth - TLayerConfig.LineWidth, TLayerConfig.TriangleHeight - TLayerConfig.LineWidth);
                        Point[] points = { p1_3, p2_3, p3_3 };
                        using (Pen pen = new Pen(Color.Black, TLayerConfig.LineWidth))
                        {

                        }
                        Pen p_t = new Pen(TLayerConfig.ContentColor, TLayerConfig.LineWidth);
                        break;
                    case "PolylineLayerConfig":
                        PolylineLayerConfig polylineLayerConfig = (PolylineLayerConfig)cfg.Layers[i];
                        if (polylineLayerConfig.PolylineWidth == 0)
                            polylineLayerConfig.PolylineWidth = 1;
                        if (polylineLayerConfig.PolylineHeight == 0)
                            polylineLayerConfig.PolylineHeight = 1;
                        break;
                    case "RfidLayerConfig":
                        RfidLayerConfig rlc_EPC = (RfidLayerConfig)cfg.Layers[i];
                        // RFID layers go through RensaRelEPCWrite, which picks the Q command form
                        // from the tag type, the EPC scheme and the content.
                        RensaRelEPCWrite(rlc_EPC);
                        break;
                }
            }

        }

        /// <summary>
        /// 写入Iot自检指令
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelPrintSelfTest()
        {

        }

        /// <summary>
        /// Iot写入Data-Matrix二进制码
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelWriteData()
        {

        }

        /// <summary>
        /// Iot读取Data-Matrix二进制码
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelReadData()
        {

        }

        /// <summary>
        /// 写入Iot打印指令刷新/清除原始图像
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelClearBuffer()
        {

        }

        /// <summary>
        /// 写入Iot打印指令读取打印参数
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelSetup()
        {
            // The index maps to a DPI: 0 gives 200, 1 gives 203, 2 gives 300, and so on up to 13,
            // which gives 96. Both axes always get the same value, and an index not listed leaves
            // both fields unchanged.
            switch (Global.PrinterDPI)
            {
                case 0://200
                    printerDPIX = 200;
                    printerDPIY = 200;
                    break;

                case 1://203
                    printerDPIX = 203;
                    printerDPIY = 203;
                    break;

                case 2://300
                    printerDPIX = 300;
                    printerDPIY = 300;
                    break;

                case 3://400
                    printerDPIX = 400;
                    printerDPIY = 400;
                    break;

                case 4://600
                    printerDPIX = 600;
                    printerDPIY = 600;
                    break;

                case 5://1200
                    printerDPIX = 1200;
                    printerDPIY = 1200;
                    break;
                case 6://120
                    printerDPIX = 120;
                    printerDPIY = 120;
                    break;

                case 7://150
                    printerDPIX = 150;
                    printerDPIY = 150;
                    break;

                case 8://180
                    printerDPIX = 180;
                    printerDPIY = 180;
                    break;

                case 9://240
                    printerDPIX = 240;
                    printerDPIY = 240;
                    break;

                case 10://360
                    printerDPIX = 360;
                    printerDPIY = 360;
                    break;
                case 11://720
                    printerDPIX = 720;
                    printerDPIY = 720;
                    break;

                case 12://1440
                    printerDPIX = 1440;
                    printerDPIY = 1440;
                    break;
                case 13://96
                    printerDPIX = 96;
                    printerDPIY = 96;
                    break;
            }
        }

        /// <summary>
        /// 写入Iot打印指令Feed
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelFormFeed()
        {

        }

        /// <summary>
        /// 写入Iot打印指令SetTear
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelSetTear()
        {

        }

        /// <summary>
        /// 写入Iot打印指令SetRibbon
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelSetRibbon()
        {

        }

        /// <summary>
        /// 写入Iot打印指令Offset
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelOffset()
        {

        }
        /// <summary>
        /// 写入Iot打印指令Direction
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelDirection()
        {

        }

        /// <summary>
        /// 写入Iot打印指令Feed
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelFeed(int level)
        {

        }
        /// <summary>
        /// 写入Iot打印指令Home
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelHome()
        {

        }

        /// <summary>
        /// 写入Iot打印指令Learn
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelLearn()
        {

        }

        /// <summary>
        /// 写入Iot打印指令返回打印机唯一序列号 SN
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelGetSN()
        {

        }

        /// <summary>
        /// 写入Iot打印指令解析打印机状态字符
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelGetPrinterStatus()
        {

        }

        /// <summary>
        /// 写入Iot打印指令SetCodePage
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelSetCodePage()
        {

        }

        /// <summary>
        /// 写入Iot打印指令Block
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelBlock()
        {

        }

        /// <summary>
        /// 写入Iot打印指令Reverse
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelReverse()
        {

        }

        /// <summary>
        /// Iot写入打印模式传感器设置
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelGapDetect()
        {

        }

        /// <summary>
        /// 写入Iot打印指令Cut
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelCut()
        {
            // Appends a <SO> line; when parsed back it is shorter than five characters, so the
            // control branch skips it.
            cmds += "<STX><SO><ETX>" + Environment.NewLine;

        }

        /// <summary>
        /// 写入Iot打印浓度、加热级别
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelDark(int num)
        {
            // The level follows <SI>d and is closed with ';'. The parser acts only on <SI>W and
            // <SI>L, so this line does nothing when a script is read back.
            cmds += "<STX><SI>d" + num + ";<ETX>" + Environment.NewLine;

        }

        /// <summary>
        /// 写入Iot打印RFID模式
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        /// <param name="n">EPN模式/标签类型</param>
        /// <param name="m">GB or AFI</param>
        /// <param name="p">AFI</param>
        public void RensaRelEnableRfidModel(int n, int m = 0, int p = 0)
        {
            // All three values go into one <SI>J line, separated by commas. m and p default to 0,
            // so n = 2 gives "<SI>J2,0,0;".
            cmds += "<STX><SI>J" + n + "," + m + "," + p + ";<ETX>" + Environment.NewLine;
        }
        /// <summary>
        /// Iot写入打印模式黑色文字强度
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelBold(int level)
        {

        }

        /// <summary>
        /// Iot写入文字内容
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        /// <param name="content">文字内容</param>
        /// <param name="font">文字样式</param>
        /// <param name="color">文字颜色</param>
        /// <param name="x">x轴坐标</param>
        /// <param name="y">y周坐标</param>
        public void RensaRelText(string content, System.Drawing.Font font, System.Drawing.Color color, int x, int y)
        {

        }

        /// <summary>
        /// Iot写入文字内容
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelText(string content, System.Drawing.Font font, System.Drawing.Color color, int x, int y, int angle)
        {
            // The counter advances first, so this command takes the next number.
            cnt++;
            // Gives, for example, "<STX>H1;o100,50;f0;c12;d3,Hello;h1;w1;<ETX>" with no line break
            // after it; the parser still separates it because it splits on <STX>. The font size is
            // written as a number, and a fractional size is rounded when read back.
            cmds += "<STX>H" + cnt + ";o" + x + "," + y + ";f" + angle + ";c" + font.Size + ";d3," + content + ";h1;w1;<ETX>"; ;
        }

        /// <summary>
        /// Iot写入条码
        /// </summary>
        public void RensaRelBarcode()
        {

        }

        /// <summary>
        /// Iot写入条码
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelBarcode(int type, float width, int angle, float height, int x, int y, string data)
        {
            // The counter advances even for types that write no command text, which leaves a gap
            // in the numbers of later commands.
            cnt++;
            // Each supported type writes the same command shape (B and number, O x,y, f angle, a
            // type-dependent c value, h height, w1, i1, d3 data), and only the c value differs.
            // For type 7 at (100,50), angle 0, height 0 and data ABC as the first command, the
            // output is "<STX>B1;O100,50;f0;c6,0;h0;w1;i1;d3,ABC;<ETX>".
            switch (type)
            {
                //CODE39
                case 0:
                    // Here the c value carries a second number after a comma; the parser reads
                    // that number as the first option of the c column.
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c7,2;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //Interleaved 2 of 5
                case 1:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c7,3;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //PDF417
                case 2:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c7,4;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //UPC/EAN
                case 3:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c7,5;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //DataMatrix
                case 4:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c15;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //codablock F
                case 5:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c7,2;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //codablock A
                case 6:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c7,2;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //CODE128
                case 7:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c6,0;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;

                //INTELLIGENT MAIL
                case 8:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c17;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //Code 93
                case 9:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c1;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //Platessey
                case 10:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c3;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //MSI
                case 11:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c0;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //UPC A
                case 12:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c6;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //UPC E
                case 13:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c6;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //EAN-13
                case 14:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c6;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //USPS onecode
                case 16:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c18;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //id tag
                case 17:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c23;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //EAN_128
                case 18:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c4;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //Data Matrix Contrasting Color
                case 20:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c17;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                //TELEPEN
                case 21:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c12;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 23:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c18;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 24:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c9;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 29:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c14;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 39:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c5;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 42:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c2;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 55:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c20,11;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 56:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c20,12;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 57:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c20,10;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 59:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c20,9;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 60:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c20,8;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 61:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c20,7;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 68:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c19;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 72:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c22;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 73:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c11;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 77:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c25;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 78:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c18;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 79:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c17;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 80:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c6;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 81:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c23;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 82:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c23;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 83:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c23;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 84:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c18;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 85:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c17;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 86:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c6;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 87:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c18;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 88:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c17;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                case 89:
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c23;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
                // Types 15, 19 and 22 add an empty string, so only the line break after the switch
                // is written.
                case 15:
                    cmds += "";
                    break;
                case 19:
                    cmds += "";
                    break;
                case 22:
                    cmds += "";
                    break;
                // The listed types also write no command text, so only the line break after the
                // switch is added.
                case 25:
                case 26:
                case 27:
                case 28:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 35:
                case 36:
                case 37:
                case 38:
                case 40:
                case 41:
                case 43:
                case 44:
                case 45:
                case 46:
                case 47:
                case 48:
                case 49:
                case 50:
                case 51:
                case 52:
                case 53:
                case 54:
                case 58:
                case 62:
                case 63:
                case 64:
                case 65:
                case 66:
                case 67:
                case 69:
                case 70:
                case 71:
                case 74:
                case 75:
                case 76:
                case 90:
                case 91:
                    cmds += "";
                    break;
                default:
                    // Every type from 0 to 91 has its own case above, so only numbers below 0 or
                    // above 91 get this c6 form.
                    cmds += "<STX>B" + cnt + ";O" + x + "," + y + ";f" + angle + ";c6;h" + height + ";w1;i1;d3," + data + ";<ETX>";
                    break;
            }
            // Every barcode call ends with a line break, which the text, line and rectangle
            // writers do not add.
            cmds += Environment.NewLine;

        }
        /// <summary>
        /// Iot写入Line内容
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelLine(int start_x, int start_y, int end_x, int end_y, int linewidth, System.Drawing.Color color)
        {


        }
        /// <summary>
        /// Iot写入Line内容
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelLine(int x, int y, int length, int lineWidth, int direct)
        {
            // With x 10, y 20, length 300, width 3 and direct 1 as the second command, this writes
            // "<STX>L2;o10,20;f1;l300;w3;<ETX>". The parser reads that back as direction 1 with
            // the same length and width in printer dots.
            cnt++;
            cmds += "<STX>L" + cnt + ";o" + x + "," + y + ";f" + direct + ";l" + length + ";w" + lineWidth + ";<ETX>";
        }

        /// <summary>
        /// Iot写入封闭图形直角矩形
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelrRectangle(int x, int y, int width, int height, int lineWidth, System.Drawing.Color color)
        {
            // A rectangle command with f0 fixed, where l carries the width, h the height and w the
            // border width, the same letters the parser's W branch reads.
            cnt++;
            cmds += "<STX>W" + cnt + ";o" + x + "," + y + ";f0;l" + width + ";h" + height + ";w" + lineWidth + ";<ETX>"; ;
        }
        /// <summary>
        /// Iot写入灰度图像
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelrImage(Bitmap bp, int x, int y, int width, int height)
        {
            bp = new Bitmap(BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.ResizeImage(bp, width, height));
        }

        /// <summary>
        /// Iot写入封闭圆形图形
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelrCircular(int x, int y, float r, float lineWidth, System.Drawing.Color color)
        {

        }

        /// <summary>
        /// Iot写入封闭图形菱形
        /// 生成IPL指令字符到定义cmds内部
        /// 用户使用此方法生成打印指令后可以打印使用
        /// 使用此指令时请确认--SupportDiamond--的返回值为true
        /// </summary>
        public void RensaRelrDiamond(int x, int y, int width, int height, float lineWidth, System.Drawing.Color color)
        {

        }

        /// <summary>
        /// RF模式下读取数据
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelRfidRead(out byte[] data, int n = 1, int m = 2, int p = 0, int q = 8)
        {
            // The read request is appended to cmds with four comma-separated values, and the
            // defaults give "<ESC>J1,2,0,8;"; the data handed back comes from
            // RensaRelPrintHelper.comRead.
            cmds += "<STX><ESC>J" + n + "," + m + "," + p + "," + q + ";<ETX>" + Environment.NewLine; ;
            RensaRelPrintHelper.comRead(out data);

        }

        /// <summary>
        /// RF模式下0x71写入
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelRfidWrite(int DataType, int TagSegment, string data)
        {
            // Writes a Q+ command with the data type and tag segment after a and the data after d3
            // and a comma.
            cnt++;
            cmds += "<STX>Q+" + cnt + ";a" + DataType + "," + TagSegment + ";d3," + data + ";<ETX>";
        }

        /// <summary>
        /// RF模式下0x71写入
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelISO180006BWrite(EPCT ePCT, int Filter, int Indicator, string Prefix, string Item, string Serial)
        {
            // Each case writes Q with the number, then a with a scheme code and 2, then d3 and the
            // fields joined by <HT>; a scheme without text writes nothing, though the counter has
            // already advanced. For SGTIN96 with Filter 3, Prefix "123", Item "45" and Serial "6"
            // as the fourth command, the output is "<STX>Q4;a6,2;d3,3<HT>123<HT>45<HT>6;<ETX>".
            cnt++;
            switch (ePCT)
            {
                case EPCT.NONE:
                    break;
                case EPCT.SGTIN64:
                    cmds += "<STX>Q" + cnt + ";a5,2;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.SGTIN96:
                    cmds += "<STX>Q" + cnt + ";a6,2;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.SGTIN198:
                    break;
                // The SSCC and DoD forms write Filter, Prefix and Serial only, with no Item field.
                case EPCT.SSCC64:
                    cmds += "<STX>Q" + cnt + ";a4,2;d3," + Filter + "<HT>" + Prefix + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.SSCC96:
                    cmds += "<STX>Q" + cnt + ";a3,2;d3," + Filter + "<HT>" + Prefix + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.SGLN195:
                    break;
                case EPCT.DoD64:
                    cmds += "<STX>Q" + cnt + ";a18,2;d3," + Filter + "<HT>" + Prefix + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.DoD96:
                    cmds += "<STX>Q" + cnt + ";a17,2;d3," + Filter + "<HT>" + Prefix + "<HT>" + Serial + ";<ETX>";
                    break;
                // The GIAI forms write Filter, Prefix and Item, with no Serial field.
                case EPCT.GIAI64:
                    cmds += "<STX>Q" + cnt + ";a15,2;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + ";<ETX>";
                    break;
                case EPCT.GIAI96:
                    cmds += "<STX>Q" + cnt + ";a14,2;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + ";<ETX>";
                    break;
                // GID96 starts its data with Prefix, since no Filter is written for it.
                case EPCT.GID96:
                    cmds += "<STX>Q" + cnt + ";a16,2;d3," + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.GRAI64:
                    cmds += "<STX>Q" + cnt + ";a13,2;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.GRAI96:
                    cmds += "<STX>Q" + cnt + ";a12,2;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.GRAI170:
                    break;
                case EPCT.GIAI202:
                    break;
                case EPCT.SGLN64:
                    cmds += "<STX>Q" + cnt + ";a11,2;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.SGLN96:
                    cmds += "<STX>Q" + cnt + ";a10,2;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.GDTI96:
                case EPCT.GDTI113:
                case EPCT.GDTI174:
                case EPCT.GSRN96:
                case EPCT.GSRNP96:
                case EPCT.CPI96:
                case EPCT.SGCN96:
                    break;
            }
        }

        /// <summary>
        /// RF模式下0x72写入
        /// </summary>
        public void RensaRelISO180006CWrite(EPCT ePCT, int Filter, int Indicator, string Prefix, string Item, string Serial)
        {
            // Same field layout per scheme as RensaRelISO180006BWrite, but the number after the
            // scheme code is 11 instead of 2.
            cnt++;
            switch (ePCT)
            {
                case EPCT.NONE:
                    break;
                case EPCT.SGTIN64:
                    cmds += "<STX>Q" + cnt + ";a5,11;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.SGTIN96:
                    cmds += "<STX>Q" + cnt + ";a6,11;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.SGTIN198:
                    break;
                case EPCT.SSCC64:
                    cmds += "<STX>Q" + cnt + ";a4,11;d3," + Filter + "<HT>" + Prefix + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.SSCC96:
                    cmds += "<STX>Q" + cnt + ";a3,11;d3," + Filter + "<HT>" + Prefix + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.SGLN195:
                    break;
                case EPCT.DoD64:
                    cmds += "<STX>Q" + cnt + ";a18,11;d3," + Filter + "<HT>" + Prefix + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.DoD96:
                    cmds += "<STX>Q" + cnt + ";a17,11;d3," + Filter + "<HT>" + Prefix + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.GIAI64:
                    cmds += "<STX>Q" + cnt + ";a15,11;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + ";<ETX>";
                    break;
                case EPCT.GIAI96:
                    cmds += "<STX>Q" + cnt + ";a14,11;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + ";<ETX>";
                    break;
                case EPCT.GID96:
                    cmds += "<STX>Q" + cnt + ";a16,11;d3," + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.GRAI64:
                    cmds += "<STX>Q" + cnt + ";a13,11;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.GRAI96:
                    cmds += "<STX>Q" + cnt + ";a12,11;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.GRAI170:
                    break;
                case EPCT.GIAI202:
                    break;
                case EPCT.SGLN64:
                    cmds += "<STX>Q" + cnt + ";a11,11;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.SGLN96:
                    cmds += "<STX>Q" + cnt + ";a10,11;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.GDTI96:
                case EPCT.GDTI113:
                case EPCT.GDTI174:
                case EPCT.GSRN96:
                case EPCT.GSRNP96:
                case EPCT.CPI96:
                case EPCT.SGCN96:
                    break;
            }
        }

        /// <summary>
        /// RF模式下0x50写入
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelEPClass1Write(EPCT ePCT, int Filter, int Indicator, string Prefix, string Item, string Serial)
        {
            // Same field layout again, with 1 after the scheme code.
            cnt++;
            switch (ePCT)
            {
                case EPCT.NONE:
                    break;
                case EPCT.SGTIN64:
                    cmds += "<STX>Q" + cnt + ";a5,1;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.SGTIN96:
                    cmds += "<STX>Q" + cnt + ";a6,1;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.SGTIN198:
                    break;
                case EPCT.SSCC64:
                    cmds += "<STX>Q" + cnt + ";a4,1;d3," + Filter + "<HT>" + Prefix + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.SSCC96:
                    cmds += "<STX>Q" + cnt + ";a3,1;d3," + Filter + "<HT>" + Prefix + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.SGLN195:
                    break;
                case EPCT.DoD64:
                    cmds += "<STX>Q" + cnt + ";a18,1;d3," + Filter + "<HT>" + Prefix + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.DoD96:
                    cmds += "<STX>Q" + cnt + ";a17,1;d3," + Filter + "<HT>" + Prefix + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.GIAI64:
                    cmds += "<STX>Q" + cnt + ";a15,1;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + ";<ETX>";
                    break;
                case EPCT.GIAI96:
                    cmds += "<STX>Q" + cnt + ";a14,1;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + ";<ETX>";
                    break;
                case EPCT.GID96:
                    cmds += "<STX>Q" + cnt + ";a16,1;d3," + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.GRAI64:
                    cmds += "<STX>Q" + cnt + ";a13,1;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.GRAI96:
                    cmds += "<STX>Q" + cnt + ";a12,1;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.GRAI170:
                    break;
                case EPCT.GIAI202:
                    break;
                case EPCT.SGLN64:
                    cmds += "<STX>Q" + cnt + ";a11,1;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.SGLN96:
                    cmds += "<STX>Q" + cnt + ";a10,1;d3," + Filter + "<HT>" + Prefix + "<HT>" + Item + "<HT>" + Serial + ";<ETX>";
                    break;
                case EPCT.GDTI96:
                case EPCT.GDTI113:
                case EPCT.GDTI174:
                case EPCT.GSRN96:
                case EPCT.GSRNP96:
                case EPCT.CPI96:
                case EPCT.SGCN96:
                    break;
            }
        }

        /// <summary>
        /// RF模式下0x50写入
        /// 用户使用此方法生成打印指令后可以打印使用
        /// </summary>
        public void RensaRelOtherEPCTagWrite(TagSegment tagSegment, string data)
        {
            // The tag segment maps to a number: EPC 11, ID 1, Data 2, Reserved 10, User 13, TID
            // 12; any other segment stays 0.
            int cnt_tagSeg = 0;
            int cnt_Etype = 0;
            switch (tagSegment)
            {
                case TagSegment.EPC:
                    cnt_tagSeg = 11;
                    break;
                case TagSegment.ID:
                    cnt_tagSeg = 1;
                    break;
                case TagSegment.Data:
                    cnt_tagSeg = 2;
                    break;
                case TagSegment.Reserved:
                    cnt_tagSeg = 10;
                    break;
                case TagSegment.User:
                    cnt_tagSeg = 13;
                    break;
                case TagSegment.TID:
                    cnt_tagSeg = 12;
                    break;
            }

            // The a code depends only on data length: 16 characters give 9, 24 give 8, any other
            // length 0. For 24 characters into the EPC segment the command reads "a8,11;d3,"
            // followed by the data.
            if (data.Length == 16)
            {
                cnt_Etype = 9;
            }
            if (data.Length == 24)
            {
                cnt_Etype = 8;
            }
            cmds += "<STX>Q" + cnt + ";a" + cnt_Etype + "," + cnt_tagSeg + ";d3," + data + ";<ETX>";
        }

        /// <summary>
        /// RF模式下写入
        /// </summary>
        public void HCreareEPCTagWrite(RfidT rfidT, EPCT ePCT, int Filter, int Indicator, string Prefix, string Item, string Serial)
        {
            // Picks the writer by tag type: EPCClass1 writes with 1 after the scheme code,
            // EPCClass1G2 with 11, ISO180006B with 2, and NONE writes nothing.
            switch (rfidT)
            {
                case RfidT.EPCClass1:
                    RensaRelEPClass1Write(ePCT, Filter, Indicator, Prefix, Item, Serial);
                    break;
                case RfidT.EPCClass1G2:
                    RensaRelISO180006CWrite(ePCT, Filter, Indicator, Prefix, Item, Serial);
                    break;
                case RfidT.ISO180006B:
                    RensaRelISO180006BWrite(ePCT, Filter, Indicator, Prefix, Item, Serial);
                    break;
                case RfidT.NONE:
                    break;
            }
        }

        /// <summary>
        /// Writes raw data into a segment, using the same segment numbers as
        /// RensaRelOtherEPCTagWrite and an a code chosen by data type.
        /// </summary>
        public void RensaRelNonStandardWrite(TagSegment tagSegment, DataType dataType, string data, int startAddress)
        {
            int length = data.Length;
            if (dataType.Equals(DataType.HEX))
            {
                length = length / 2;
            }
            int cnt_TagSeg = 0;
            int cnt_EType = 0;
            switch (tagSegment)
            {
                case TagSegment.EPC:
                    cnt_TagSeg = 11;
                    break;
                case TagSegment.ID:
                    cnt_TagSeg = 1;
                    break;
                case TagSegment.Data:
                    cnt_TagSeg = 2;
                    break;
                case TagSegment.Reserved:
                    cnt_TagSeg = 10;
                    break;
                case TagSegment.User:
                    cnt_TagSeg = 13;
                    break;
                case TagSegment.TID:
                    cnt_TagSeg = 12;
                    break;
            }
            // HEX gives 1, NUM 0 and ASCII 2, so HEX data into the User segment produces
            // "a1,13;d3," followed by the data.
            switch (dataType)
            {
                case DataType.HEX:
                    cnt_EType = 1;
                    break;
                case DataType.NUM:
                    cnt_EType = 0;
                    break;
                case DataType.ASCII:
                    cnt_EType = 2;
                    break;
            }
            cmds += "<STX>Q" + cnt + ";a" + cnt_EType + "," + cnt_TagSeg + ";d3," + data + ";<ETX>";

        }

        /// <summary>
        /// Decides how an RFID layer is written. With no EPC scheme, content of 16 or 24 characters
        /// for the EPC or Data segment goes to RensaRelOtherEPCTagWrite, and everything else to
        /// RensaRelNonStandardWrite. With a scheme, the content must be or become an EPC URN, whose
        /// fields are split out and passed to HCreareEPCTagWrite.
        /// </summary>
        public void RensaRelEPCWrite(RfidLayerConfig rlc)
        {
            if (rlc.EPCType.Equals(EPCT.NONE))//无特定tag类型
            {
                // Both of these branches return, so the URN handling below is reached only for
                // layers with an EPC scheme set.
                if ((rlc.RfidContent.Length == 16 || rlc.RfidContent.Length == 24))
                {
                    if (rlc.TagSeg == TagSegment.EPC || rlc.TagSeg == TagSegment.Data)
                    {
                        RensaRelOtherEPCTagWrite(rlc.TagSeg, rlc.RfidContent);
                    }
                    else
                    {
                        RensaRelNonStandardWrite(rlc.TagSeg, rlc.DataT, rlc.RfidContent, rlc.StartAddress);
                    }
                    return;
                }
                else
                {
                    RensaRelNonStandardWrite(rlc.TagSeg, rlc.DataT, rlc.RfidContent, rlc.StartAddress);
                    return;
                }
            }
            // Content that is not already a URN is treated as hex, turned into bytes and decoded
            // for the layer's scheme; the decoded text replaces RfidContent on the layer itself.
            if (!rlc.RfidContent.Contains("urn:epc:id:"))
            {
                RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
                byte[] tid = RensaRelCommon.HexString2Bytes(rlc.RfidContent);
                rlc.RfidContent = rensaRelBinaryDecoding.DeCoding(tid, rlc.EPCType);
            }
            // If the content is still not a URN after decoding, nothing is written for this layer.
            if (!rlc.RfidContent.Contains("urn:epc:id:"))
                return;
            // The fifth colon-separated field holds the dotted values: "urn:epc:id:sgtin:123.45.6"
            // gives "123.45.6".
            string st = rlc.RfidContent.Split(':')[4];
            // Every case below sets Filter to 3; a scheme without a case keeps these empty strings
            // and an Indicator of 0.
            int Filter = 3;
            int Indicator = 0;
            string Prefix = "";
            string Item = "";
            string Serial = "";
            switch (rlc.EPCType)
            {
                case EPCT.GID96:
                    Filter = 3;
                    Indicator = 0;
                    Prefix = st.Split('.')[0];
                    Item = st.Split('.')[1];
                    Serial = st.Split('.')[2];
                    break;
                case EPCT.SGTIN64:
                case EPCT.SGTIN96:
                case EPCT.SGTIN198:
                    Filter = 3;
                    Prefix = st.Split('.')[0];
                    Item = st.Split('.')[1];
                    Serial = st.Split('.')[2];
                    // For SGTIN the Indicator is the first digit of the item part: "123.45.6"
                    // gives Prefix 123, Item 45, Serial 6 and Indicator 4.
                    Indicator = Convert.ToInt32(Item.Substring(0, 1));
                    break;
                case EPCT.SSCC64:
                case EPCT.SSCC96:
                    Filter = 3;
                    Prefix = st.Split('.')[0];
                    Serial = st.Split('.')[1];
                    // For SSCC the dotted text has two parts, prefix and serial, and the Indicator
                    // is the first digit of the serial.
                    Indicator = Convert.ToInt32(Serial.Substring(0, 1));
                    break;
                case EPCT.SGLN64:
                case EPCT.SGLN96:
                case EPCT.SGLN195:
                    Filter = 3;
                    Indicator = 0;
                    Prefix = st.Split('.')[0];
                    Item = st.Split('.')[1];
                    Serial = st.Split('.')[2];
                    break;
                case EPCT.GRAI64:
                case EPCT.GRAI96:
                case EPCT.GRAI170:
                    Filter = 3;
                    Indicator = 0;
                    Prefix = st.Split('.')[0];
                    Item = st.Split('.')[1];
                    Serial = st.Split('.')[2];
                    break;
                case EPCT.GIAI64:
                case EPCT.GIAI96:
                case EPCT.GIAI202:
                    Filter = 3;
                    Indicator = 0;
                    Prefix = st.Split('.')[0];
                    Item = st.Split('.')[1];
                    break;
                case EPCT.DoD64:
                case EPCT.DoD96:
                    Filter = 3;
                    Indicator = 0;
                    Prefix = st.Split('.')[0];
                    Item = st.Split('.')[1];
                    break;
                case EPCT.GDTI96:
                case EPCT.GDTI113:
                case EPCT.GDTI174:
                    Filter = 3;
                    Indicator = 0;
                    Prefix = st.Split('.')[0];
                    Item = st.Split('.')[1];
                    Serial = st.Split('.')[2];
                    break;
            }
            // The split fields go to HCreareEPCTagWrite, which picks the writer from the layer's
            // RfidType.
            HCreareEPCTagWrite(rlc.RfidType, rlc.EPCType, Filter, Indicator, Prefix, Item, Serial);
        }
        #endregion
        #endregion
    }
}
