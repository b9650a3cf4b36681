/*
 * Converts label designs held in a PrintConfig into EPL command text, and reads an EPL script back
 * into a PrintConfig of layers. On output, RensaRel2EPL stores the config in labelConfig, appends
 * the N, Q and q header lines, and walks the layers from last to first. Each layer goes to a
 * per-type method that scales it from design pixels to printer dots and appends one command line
 * to cmds. The print entry points then add a P line, send the text through RensaRelPrintHelper,
 * append it to a file or return it, and reset cmds to empty. RensaRelSetup must run before any
 * scaling because it sets printerDPIX and printerDPIY from Global.PrinterDPI; RensaRel2EPL and
 * RensaRelParser both call it. On input, RensaRelParser builds one tree node per line with one
 * child per comma field, fills per-command locals in a switch on the first letter, and then adds
 * one layer chosen by layerKind.
 */
using BarCodePrint;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using ZintNet;

namespace BarCode.drivers.RensaRelPrinterDrivers.epl
{
    /// <summary>
    /// An EPL driver. Layer methods append EPL command lines to cmds, and the print methods send or
    /// save that text. RensaRelParser works the other way, turning an EPL script into layers.
    /// Coordinates are converted between design DPI and printer DPI through millimeters.
    /// </summary>
    class RensaRelPrintDriver_EPL : IRensaRelPrintDriver
    {
        /// <summary>
        /// Label width in whole millimeters, written by RensaRel2EPL after rounding up the design
        /// width. It is 0 until a conversion has run, and RensaRel2EPL turns it into printer dots
        /// for the q command.
        /// </summary>
        public float pageWidth;
        /// <summary>
        /// Label height in whole millimeters, set together with pageWidth. RensaRel2EPL converts it
        /// to printer dots for the Q command.
        /// </summary>
        public float pageHeight;

        /// <summary>
        /// Horizontal printer resolution in dots per inch. RensaRelSetup sets it from the
        /// Global.PrinterDPI index, and every design-to-printer conversion in the layer methods
        /// uses it as the target DPI. The parser copies it into its script unit when it meets q or
        /// Q.
        /// </summary>
        public int printerDPIX;

        /// <summary>
        /// Vertical printer resolution, set together with printerDPIX. Every index listed in
        /// RensaRelSetup gives the same value for both.
        /// </summary>
        public int printerDPIY;

        /// <summary>
        /// Accumulated EPL text for the current job. Builders only append to it. RensaRelPrint, its
        /// overloads and RensaRelPrintByPCX hand it on and then set it back to empty, so any text
        /// left here is sent with the next job.
        /// </summary>
        private string cmds = "";
        //正在生成指令的标签
        private PrintConfig labelConfig;

        /// <summary>
        /// 打印一段文本
        /// </summary>
        /// <param name="tlc">文本配置</param>
        public void RensaRelText(BarCodePrint.TextLayerConfig tlc)
        {
            // The layer methods read the label through labelConfig, so RensaRel2EPL must have
            // stored it first. Its DpiX and DpiY are the design resolution that every position is
            // converted from.
            PrintConfig pcf = labelConfig;
            // A Graphics on the design panel, in pixel units, measures the whole text block with
            // SimSun at the layer's font size. Only the measured height is used, and only to space
            // the lines of multiline text.
            Graphics gp = Global.panel1.CreateGraphics();

            Font font = new Font(@"" + "C:\\Windows\\Fonts\\simsun.ttc,0", tlc.ContentFont.Size);
            gp.PageUnit = GraphicsUnit.Pixel;
            SizeF z1 = gp.MeasureString(tlc.Content, font);
            // The layer's top-left corner moves from design pixels to printer dots through
            // RensaRelDPIChange: X uses the horizontal DPIs and Y the vertical ones.
            int x = RensaRelDPIChange((int)pcf.DpiX, printerDPIX, tlc.X);
            int y = RensaRelDPIChange((int)pcf.DpiY, printerDPIY, tlc.Y);
            // Content counts as multiline only if it contains Environment.NewLine. Otherwise the
            // whole string goes out as one A command.
            if (tlc.Content.Contains(Environment.NewLine))
            {
                // Line feeds are stripped and the text is split on carriage returns. For example,
                // AB followed by CR LF and CD becomes AB, CR, CD, and then the two lines AB and
                // CD.
                string[] hs = System.Text.RegularExpressions.Regex.Replace(tlc.Content, @"[\n]", "").Split('\r');
                for (int i = 0; i < hs.Length; i++)
                {
                    // Each line is placed a fixed share of the measured block height below the
                    // first. With z1.Height 60 and three lines, the design offsets are 0, 20 and
                    // 40 pixels. Each offset is converted to dots on its own and added to the
                    // already converted y.
                    int ly = y + RensaRelDPIChange((int)pcf.DpiY, printerDPIY, (int)(z1.Height * i / hs.Length));
                    // White text goes through RensaRelReverse, which flags the field as reversed
                    // so the printer draws white on black. Any other color produces a normal A
                    // command, and the color value never reaches the command text.
                    if (tlc.ContentColor == Color.White)
                    {
                        this.RensaRelReverse(hs[i], tlc.ContentFont, tlc.ContentColor, x, ly, tlc.Angle);
                    }
                    else
                    {
                        this.RensaRelText(hs[i], tlc.ContentFont, tlc.ContentColor, x, ly, tlc.Angle);
                    }
                }
            }

            else
            {
                // The single-line case uses the same rule as the multiline branch, where white
                // means reversed, and passes the converted x and y directly.
                if (tlc.ContentColor == Color.White)
                {
                    this.RensaRelReverse(tlc.Content, tlc.ContentFont, tlc.ContentColor, x, y, tlc.Angle);
                }
                else
                {
                    this.RensaRelText(tlc.Content, tlc.ContentFont, tlc.ContentColor, x, y, tlc.Angle);
                }
            }        
        }
        /// <summary>
        /// 打印一个条码
        /// </summary>
        /// <param name="bc">条码配置</param>
        public void RensaRelBarcode(BarCodePrint.BarCodeLayerConfig bc)
        {
            // Position is converted to printer dots the same way for every rotation. Only the size
            // scaling below depends on Rotat.
            PrintConfig cfg = labelConfig;
            int x = this.RensaRelDPIChange((int)cfg.DpiX, this.printerDPIX, bc.X);
            int y = this.RensaRelDPIChange((int)cfg.DpiY, this.printerDPIY, bc.Y);
            int height = 0;
            int width = 0;
            // For Rotat 0 or 2, height is scaled with the vertical DPIs and width with the
            // horizontal ones. For any other Rotat the two DPI pairs swap. When X and Y
            // resolutions are equal, both branches give the same numbers.
            if (bc.Rotat == 0 || bc.Rotat == 2)
            {
                height = this.RensaRelDPIChange((int)cfg.DpiY, this.printerDPIY, (int)bc.Height);
                width = this.RensaRelDPIChange((int)cfg.DpiX, this.printerDPIX, (int)bc.Width);
            }
            else
            {
                height = this.RensaRelDPIChange((int)cfg.DpiX, this.printerDPIX, (int)bc.Height);
                width = this.RensaRelDPIChange((int)cfg.DpiY, this.printerDPIY, (int)bc.Width);
            }
            // bc.Rotat goes into the ratio parameter, which is written as the third field of the B
            // or b line. The parser reads that same field back as rotation. The supplement text is
            // passed on so the add-on characters are appended to the data.
            this.RensaRelBarcode(bc, bc.CodeType, width, bc.Rotat, height, x, y, bc.Content, bc.supplementText);

        }

        /// <summary>
        /// 打印一条线
        /// </summary>
        /// <param name="lc">线条配置</param>
        public void RensaRelLine(BarCodePrint.LineLayerConfig lc)
        {

            // All five values are scaled from design pixels to printer dots before RensaRelLine
            // formats them. lineDirect passes through unchanged and chooses the field order there.
            PrintConfig cfg = labelConfig;

            using (Pen p = new Pen(Color.Black, lc.lineWidth))
            {
                this.RensaRelLine(RensaRelDPIChange((int)cfg.DpiX, this.printerDPIX, lc.X),
                    RensaRelDPIChange((int)cfg.DpiY, this.printerDPIY, lc.Y),
                    RensaRelDPIChange((int)cfg.DpiX, this.printerDPIX, lc.lineLength),
                    lc.lineDirect,
                    RensaRelDPIChange((int)cfg.DpiX, this.printerDPIX, lc.lineWidth),
                    lc.ContentColor);

            }

        }

        /// <summary>
        /// 打印一个矩形 
        /// </summary>
        /// <param name="rc">矩形配置</param>
        public void RensaRelRectangle(BarCodePrint.RectangleLayerConfig rc)
        {
            // Position, size and line width are all scaled from design pixels to printer dots
            // before RensaRelrRectangle adds the end corner.
            PrintConfig cfg = labelConfig;
            // A zero height or width is raised to 1 on the layer config itself, so the caller's
            // object keeps the new value after printing.
            if (rc.RectangHeight == 0)
            {
                rc.RectangHeight = 1;
            }
            if (rc.RectangWidth == 0)
            {
                rc.RectangWidth = 1;
            }

            // Width is scaled with the horizontal DPIs and height with the vertical ones. The line
            // width uses the horizontal pair for every side.
            this.RensaRelrRectangle(RensaRelDPIChange((int)cfg.DpiX, this.printerDPIX, rc.X),
                    RensaRelDPIChange((int)cfg.DpiY, this.printerDPIY, rc.Y),
                    RensaRelDPIChange((int)cfg.DpiX, this.printerDPIX, rc.RectangWidth),
                   RensaRelDPIChange((int)cfg.DpiY, this.printerDPIY, rc.RectangHeight),
                   RensaRelDPIChange((int)cfg.DpiX, this.printerDPIX, rc.LineWidth),
                   rc.ContentColor);
        }

        /// <summary>
        /// 打印一个图片
        /// </summary>
        /// <param name="imglc">图片配置</param>
        public void RensaRelImage(BarCodePrint.ImageLayerConfig imglc)
        {
            // The image path is resolved before loading. When IsFlag is set it goes through
            // PrintConfigDraw.GetPubImg; otherwise it goes through PrintConfigDraw.GetImg with the
            // IsVar flag.
            BarCodePrint.PrintConfig cfg = labelConfig;
            Image img = null;
            if (imglc.IsFlag)
            {
                // The resolved path replaces imglc.ImageFilePath on the layer config, so the
                // config holds the resolved path after this call.
                imglc.ImageFilePath = PrintConfigDraw.GetPubImg(imglc.ImageFilePath);
            }
            else
            {
                imglc.ImageFilePath = PrintConfigDraw.GetImg(imglc.ImageFilePath, imglc.IsVar);
            }

            // Rotat counts quarter turns: 1, 2 and 3 rotate the loaded image clockwise by 90, 180
            // and 270 degrees through RotateFlip. Any other value leaves img null, and the check
            // below then writes no command for the layer.
            switch (imglc.Rotat)
            {
                case 0:
                    img = Image.FromFile(imglc.ImageFilePath);
                    break;
                case 1:
                    img = Image.FromFile(imglc.ImageFilePath);
                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    break;
                case 2:
                    img = Image.FromFile(imglc.ImageFilePath);
                    img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    break;
                case 3:
                    img = Image.FromFile(imglc.ImageFilePath);
                    img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    break;
            }

            if (img != null)
            {
                // A new Bitmap is made from the loaded image before RensaRelrImage resizes and
                // encodes it.
                Bitmap bp = new Bitmap(img);

                // Position and target size go from design pixels to printer dots. RensaRelrImage
                // resizes the bitmap to exactly this width and height, so the design size decides
                // the printed size, not the file's pixel size.
                this.RensaRelrImage(bp, this.RensaRelDPIChange((int)cfg.DpiX, this.printerDPIX, imglc.X),
                    RensaRelDPIChange((int)cfg.DpiY, this.printerDPIY, imglc.Y),
                    RensaRelDPIChange((int)cfg.DpiX, this.printerDPIX, imglc.Width),
                    RensaRelDPIChange((int)cfg.DpiY, this.printerDPIY, imglc.Height)
                    );

            }

        }

        /// <summary>
        /// 打印一个正圆
        /// </summary>
        /// <param name="elc">正圆配置</param>
        public void RensaRelCircular(BarCodePrint.EllipseLayerConfig elc)
        {
            PrintConfig cfg = labelConfig;

        }

        /// <summary>
        /// 打印菱形
        /// </summary>
        /// <param name="drc">菱形配置</param>
        public void RensaRelDiamond(BarCodePrint.DiamondLayerConfig drc)
        {
            PrintConfig cfg = labelConfig;
            // Zero sizes are raised to 1 on the config object itself.
            if (drc.DiamondHeight == 0)
            {
                drc.DiamondHeight = 1;
            }
            if (drc.DiamondWidth == 0)
            {
                drc.DiamondWidth = 1;
            }
            Pen gp = new Pen(drc.ContentColor, drc.LineWidth);
            Point p1 = new Point(0, drc.DiamondHeight / 2);
            Point p2 = new Point(drc.DiamondWidth / 2, 0);
            Point p3 = new Point(drc.DiamondWidth, drc.DiamondHeight / 2);
            Point p4 = new Point(drc.DiamondWidth / 2, drc.DiamondHeight);
            Point[] points = { p1, p2, p3, p4 };
            // Unlike the other layer methods, these values go through PagerSetting.PixelToPound
            // with the design DPI only, not through RensaRelDPIChange. printerDPIX and printerDPIY
            // play no part here.
            this.RensaRelrDiamond((int)PagerSetting.PixelToPound(cfg.DpiX, drc.X),
                (int)PagerSetting.PixelToPound(cfg.DpiY, drc.Y),
                 (int)PagerSetting.PixelToPound(cfg.DpiX, drc.DiamondWidth),
                (int)PagerSetting.PixelToPound(cfg.DpiY, drc.DiamondHeight),
                (int)PagerSetting.PixelToPound(cfg.DpiX, drc.LineWidth),
                drc.ContentColor);
        }

        /// <summary>
        /// 打印椭圆
        /// </summary>
        /// <param name="erc"></param>
        public void RensaRelEllipse(BarCodePrint.EllipseLayerConfig erc)
        {
            PrintConfig cfg = labelConfig;
            if (erc.EllipseWidth == 0)
            {
                erc.EllipseWidth = 1;
            }
            if (erc.EllipseHeight == 0)
            {
                erc.EllipseHeight = 1;
            }

        }
        /// <summary>
        /// 打印圆角矩形
        /// </summary>
        /// <param name="rrlc"></param>
        public void RensaRelRoundRectangle(BarCodePrint.RoundRectangleLayerConfig rrlc)
        {
            PrintConfig cfg = labelConfig;

            if (rrlc.RoundRectangleWidth == 0)
            {
                rrlc.RoundRectangleWidth = 1;
            }
            if (rrlc.RoundRectangleHeight == 0)
            {
                rrlc.RoundRectangleHeight = 1;
            }

        }

        /// <summary>
        /// 打印三角形
        /// </summary>
        /// <param name="tllc">三角形配置</param>
        public void RensaRelTriangle(BarCodePrint.TriangleLayerConfig tllc)
        {
            PrintConfig cfg = labelConfig;
            if (tllc.TriangleWidth == 0)
            {
                tllc.TriangleWidth = 1;
            }
            if (tllc.TriangleHeight == 0)
            {
                tllc.TriangleHeight = 1;
            }
            Point A = new Point(0, tllc.TriangleHeight - tllc.LineWidth);
            Point B = new Point((tllc.TriangleWidth - tllc.LineWidth) / 2, 0);
            Point C = new Point(tllc.TriangleWidth - tllc.LineWidth, tllc.TriangleHeight - tllc.LineWidth);
            Point[] points = { A, B, C };

            using (Pen lp = new Pen(System.Drawing.Color.Black, tllc.LineWidth))
            {

            }

            Pen lp1 = new Pen(tllc.ContentColor, tllc.LineWidth);
        }
        /// <summary>
        /// 打印一段折线
        /// </summary>
        /// <param name="pllc"></param>
        public void RensaRelPolyline(BarCodePrint.PolylineLayerConfig pllc)
        {
            PrintConfig cfg = labelConfig;

            if (pllc.PolylineWidth == 0)
            {
                pllc.PolylineWidth = 1;
            }
            if (pllc.PolylineHeight == 0)
            {
                pllc.PolylineHeight = 1;
            }
        }

        public void RensaRelEPCWrite(BarCodePrint.RfidLayerConfig rlc)
        {
            PrintConfig cfg = labelConfig;

        }

        public void RensaRelImagePrint(BarCodePrint.PrintConfig printConfig)
        {
            // The whole label is rasterized and sent as a stored graphic placed at dot 0,0,
            // instead of being translated layer by layer.
            RensaRelPrintByPCX(printConfig, 0, 0);
        }
        /// <summary>
        /// Start print
        /// 启动打印 
        /// </summary>
        public void RensaRelPrint()
        {
            // The design comes from Global.g_fm.m_printConfig, not from a parameter. RensaRel2EPL
            // writes the header, page size and layers, RensaRelPrint(1) appends P1, and the text
            // is sent before cmds is reset. If that config has no layers, RensaRel2EPL appends
            // nothing and only the P1 line is sent.
            this.RensaRel2EPL(Global.g_fm.m_printConfig);
            this.RensaRelPrint(1);
            RensaRelPrintHelper.PrintCommand(cmds);
            cmds = "";
        }

        public void RensaRelPrint(int num)
        {
            // Closes the job text with a P line carrying the count: RensaRelPrint(1) gives P1 and
            // a count of 3 gives P3.
            this.cmds += "P" + num.ToString() + Environment.NewLine;
        }

        /// <summary>
        /// 生成EPL脚本并存储到文件
        /// </summary>
        /// <param name="outfile"></param>
        public void RensaRelPrint(string outfile)
        {
            // Same sequence as RensaRelPrint(), but the text goes to a file instead of the
            // printer.
            this.RensaRel2EPL(Global.g_fm.m_printConfig);
            this.RensaRelPrint(1);
            // FileMode.Append creates the file when it is missing and otherwise writes after its
            // existing content. Repeated calls with one path therefore collect several jobs in one
            // file.
            FileStream fs = new FileStream(outfile, FileMode.Append);
            StreamWriter sw = new StreamWriter(fs, Encoding.Default);
            //开始写入 
            sw.Write(this.cmds);
            //关闭流 
            sw.Close();
            fs.Close();
            // cmds is cleared after writing so the next job starts from empty text.
            this.cmds = "";

        }

        public static byte[] ConvertHexStringToBytes(string hexString)
        {
            // Spaces are removed first, so 0F A0 and 0FA0 give the same result. The remaining
            // length must then be even, or an ArgumentException is thrown.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
            {
                throw new ArgumentException("参数长度不正确");
            }
            // Each pair of hex digits becomes one byte, in order: 0FA0 yields 0x0F and then 0xA0.
            // A character that is not a hex digit makes Convert.ToByte throw a FormatException.
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }

        /// <summary>
        /// Bits are read row by row, pwidth bits per row. The highest bit of each byte is the
        /// leftmost pixel. A 0 bit becomes black and a 1 bit white. If bytes holds fewer than pwidth *
        /// pheight bits, the indexer throws.
        /// </summary>
        private string BytesToBitmap(byte[] bytes, int pwidth, int pheight)
        {
            // The bitmap is written under the application's startup folder, in the images folder,
            // in a subfolder named by the user id. A new snowflake id is the file name, so each
            // call produces a separate file.
            string fileName = System.Windows.Forms.Application.StartupPath + "\\images\\" + BraraTra.melteRia.Account.syn.UserId + "\\" + BraraTra.melteRia.comm.PubId.SnowflakeId.ToString() + ".bmp";
            FastBitmap bitmap = new FastBitmap(pwidth, pheight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            // BitArray numbers bits from the lowest bit of the first byte upward. That is the
            // reverse of the pixel order inside each byte, and the index below undoes it.
            System.Collections.BitArray arr = new System.Collections.BitArray(bytes);
            bitmap.Lock();
            for (int y = 0; y < pheight; y++)
            {
                for (int x = 0; x < pwidth; x++)
                {
                    // Pixel number n = y * pwidth + x maps to bit (n / 8) * 8 + 7 - n % 8. For n =
                    // 0 that is bit 7, the highest bit of byte 0. For n = 9 it is 8 + 7 - 1 = 14,
                    // the second-highest bit of byte 1. Rows are packed without padding, so a row
                    // whose width is not a multiple of 8 continues in the same byte.
                    if (arr[(y * pwidth + x) / 8 * 8 + 7 - (y * pwidth + x) % 8] == false)
                    {
                        bitmap.SetPixel(x, y, System.Drawing.Color.Black);
                    }
                    else
                    {
                        bitmap.SetPixel(x, y, System.Drawing.Color.White);
                    }
                }
            }
            bitmap.Unlock();

            // The returned path is what the parser later loads into an ImageLayer, so the file has
            // to stay on disk after this method returns.
            bitmap.Save(fileName);
            return fileName;
        }

        /// <summary>
        /// 读取修饰符中首字母之后的数值
        /// </summary>
        private static int ModifierValue(MLNode<string> node, int index)
        {
            // index is 1-based: it names Childs[index - 1], and the value is that field without
            // its first letter, so a field e3 gives 3. When fewer than index fields exist, the
            // result is 0. A field that is only a letter gives an empty string, which
            // Convert.ToInt32 rejects with a FormatException for the caller's catch to report.
            return node.Childs.Length >= index ? Convert.ToInt32(node.Childs[index - 1].Data.Substring(1, node.Childs[index - 1].Data.Length - 1)) : 0;
        }

        /// <summary>
        /// Reads an EPL script into a new PrintConfig in two passes. The first pass builds a tree
        /// of lines and fields; the second interprets each line and appends at most one layer,
        /// which can be text, barcode, image, line or rectangle. Errors in a command are collected
        /// in err_msg, and parsing then moves on to the next command.
        /// </summary>
        public void RensaRelParser(string cmd_script, out string err_msg, out BarCodePrint.PrintConfig pcf)
        {
            // RensaRelSetup runs first so that printerDPIX and printerDPIY hold the current
            // printer resolution. The q and Q handlers copy those values as the script's units.
            RensaRelSetup();
            // The new config starts as a single-label page with zero margins, spacing and size.
            // PageWidth and PageHeight get real values only when the script contains q and Q
            // commands.
            pcf = new PrintConfig();
            err_msg = "";

            pcf.PageRows = 1;
            pcf.PageShape = 0;
            pcf.PageHorizontalSpacing = 0;
            pcf.PageColor = Color.White;
            pcf.PageAdius = 0;
            pcf.LayerName = "EPL/EPL-II-ComandView";
            pcf.IsPaper = false;
            pcf.IsVar = false;
            pcf.PageCols = 1;
            pcf.PagePadding = 0;
            pcf.PageVerticalSpacing = 0;
            pcf.PageWidth = 0;
            pcf.PaperDirect = 0;
            pcf.PaperHeight = 0;
            pcf.PaperWidth = 0;
            // Layers starts empty and receives one entry per command that builds a layer, in
            // script order.
            pcf.Layers = new List<object>();

            // ismutil lives outside the command loop. Each B command sets it, while b commands
            // leave it alone and so take the last B command's value, or true before any B.
            bool ismutil = true;
            List<string> scriptLock = new List<string>();
            // The script is split on line feeds. The Trim below removes a trailing carriage return
            // from each line.
            string[] content = cmd_script.Split('\n');
            Queue<string> queues = new Queue<string>();


            foreach (string line in content)
            {
                // Blank lines are dropped before numbering, so the numbers appended to each
                // command count non-blank lines only. A line of spaces matches none of these
                // values, so it is kept and trims to an empty string.
                if (line == System.Environment.NewLine
                    || line == "\r\n"
                    || line == "\r"
                    || line == "\n"
                    || line == ""
                    )
                {
                    continue;
                }
                queues.Enqueue(line.Trim());
            }

            // The queue is copied into scriptLock in the same order. scriptLock.Count then sizes
            // the root node, one child per line.
            while (queues.Count != 0)
            {
                string l = queues.Dequeue();
                scriptLock.Add(l);
            }

            // The script's own resolution. Both stay 0 until a q or Q command copies the printer
            // DPI into them. Every later conversion from script dots to design pixels uses them as
            // the source DPI.
            int UNIT_EPL_PRINTER_DPIX = 0;
            int UNIT_EPL_PRINTER_DPIY = 0;
            int cols = 0;

            MLTree<string> vtree = new MLTree<string>();

            //                 
            //                 root -- cmda -- cmda_c1
            //                            |        
            //                            |-- cmda_c2
            //                            |
            //                            |-- cmda_c3

            MLNode<string> root = new MLNode<string>(scriptLock.Count);
            // The tree holds one child of root per script line and, under each line, one child per
            // non-empty comma field, as in the sketch above.
            root.Data = "root";
            vtree.Head = root;   //设置节点

            // Line nodes are queued in script order, so the second loop interprets commands in the
            // order they appear. The queue is created with room for 5000 nodes.
            CSeqQueue<MLNode<string>> ssq_child = new CSeqQueue<MLNode<string>>(5000);

            // cols is incremented inside the call, so afterwards it is the 1-based line number.
            // That number is appended to the node's Data, and cols minus one is the child slot
            // under root. For the third line, Data is the pretreated text followed by 3, and
            // err_msg shows that text.
            while (cols < scriptLock.Count)
            {

                string cmdB;
                // RensaRelCommandPaserHelper.RensaRelCommandPretreatment produces cmdB from the
                // raw line, and all later parsing works on cmdB.
                RensaRelCommandPaserHelper.RensaRelCommandPretreatment(scriptLock[cols++], null, out cmdB);
                // Fields are split on every comma, including commas inside quoted data, so quoted
                // text containing a comma arrives as more than one field.
                string[] cmdb = cmdB.Split(',');
                MLNode<string> cmd_a = new MLNode<string>(cmdb.Length);
                cmd_a.Data = cmdB + cols.ToString();
                vtree.Insert(cmd_a, root, cols - 1);        // 将传入的节点的孩子们插入到该节点
                int index = 0;
                // Empty fields are skipped, and index advances only for kept fields. In a command
                // with an empty field, such as A10,,0, the later fields move one position forward,
                // and so do the fixed positions read below.
                foreach (string cmdbc in cmdb)
                {
                    if (cmdbc == System.Environment.NewLine
                       || cmdbc == "\r\n"
                       || cmdbc == "\r"
                       || cmdbc == "\n"
                       || cmdbc == ""
                       )
                    {
                        continue;
                    }
                    MLNode<string> cmdc1 = new MLNode<string>(1);
                    cmdc1.Data = cmdbc;
                    vtree.Insert(cmdc1, cmd_a, index);        // 将传入的节点的孩子们插入到该节点
                    index++;
                }
                // A line node joins the work queue after all its fields are attached.
                ssq_child.EnQueue(cmd_a);
            }

            // commandCount goes up only after a command has been fully handled. The number in error messages
            // is therefore the count of commands that succeeded before it, not the position in the
            // file.
            int commandCount = 0;
            // This Graphics on the design panel supplies the screen DPI. The q and Q handlers
            // fetch a fresh one from the same panel handle.
            Graphics graphics = Graphics.FromHwnd(Global.panel1.Handle);
            while (!ssq_child.IsEmpty())
            {
                MLNode<string> c = ssq_child.DeQueue();


                // Per-command defaults. Each command starts from these values, so a field the
                // command omits or fails to parse keeps the default shown here when the layer is
                // built.
                string X = "0";
                string Y = "0";
                string text = "";
                // barcodewidth defaults to 120 script dots. The square 2D symbols copy it into
                // barcodeheight, and both are scaled to design pixels when the barcode layer is
                // built. The X and GW commands reuse it as a width.
                int barcodewidth = 120;
                int barcodeheight = 0;

                int rotar = 0;  //旋转角度
                float newth = 1;//条码缩小比率
                int barcodeangle = 0;
                int type = 0;   //条码类型
                string refor = "";
                byte[] ExtAttr = new byte[10]; //存储条码附加属性
                int codesize = 500;
                int eclevel = 0;
                string charable = "1";
                int textpos = 0;
                int textalign = 0;
                bool reverseText = false;
                int lineWidth = 1;
                int lineDirect = 0;
                int lineLength = 0;
                int roundradius = 0;
                int ellipsesize = 0;
                // layerKind selects which kind of layer is built after the command switch. Its default of
                // 255 matches no case, so commands that do not set it add no layer.
                byte layerKind = 255;
                string pathorcontent = "";
                Color lineColor = Color.Black;

                // The outer catch handles anything thrown outside the inner try blocks, including
                // during layer construction. It logs the command and skips the increment of
                // commandCount.
                try
                {
                    // The command letter is the first character of the first field, and the same
                    // field carries the X value: A50 gives A with X 50. Letters are case-sensitive
                    // except where both cases share a case label, so B and b are different
                    // commands.
                    string id = c.Childs[0].Data.Substring(0, 1);

                    switch (id)
                    {
                        #region 打印文本 A 用于打印水平方向的文本

                        case "A":
                        case "a":
                            // layerKind is set before the inner try. Even when a field fails to
                            // parse, the text layer build still runs with whatever was read, and
                            // the error is added to err_msg.
                            layerKind = 0;
                            try
                            {
                                // X is the first field minus its command letter, trimmed. Y is the
                                // second field kept as text; both are converted when the layer is
                                // built.
                                X = c.Childs.Length >= 1 ? c.Childs[0].Data.Substring(1, c.Childs[0].Data.Length - 1).Trim() : "0";
                                Y = c.Childs.Length >= 2 ? c.Childs[1].Data : "0";
                                // Rotation is the third field and becomes the text layer's Angle
                                // unchanged.
                                rotar = c.Childs.Length >= 3 ? Convert.ToInt32(c.Childs[2].Data) : 0;
                                if (c.Childs.Length >= 4)
                                {
                                    string fontname = c.Childs[3].Data;
                                }

                                int xMultiplier = c.Childs.Length >= 5 ? Convert.ToInt32(c.Childs[4].Data) : 1;
                                int yMultiplier = c.Childs.Length >= 6 ? Convert.ToInt32(c.Childs[5].Data) : 1;
                                // The horizontal and vertical multipliers are averaged with
                                // integer division into one size value: 2 and 3 give 2, and 1 and
                                // 2 give 1. The result is kept as a string in charable and parsed
                                // back when the layer is built.
                                int multiplier = (xMultiplier + yMultiplier) / 2;
                                charable = multiplier.ToString();


                                // "R" in the reverse field means white text on black. This matches
                                // what RensaRelReverse writes.
                                reverseText = c.Childs.Length >= 7 ? (c.Childs[6].Data == "R" ? true : false) : false;
                                // The eighth field still has its quotes here. They are removed
                                // with Replace when the TextLayer is created.
                                text = c.Childs.Length >= 8 ? c.Childs[7].Data : "";
                            }
                            catch (Exception e)
                            {
                                err_msg += "第" + commandCount.ToString() + "行"
                                    + c.Data + "指令错误，错误原因：" + e.Message + System.Environment.NewLine;
                            }

                            break;
                        #endregion
                        #region 打印条码B  用于打印水平方向条形码
                        case "B":
                            // As for text, layerKind is set first, so the barcode layer build
                            // still runs even if parsing below stops partway.
                            layerKind = 1;
                            try
                            {
                                X = c.Childs.Length >= 1 ? c.Childs[0].Data.Substring(1, c.Childs[0].Data.Length - 1).Trim() : "0";
                                Y = c.Childs.Length >= 2 ? c.Childs[1].Data : "0";
                                rotar = c.Childs.Length >= 3 ? Convert.ToInt32(c.Childs[2].Data) : 0;
                                // The fifth and sixth fields are the narrow and wide bar widths in
                                // dots. Only narrowBar is used: it becomes newth, a millimeter
                                // value computed with the script DPI, and ends up as the layer's
                                // XDimension.
                                int narrowBar = c.Childs.Length >= 5 ? Convert.ToInt32(c.Childs[4].Data) : 1;
                                int wideBar = c.Childs.Length >= 6 ? Convert.ToInt32(c.Childs[5].Data) : 1;

                                // This uses UNIT_EPL_PRINTER_DPIX, so the result depends on a q or
                                // Q command appearing earlier in the script.
                                newth = (float)PagerSetting.PixelToMillimeter(UNIT_EPL_PRINTER_DPIX, narrowBar);
                                // Bar height comes from the seventh field in script dots. It is
                                // scaled to design pixels only when the layer is built.
                                barcodeheight = c.Childs.Length >= 7 ? Convert.ToInt32(c.Childs[6].Data) : 1;

                                // B in the eighth field turns human-readable text on; any other
                                // value, or a missing field, turns it off.
                                ismutil = c.Childs.Length >= 8 ? ((c.Childs[7].Data == "B") ? true : false) : false;
                                text = c.Childs.Length >= 9 ? c.Childs[8].Data : "";
                                // The first and last characters, the quotes, are cut off. With
                                // fewer than nine fields, text is empty and Substring throws. The
                                // inner catch records the error, type stays 0, and the layer build
                                // still runs with empty data.
                                text = text.Substring(1, text.Length - 2);      //去掉双引号
                                // The fourth field is the symbol code, and it defaults to 1B when
                                // absent.
                                string symbol = c.Childs.Length >= 4 ? c.Childs[3].Data : "1B";

                                // Each EPL symbol code maps to an internal type number, and
                                // several codes share a type. For 2, 3, 2C, 3C and 2D, ExtAttr[2]
                                // records whether the C or D form was given (1) or the plain form
                                // (0). Unknown codes leave type 0.
                                switch (symbol)
                                {
                                    case "0":
                                        type = 30;
                                        break;
                                    case "1":
                                        type = 12;
                                        break;
                                    case "2":
                                        type = 42;
                                        ExtAttr[2] = 0;
                                        break;
                                    case "3":
                                        type = 11;
                                        ExtAttr[2] = 0;
                                        break;
                                    case "9":
                                        type = 9;
                                        break;
                                    case "J":
                                        type = 66;
                                        break;
                                    case "K":
                                        type = 18;
                                        break;
                                    case "L":
                                        type = 34;
                                        break;
                                    case "M":
                                        type = 70;
                                        break;
                                    case "P":
                                        type = 73;
                                        break;

                                    case "1A":
                                        type = 12;
                                        break;
                                    case "1B":
                                        type = 13;
                                        break;
                                    case "1C":
                                        type = 14;
                                        break;
                                    case "3C":
                                        type = 11;
                                        ExtAttr[2] = 1;
                                        break;
                                    case "2C":
                                        type = 42;
                                        ExtAttr[2] = 1;
                                        break;
                                    case "1D":
                                        type = 62;
                                        break;
                                    case "2D":
                                        type = 42;
                                        ExtAttr[2] = 1;
                                        break;
                                    case "1E":
                                        type = 86;
                                        break;
                                    case "2G":
                                        type = 73;
                                        break;
                                    case "PL":
                                        type = 72;
                                        break;
                                    case "2U":
                                        type = 2;
                                        break;

                                    case "E30":
                                        type = 0;
                                        break;
                                    case "E32":
                                        type = 0;
                                        // For the 2- and 5-digit add-on variants, the last 2 or 5
                                        // characters of the data are the add-on. It is moved into
                                        // refor and later into supplementText, which
                                        // RensaRelBarcode appends again when writing.
                                        refor = text.Substring(text.Length - 2, 2);        //取出修饰符
                                        text = text.Substring(0, text.Length - 2);         // 去除修饰符
                                        break;
                                    // As with E32, the add-on is split off the end of the data,
                                    // here 5 characters. Data shorter than the add-on makes
                                    // Substring throw, and the inner catch records it.
                                    case "E35":
                                        type = 0;
                                        refor = text.Substring(text.Length - 5, 5);        //取出修饰符
                                        text = text.Substring(0, text.Length - 5);         // 去除修饰符
                                        break;

                                    // The E8x, UAx and UEx families follow the same pattern:
                                    // suffix 0 means no add-on, and 2 or 5 splits that many
                                    // trailing characters into refor.
                                    case "E80":
                                        type = 1;
                                        break;
                                    case "E82":
                                        type = 1;
                                        refor = text.Substring(text.Length - 2, 2);        //取出修饰符
                                        text = text.Substring(0, text.Length - 2);         // 去除修饰符
                                        break;
                                    case "E85":
                                        type = 1;
                                        refor = text.Substring(text.Length - 5, 5);        //取出修饰符
                                        text = text.Substring(0, text.Length - 5);         // 去除修饰符
                                        break;

                                    case "UA0":
                                        type = 2;
                                        break;
                                    case "UA2":
                                        type = 2;
                                        refor = text.Substring(text.Length - 2, 2);        //取出修饰符
                                        text = text.Substring(0, text.Length - 2);         // 去除修饰符
                                        break;
                                    case "UA5":
                                        type = 2;
                                        refor = text.Substring(text.Length - 5, 5);        //取出修饰符
                                        text = text.Substring(0, text.Length - 5);         // 去除修饰符
                                        break;

                                    case "UE0":
                                        type = 2;
                                        break;
                                    case "UE2":
                                        type = 2;
                                        refor = text.Substring(text.Length - 2, 2);        //取出修饰符
                                        text = text.Substring(0, text.Length - 2);         // 去除修饰符
                                        break;
                                    case "UE5":
                                        type = 2;
                                        refor = text.Substring(text.Length - 5, 5);        //取出修饰符
                                        text = text.Substring(0, text.Length - 5);         // 去除修饰符
                                        break;

                                    default:
                                        break;
                                }


                            }
                            catch (Exception e)
                            {
                                err_msg += "第" + commandCount.ToString() + "行的"
                                    + c.Data + "指令错误，错误原因：" + e.Message + System.Environment.NewLine;
                            }

                            break;
                        #endregion
                        #region 打印条码b 打印二维码
                        case "b":
                            // Every b command becomes a barcode layer. The third field selects the
                            // symbol and defaults to Q.
                            layerKind = 1;
                            try
                            {
                                X = c.Childs.Length >= 1 ? c.Childs[0].Data.Substring(1, c.Childs[0].Data.Length - 1).Trim() : "0";
                                Y = c.Childs.Length >= 2 ? c.Childs[1].Data : "0";
                                string schid = c.Childs.Length >= 3 ? c.Childs[2].Data : "Q";
                                switch (schid)
                                {
                                    // For A, width and height share the default 120 dots so the
                                    // symbol is square. eclevel starts at 1 unless an E modifier
                                    // changes it.
                                    case "A":
                                        type = 17;
                                        barcodeheight = barcodewidth;
                                        eclevel = 1;
                                        // The modifier loops use a 1-based i and read Childs[i -
                                        // 1], so they visit the fourth field through the
                                        // second-to-last. The last field holds the quoted data and
                                        // is never treated as a modifier. Each modifier's first
                                        // letter selects it, and ModifierValue reads the number
                                        // after that letter.
                                        for (int i = 4; i < c.Childs.Length; i++)
                                        {
                                            string modifierLetter = c.Childs.Length >= i ? c.Childs[i - 1].Data.Substring(0, 1) : "0";
                                            switch (modifierLetter)
                                            {
                                                case "D":
                                                case "d":
                                                    ModifierValue(c, i);
                                                    break;
                                                case "E":
                                                case "e":
                                                    // E sets the error level. F, M and R store their
                                                    // numbers in ExtAttr[3], ExtAttr[0] and ExtAttr[1],
                                                    // which are later copied into the barcode layer's
                                                    // ExtAttr. The values are cast to byte, so numbers
                                                    // above 255 wrap around.
                                                    eclevel = ModifierValue(c, i);
                                                    break;
                                                case "F":
                                                case "f":
                                                    ExtAttr[3] = (byte)ModifierValue(c, i);
                                                    break;
                                                case "M":
                                                case "m":
                                                    ExtAttr[0] = (byte)ModifierValue(c, i);
                                                    break;
                                                case "R":
                                                case "r":
                                                    ExtAttr[1] = (byte)ModifierValue(c, i);
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        break;
                                    // AZ reads the same modifiers as A except D, with the same
                                    // defaults.
                                    case "AZ":
                                        type = 51;
                                        barcodeheight = barcodewidth;
                                        eclevel = 1;
                                        for (int i = 4; i < c.Childs.Length; i++)
                                        {
                                            string modifierLetter = c.Childs.Length >= i ? c.Childs[i - 1].Data.Substring(0, 1) : "0";
                                            switch (modifierLetter)
                                            {
                                                case "E":
                                                case "e":
                                                    eclevel = ModifierValue(c, i);
                                                    break;
                                                case "F":
                                                case "f":
                                                    ExtAttr[3] = (byte)ModifierValue(c, i);
                                                    break;
                                                case "M":
                                                case "m":
                                                    ExtAttr[0] = (byte)ModifierValue(c, i);
                                                    break;
                                                case "R":
                                                case "r":
                                                    ExtAttr[1] = (byte)ModifierValue(c, i);
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        break;
                                    case "D":
                                        type = 20;
                                        barcodeheight = barcodewidth;
                                        // pl collects the C modifier and ps the R modifier. H
                                        // stores its number directly in ExtAttr[3].
                                        int pl = 0;
                                        int ps = 0;
                                        for (int i = 4; i < c.Childs.Length; i++)
                                        {
                                            string modifierLetter = c.Childs.Length >= i ? c.Childs[i - 1].Data.Substring(0, 1) : "0";
                                            switch (modifierLetter)
                                            {
                                                case "C":
                                                case "c":
                                                    pl = ModifierValue(c, i);
                                                    break;
                                                case "R":
                                                case "r":
                                                    ps = ModifierValue(c, i);
                                                    break;
                                                case "H":
                                                case "h":
                                                    ExtAttr[3] = (byte)ModifierValue(c, i);
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        // 行数、列数、对应的尺寸序号
                                        int[,] matrixSizes =
                                        {
                                            { 10, 10, 1 }, { 12, 12, 2 }, { 14, 14, 3 }, { 16, 16, 4 }, { 18, 18, 5 },
                                            { 20, 20, 6 }, { 22, 22, 7 }, { 24, 24, 8 }, { 26, 26, 9 }, { 32, 32, 10 },
                                            { 36, 36, 11 }, { 40, 40, 12 }, { 44, 44, 13 }, { 48, 48, 14 }, { 52, 52, 15 },
                                            { 64, 64, 16 }, { 72, 72, 17 }, { 80, 80, 18 }, { 88, 88, 19 }, { 96, 96, 20 },
                                            { 104, 104, 31 }, { 120, 120, 32 }, { 132, 132, 33 }, { 144, 144, 34 },
                                            { 8, 18, 35 }, { 8, 32, 36 }, { 12, 26, 37 }, { 12, 36, 38 }, { 16, 36, 39 }, { 16, 48, 40 }
                                        };
                                        // The R and C values are looked up as a row-and-column
                                        // pair in matrixSizes. A match overwrites ExtAttr[3] with
                                        // that entry's size number and replaces any H value. With
                                        // no match, or with R or C missing, ExtAttr[3] keeps the H
                                        // value or 0.
                                        for (int n = 0; n < matrixSizes.GetLength(0); n++)
                                        {
                                            if (ps == matrixSizes[n, 0] && pl == matrixSizes[n, 1])
                                            {
                                                ExtAttr[3] = (byte)matrixSizes[n, 2];
                                            }
                                        }
                                        break;
                                    case "M":
                                        type = 29;
                                        barcodeheight = barcodewidth;
                                        // ExtAttr[0] starts at 2, and only a C modifier replaces
                                        // it. M ignores every other modifier.
                                        ExtAttr[0] = 2;
                                        for (int i = 4; i < c.Childs.Length; i++)
                                        {
                                            string modifierLetter = c.Childs.Length >= i ? c.Childs[i - 1].Data.Substring(0, 1) : "0";
                                            if (modifierLetter == "c" || modifierLetter == "C")
                                            {
                                                ExtAttr[0] = (byte)ModifierValue(c, i);
                                            }
                                        }
                                        break;
                                    case "P":
                                        type = 21;
                                        // P takes width and height from the fourth and fifth
                                        // fields, so its modifier loop starts at the sixth field
                                        // instead of the fourth.
                                        barcodewidth = c.Childs.Length >= 4 ? Convert.ToInt32(c.Childs[3].Data) : 1;
                                        barcodeheight = c.Childs.Length >= 5 ? Convert.ToInt32(c.Childs[4].Data) : 1;
                                        eclevel = 1;
                                        for (int i = 6; i < c.Childs.Length; i++)
                                        {
                                            string modifierLetter = c.Childs.Length >= i ? c.Childs[i - 1].Data.Substring(0, 1) : "0";
                                            switch (modifierLetter)
                                            {
                                                case "F":
                                                case "f":
                                                    break;
                                                case "S":
                                                case "s":
                                                    eclevel = ModifierValue(c, i);
                                                    break;
                                                case "C":
                                                case "c":
                                                    ModifierValue(c, i);
                                                    break;
                                                case "P":
                                                case "p":
                                                    // A P modifier moves i forward by 3 before the
                                                    // loop's own increment, which skips the three fields
                                                    // that follow it.
                                                    i += 3;
                                                    break;
                                                case "X":
                                                case "x":
                                                    // X sets newth directly from the modifier number.
                                                    // Here XDimension is whatever number follows X, with
                                                    // no millimeter conversion as in B.
                                                    newth = ModifierValue(c, i);
                                                    break;
                                                case "Y":
                                                case "y":
                                                    // Y replaces the height taken from the fifth field,
                                                    // and O replaces rotar, the rotation stored on the
                                                    // layer.
                                                    barcodeheight = ModifierValue(c, i);
                                                    break;
                                                case "R":
                                                case "r":
                                                    ExtAttr[1] = (byte)ModifierValue(c, i);
                                                    break;
                                                case "L":
                                                case "l":
                                                    ExtAttr[0] = (byte)ModifierValue(c, i);
                                                    break;
                                                case "T":
                                                case "t":
                                                    ExtAttr[3] = (byte)ModifierValue(c, i);
                                                    break;
                                                case "O":
                                                case "o":
                                                    rotar = ModifierValue(c, i);
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        break;
                                    case "Q":
                                        type = 16;
                                        // Q symbols are square at the default size and keep
                                        // eclevel 0 unless an E modifier sets it.
                                        barcodeheight = barcodewidth;
                                        for (int i = 4; i < c.Childs.Length; i++)
                                        {
                                            string modifierLetter = c.Childs.Length >= i ? c.Childs[i - 1].Data.Substring(0, 1) : "0";
                                            switch (modifierLetter)
                                            {
                                                case "M":
                                                case "m":
                                                    // The model number is stored one lower, so m2 gives
                                                    // 1 and m1 gives 0. m0 also gives 0.
                                                    int qrModel = ModifierValue(c, i);
                                                    if (qrModel != 0)
                                                    {
                                                        ExtAttr[3] = (byte)(qrModel - 1);
                                                    }
                                                    else
                                                    {
                                                        ExtAttr[3] = 0;
                                                    }
                                                    break;
                                                case "E":
                                                case "e":
                                                    // The text after E maps L, M, Q and H to 0, 1, 2 and
                                                    // 3. Anything else leaves eclevel as it was.
                                                    string eccLetter = c.Childs.Length >= i ? c.Childs[i - 1].Data.Substring(1, c.Childs[i - 1].Data.Length - 1) : "L";
                                                    if (eccLetter == "L")
                                                    {
                                                        eclevel = 0;
                                                    }
                                                    else if (eccLetter == "M")
                                                    {
                                                        eclevel = 1;
                                                    }
                                                    else if (eccLetter == "Q")
                                                    {
                                                        eclevel = 2;
                                                    }
                                                    else if (eccLetter == "H")
                                                    {
                                                        eclevel = 3;
                                                    }
                                                    break;
                                                case "I":
                                                case "i":
                                                    string jgg = c.Childs.Length >= i ? c.Childs[i - 1].Data.Substring(1, c.Childs[i - 1].Data.Length - 1) : "L";
                                                    if (jgg == "M")
                                                    {
                                                        ExtAttr[1] = 0;
                                                    }
                                                    else
                                                    {
                                                        ExtAttr[1] = 1;
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        break;

                                    default:
                                        break;
                                }

                                // For every b variant, the data is the last field with its quotes
                                // cut off. A last field shorter than two characters makes
                                // Substring throw, and the inner catch reports it.
                                text = c.Childs[c.Childs.Length - 1].Data;
                                text = text.Substring(1, text.Length - 2);      //去掉双引号
                            }
                            catch (Exception e)
                            {
                                err_msg += "第" + commandCount.ToString() + "行的"
                                    + c.Data + "指令错误，错误原因：" + e.Message + System.Environment.NewLine;
                            }
                            break;
                        #endregion
                        #region 绘制线   LE 绘制竖线   LO 绘制横线
                        case "L":
                            // The first two characters pick the line command. LS and LW build no
                            // layer.
                            string cmdslP3 = c.Childs[0].Data.Substring(0, 2);
                            if (cmdslP3 == "LS" || cmdslP3 == "LW")
                            {
                                break;
                            }
                            if (cmdslP3 == "LE")       // 绘制竖线
                            {
                                // LE and LO are parsed identically. The direction comes only from
                                // the size fields, as explained below.
                                layerKind = 3;
                                try
                                {
                                    // The command here is two letters long, so X starts after the
                                    // second character.
                                    X = c.Childs.Length >= 1 ? c.Childs[0].Data.Substring(2, c.Childs[0].Data.Length - 2).Trim() : "0";
                                    Y = c.Childs.Length >= 2 ? c.Childs[1].Data : "0";
                                    // The third and fourth fields default to 100 and 5 dots when
                                    // missing.
                                    int linelength = c.Childs.Length >= 3 ? Convert.ToInt32(c.Childs[2].Data) : 100;        //长度
                                    int linewidth = c.Childs.Length >= 4 ? Convert.ToInt32(c.Childs[3].Data) : 5;
                                    // EPL gives a box's horizontal and vertical size in that
                                    // order. If the second is more than twice the first, the line
                                    // is taken as vertical (lineDirect 0). Otherwise it is horizontal (lineDirect
                                    // 1), and the two values swap roles in lineWidth and lineLength. For
                                    // example, 100,250 gives a vertical line.
                                    if (linewidth > 2 * linelength)
                                    {
                                        lineWidth = linelength;
                                        lineLength = linewidth;
                                        lineDirect = 0;

                                        // Each value is scaled from script dots to design pixels
                                        // with the DPI of its own axis. In the vertical case width
                                        // runs across and length runs down; in the horizontal case
                                        // it is the reverse.
                                        lineWidth = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, Convert.ToInt32(lineWidth));
                                        lineLength = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)pcf.DpiY, Convert.ToInt32(lineLength));
                                    }
                                    else
                                    {
                                        lineWidth = linewidth;
                                        lineLength = linelength;
                                        lineDirect = 1;

                                        lineLength = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, Convert.ToInt32(lineLength));
                                        lineWidth = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)pcf.DpiY, Convert.ToInt32(lineWidth));
                                    }

                                }
                                catch (Exception e)
                                {
                                    err_msg += "第" + commandCount.ToString() + "行的"
                                        + c.Data + "指令错误，错误原因：" + e.Message + System.Environment.NewLine;

                                }
                                break;


                            }
                            else if (cmdslP3 == "LO")        // 绘制横线
                            {
                                layerKind = 3;
                                try
                                {
                                    X = c.Childs.Length >= 1 ? c.Childs[0].Data.Substring(2, c.Childs[0].Data.Length - 2).Trim() : "0";
                                    Y = c.Childs.Length >= 2 ? c.Childs[1].Data : "0";
                                    int linelength = c.Childs.Length >= 3 ? Convert.ToInt32(c.Childs[2].Data) : 100;        //长度
                                    int linewidth = c.Childs.Length >= 4 ? Convert.ToInt32(c.Childs[3].Data) : 5;        // 线宽
                                    if (linewidth > 2 * linelength)
                                    {
                                        lineWidth = linelength;
                                        lineLength = linewidth;
                                        lineDirect = 0;

                                        lineWidth = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, Convert.ToInt32(lineWidth));
                                        lineLength = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)pcf.DpiY, Convert.ToInt32(lineLength));
                                    }
                                    else
                                    {
                                        lineWidth = linewidth;
                                        lineLength = linelength;
                                        lineDirect = 1;
                                        lineLength = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, Convert.ToInt32(lineLength));
                                        lineWidth = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)pcf.DpiY, Convert.ToInt32(lineWidth));
                                    }

                                }
                                catch (Exception e)
                                {
                                    err_msg += "第" + commandCount.ToString() + "行的"
                                        + c.Data + "指令错误，错误原因：" + e.Message + System.Environment.NewLine;

                                }
                                break;
                            }
                            break;
                        #endregion
                        #region 绘制矩形 X
                        case "X":
                            // The X command has no optional fields and every index is read
                            // directly. A short command throws, the inner catch records it, and
                            // the rectangle layer build still runs with whatever was read.
                            layerKind = 6;
                            try
                            {
                                // X起点x,起点y,线宽,终点x,终点y
                                X = c.Childs[0].Data.Substring(1, c.Childs[0].Data.Length - 1).Trim();
                                Y = c.Childs[1].Data;
                                lineWidth = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, Convert.ToInt32(c.Childs[2].Data));
                                // Size is end minus start in script dots, scaled to design pixels.
                                // X10,20,3,110,70 gives a width from 100 dots and a height from 50
                                // dots, the inverse of what RensaRelrRectangle writes.
                                barcodewidth = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, Convert.ToInt32(c.Childs[3].Data) - Convert.ToInt32(X));
                                barcodeheight = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)pcf.DpiY, Convert.ToInt32(c.Childs[4].Data) - Convert.ToInt32(Y));
                            }
                            catch (Exception e)
                            {
                                err_msg += "第" + commandCount.ToString() + "行的"
                                    + c.Data + "指令错误，错误原因：" + e.Message + System.Environment.NewLine;
                            }
                            break;
                        #endregion
                        #region  E 指令
                        // The commands from here down to ^ build no layer: layerKind stays 255,
                        // and the layer switch adds nothing for them.
                        case "E":

                            string str = c.Childs[0].Data.Substring(0, 2);
                            break;

                        #endregion
                        #region 字体描述
                        case "f":
                            string str_I = c.Childs[0].Data.Substring(0, 2);
                            break;
                        #endregion
                        #region 填充
                        case "F":
                            string str_F = c.Childs[0].Data.Substring(0, 2);
                            break;
                        #endregion
                        #region 打印图片
                        case "G":
                            string str_G = c.Childs[0].Data.Substring(0, 2);
                            // GG, GI, GK and GM build no layer. Only GW carries image data in the
                            // script.
                            if (str_G == "GG" || str_G == "GI" || str_G == "GK" || str_G == "GM")
                            {
                                break;
                            }
                            else if (str_G == "GW")
                            {
                                // 十六进制图片打印对象
                                layerKind = 2;
                                // The GW branch has no inner try. A parse failure here goes to the
                                // outer catch, and no image layer is added.
                                X = c.Childs.Length >= 1 ? c.Childs[0].Data.Substring(2, c.Childs[0].Data.Length - 2).Trim() : "0";
                                Y = c.Childs.Length >= 2 ? c.Childs[1].Data : "0";
                                // The third field is the row width in bytes, the fourth is the
                                // number of rows, and the fifth is the pixel data as hex text.
                                int width = c.Childs.Length >= 3 ? Convert.ToInt32(c.Childs[2].Data) : 0;
                                int height = c.Childs.Length >= 4 ? Convert.ToInt32(c.Childs[3].Data) : 0;
                                text = c.Childs.Length >= 5 ? c.Childs[4].Data : "0";
                                byte[] bitmapBytes = ConvertHexStringToBytes(text);
                                // Each byte holds 8 pixels, so GW10,20,2,3 describes a 16 by 3
                                // image that needs 6 bytes, or 12 hex digits. The bitmap is saved
                                // to a file, and its path is kept for the image layer.
                                pathorcontent = BytesToBitmap(bitmapBytes, width * 8, height);
                                barcodewidth = width * 8;
                                break;
                            }
                            break;
                        #endregion
                        #region 普通格式设置命令
                        case "J":
                            string dsd = c.Childs[0].Data.Substring(0, 2);
                            break;
                        #endregion
                        #region  贴标机特殊格式设置指令
                        case "o":
                            string pp = c.Childs[0].Data.Substring(0, 2);
                            break;
                        #endregion
                        #region RFD EPL3 指令
                        case "O":
                            string ii = c.Childs[0].Data.Substring(0, 5);
                            break;
                        #endregion
                        #region  PP PA
                        case "P":
                            string mm = c.Childs[0].Data.Substring(0, 2);
                            break;
                        #endregion
                        #region textLayer  设置打印宽度
                        case "q":
                            // Label width is given in printer dots. It becomes page width in
                            // display pixels, using the DPI of the panel's Graphics and the
                            // printer DPI chosen in RensaRelSetup.
                            int labelWidth = c.Childs.Length >= 1 ? Convert.ToInt32(c.Childs[0].Data.Substring(1, c.Childs[0].Data.Length - 1)) : 0;
                            graphics = Graphics.FromHwnd(Global.panel1.Handle);

                            // The design resolution is the panel's screen DPI, and the printer DPI
                            // chosen by RensaRelSetup becomes the script's unit. Q sets the same
                            // four values, so either command alone sets up the conversions.
                            pcf.DpiX = (int)graphics.DpiX;
                            pcf.DpiY = (int)graphics.DpiY;
                            UNIT_EPL_PRINTER_DPIX = printerDPIX;
                            UNIT_EPL_PRINTER_DPIY = printerDPIY;
                            // Label width in script dots is scaled to design pixels. This is the
                            // only place where PageWidth gets a nonzero value.
                            pcf.PageWidth = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)graphics.DpiX, labelWidth);
                            break;
                        #endregion
                        #region Q  设置打印标距
                        case "Q":
                            int labelLength = c.Childs.Length >= 1 ? Convert.ToInt32(c.Childs[0].Data.Substring(1, c.Childs[0].Data.Length - 1)) : 0;
                            graphics = Graphics.FromHwnd(Global.panel1.Handle);
                            pcf.DpiX = (int)graphics.DpiX;
                            pcf.DpiY = (int)graphics.DpiY;
                            UNIT_EPL_PRINTER_DPIX = printerDPIX;
                            UNIT_EPL_PRINTER_DPIY = printerDPIY;
                            // Q does the same for the label length and fills PageHeight. Only the
                            // first field is read, so the gap and offset of a Q command are not
                            // kept.
                            pcf.PageHeight = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)graphics.DpiY, labelLength);
                            break;
                        #endregion
                        #region T 指令
                        case "T":
                            string cmdslT = c.Childs[0].Data.Substring(0, 2);
                            break;
                        #endregion
                        #region 编码指令
                        case "U":
                            string cmdslU = c.Childs[0].Data.Substring(0, 2);
                            break;
                        #endregion
                        #region x 指令
                        case "x":
                            string sad = c.Childs[0].Data.Substring(0, 2);
                            break;
                        #endregion
                        #region  保留指令

                        case "^":
                            string dAh = c.Childs[0].Data.Substring(0, 2);
                            string ewd = c.Childs[0].Data.Substring(0, 3);
                            string we = c.Childs[0].Data.Substring(0, 8);
                            break;
                        #endregion
                        default:
                            break;
                    }

                    // The layer build runs for every command that gets here, whether or not its
                    // inner try caught an error. layerKind alone decides what is built.
                    switch (layerKind)
                    {
                        case 0:                     //打印文字
                            // Every double quote in the text is removed, not only the surrounding
                            // pair.
                            ImageLayerBase textLayer = new TextLayer(text.Replace(@"""", ""));
                            int Layerls = pcf.Layers.Count;
                            // Layer names are the layer type followed by the current layer count,
                            // so the first layer ends in 0, the second in 1, and so on.
                            textLayer.layerName = textLayer.layerType.ToString() + Layerls.ToString();

                            ((TextLayer)textLayer).Top = this.RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            ((TextLayer)textLayer).Left = this.RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, Convert.ToInt32(X));

                            // The text size becomes a font of 10 points per multiplier, with a
                            // minimum of 1. This is the inverse of the division by 10 in
                            // RensaRelText.
                            int textMultiplier = Convert.ToInt32(charable);
                            // A multiplier of 3 gives a 30 pt OCRB font. A multiplier that
                            // averaged to 0 would ask for a size-zero Font, which GDI+ rejects.
                            if (textMultiplier == 0)
                            {
                                textMultiplier = 1;
                            }
                            ((TextLayer)textLayer).Font = new Font("OCRB", textMultiplier * 10, FontStyle.Regular);
                            ((TextLayer)textLayer).Angle = rotar;
                            // Reverse text is stored both in the layer's own colors and in its
                            // attr settings. Normal text only sets attr.backColor to white.
                            if (reverseText)
                            {
                                ((TextLayer)textLayer).BackColor = Color.Black;
                                ((TextLayer)textLayer).ForeColor = Color.White;

                                ((TextLayer)textLayer).attr.backColor = Color.Black;
                                ((TextLayer)textLayer).attr.foreColor = Color.White;

                            }
                            else
                            {
                                ((TextLayer)textLayer).attr.backColor = Color.White;
                            }
                            pcf.Layers.Add(textLayer);
                            break;

                        case 1:                     //打印条码
                            // Barcode height and width are scaled from script dots to design
                            // pixels here, after parsing, so defaults such as the 120-dot square
                            // size are scaled too.
                            barcodeheight = this.RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)pcf.DpiY, barcodeheight);
                            barcodewidth = this.RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, barcodewidth);
                            // The constructor receives the parsed text, size, type and ismutil,
                            // plus fixed values for the remaining arguments. The assignments below
                            // then set rotation, supplement, error level, code size, XDimension
                            // and text placement.
                            ImageLayerBase barcodeLayer = new BarCodeLayer(text, barcodewidth, barcodeheight, type, ismutil, barcodeangle, TextAlignment.Center, TextPosition.UnderBarcode,
                                1500, -1, -1, ITF14BearerStyle.Rectangle, EncodingMode.Standard, 0.33F);
                            int La = pcf.Layers.Count;
                            barcodeLayer.layerName = barcodeLayer.layerType.ToString() + La.ToString();
                            ((BarCodeLayer)barcodeLayer).Rotat = rotar;
                            ((BarCodeLayer)barcodeLayer).supplementText = refor;
                            ((BarCodeLayer)barcodeLayer).IsShowText = ismutil;
                            ((BarCodeLayer)barcodeLayer).ErrorLevel = eclevel;
                            ((BarCodeLayer)barcodeLayer).CodeSize = codesize;
                            ((BarCodeLayer)barcodeLayer).XDimension = newth;
                            ((BarCodeLayer)barcodeLayer).tp = (TextPosition)textpos;
                            ((BarCodeLayer)barcodeLayer).ta = (TextAlignment)textalign;
                            barcodeLayer.Top = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            barcodeLayer.Left = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, Convert.ToInt32(X));
                            // All ten parsed ExtAttr bytes are copied into the layer's own
                            // ExtAttr, including the ones no branch set, which are 0.
                            for (int i = 0; i < ExtAttr.Length; i++)
                            {
                                ((BarCodeLayer)barcodeLayer).ExtAttr[i] = ExtAttr[i];
                            }
                            pcf.Layers.Add(barcodeLayer);

                            break;
                        case 2:                             //打印图片
                            // The bitmap saved by BytesToBitmap is loaded again to read its pixel
                            // size. The layer itself keeps the file path.
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(pathorcontent);
                            int imageWidth = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, bitmap.Width);
                            int imageHeight = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)pcf.DpiY, bitmap.Height);
                            ImageLayer imageLayer = new ImageLayer(pathorcontent, imageWidth, imageHeight, 0, false, "");
                            int I = pcf.Layers.Count;
                            imageLayer.layerName = imageLayer.layerType.ToString() + I.ToString();
                            imageLayer.Top = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            imageLayer.Left = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, Convert.ToInt32(X));
                            pcf.Layers.Add(imageLayer);

                            break;
                        case 3:                             //绘制线条
                            // lineWidth and lineLength are already in design pixels from the L
                            // branch, so only the position is converted here.
                            LineLayer line = new LineLayer(lineWidth, lineLength, lineDirect, lineColor);
                            int Layers = pcf.Layers.Count;
                            line.layerName = line.layerType.ToString() + Layers.ToString();
                            line.Top = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            line.Left = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, Convert.ToInt32(X));
                            pcf.Layers.Add(line);
                            break;
                        case 4:
                            RoundRectangleLayer roundRectangle = new RoundRectangleLayer(barcodewidth, barcodeheight, lineWidth, roundradius, lineColor);
                            int Layersre = pcf.Layers.Count;
                            roundRectangle.layerName = roundRectangle.layerType.ToString() + Layersre.ToString();
                            roundRectangle.Top = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            roundRectangle.Left = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, Convert.ToInt32(X));
                            pcf.Layers.Add(roundRectangle);
                            break;
                        case 5:
                            EllipseLayer circle = new EllipseLayer(ellipsesize, ellipsesize, lineWidth, Color.Black);
                            int Layersed = pcf.Layers.Count;
                            circle.layerName = circle.layerType.ToString() + Layersed.ToString();
                            circle.Top = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            circle.Left = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, Convert.ToInt32(X));
                            pcf.Layers.Add(circle);
                            break;
                        case 6:
                            // Width, height and line width were scaled in the X branch, so only
                            // the position is converted here.
                            RectangleLayer  Rects = new RectangleLayer(barcodewidth, barcodeheight, lineWidth, lineColor, 1, 1 );
                            int Layersed2 = pcf.Layers.Count;
                            Rects.layerName = Rects.layerType.ToString() + Layersed2.ToString();
                            Rects.Top = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            Rects.Left = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, Convert.ToInt32(X));
                            pcf.Layers.Add(Rects);
                            break;
                        case 7:
                            EllipseLayer ellipse = new EllipseLayer(barcodewidth, barcodeheight, lineWidth, Color.Black);
                            int Layersed1 = pcf.Layers.Count;
                            ellipse.layerName = ellipse.layerType.ToString() + Layersed1.ToString();
                            ellipse.Top = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIY, (int)pcf.DpiY, Convert.ToInt32(Y));
                            ellipse.Left = RensaRelDPIChange(UNIT_EPL_PRINTER_DPIX, (int)pcf.DpiX, Convert.ToInt32(X));
                            pcf.Layers.Add(ellipse);
                            break;
                        default:
                            break;

                    }
                    // Reached only when the command and its layer finished without going to the
                    // outer catch. Errors caught by the inner try blocks still count.
                    commandCount++;
                }
                catch (Exception ex)
                {
                    // Messages accumulate in err_msg, one per line. The method returns normally
                    // with whatever layers were built.
                    err_msg += "第" + commandCount.ToString() + "行的"
                        + c.Data + "指令错误，错误原因：" + ex.Message + System.Environment.NewLine;
                }

            }
        }

        public void RensaRelPrint(PrintConfig cfg, out string cmd_script)
        {
            // Builds the same text as RensaRelPrint() but from the given cfg. It returns the text
            // through cmd_script, echoes it to the console and resets cmds.
            this.RensaRel2EPL(cfg);
            this.RensaRelPrint(1);
            cmd_script = cmds;
            Console.WriteLine(cmds);
            cmds = "";
        }
        public void RensaRelPrintSelfTest()
        {
            // U 打印配置
            RensaRelPrintHelper.PrintCommand(Environment.NewLine + "U" + Environment.NewLine);
        }

        public int RensaRelDPIChange(int dpi_old,int dpi_new,int pos)
        {
            // The position goes to millimeters at the old DPI and back to dots at the new one,
            // then the cast truncates it toward zero. If PagerSetting uses 25.4 mm per inch, 96 at
            // 96 DPI becomes 25.4 mm and then 203 at 203 DPI.
            double x1 = PagerSetting.PixelToMillimeter(dpi_old, pos);
            return (int)PagerSetting.MillimeterToPixel(dpi_new, x1);
        }

        public void RensaRelPrintByPCX(PrintConfig printConfig,int x,int y)
        {
            Image img = null;
            if (printConfig != null)
            {
                // The whole config is drawn to one image by PrintConfigDraw.Draw. A null config or
                // a null drawing ends the call without sending anything.
                img = PrintConfigDraw.Draw(printConfig);
            }

            if (img == null)
                return;

            // The image is converted to PCX in a file named temp.pcx in the current working
            // directory, and that file is then read back into data.
            BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.Convent2Pcx(img, "temp.pcx");

            FileStream fs = new FileStream("temp.pcx", FileMode.Open);
            long size = fs.Length;
            byte[] data = new byte[size];
            fs.Read(data, 0, data.Length);
            fs.Close();

            // Setup refreshes the printer DPI, and N starts the command text. Both are appended to
            // whatever cmds already holds.
            RensaRelSetup();
            RensaRelClearBuffer();
            // The graphic is kept on the printer under the name LOGO1. GK lines come first, then a
            // GM line with the byte size, then the PCX bytes as one quoted string made into text
            // by RensaRelPrintHelper.TransferFormat.
            cmds += "GK \"LOGO1\"" + Environment.NewLine;
            cmds += "GK \"LOGO1\"" + Environment.NewLine;
            cmds += "GM \"LOGO1\"" + size.ToString() + Environment.NewLine;
            cmds += '"' + RensaRelPrintHelper.TransferFormat.GetString(data) + '"' + Environment.NewLine;
            // The storing commands go out in one send. cmds is then replaced, not appended to, so
            // the second send holds only the placement and print lines.
            RensaRelPrintHelper.PrintCommand(cmds);

            // GG draws the stored LOGO1 at x,y, and P1 prints the label.
            cmds = "GG " + x.ToString() + "," + y.ToString() + ",\"LOGO1\"" + Environment.NewLine;
            this.RensaRelPrint(1);
            RensaRelPrintHelper.PrintCommand(cmds);
            cmds = "";

        }

        /// <summary>
        /// Translates cfg into EPL text appended to cmds without sending it. Callers add the P line
        /// and deliver the text.
        /// </summary>
        public void RensaRel2EPL(BarCodePrint.PrintConfig cfg)
        {
            API.writeLog("创建CPCL文档！");
            // A null config, a null layer list or an empty layer list returns before anything is
            // appended, leaving labelConfig and the page size fields as they were.
            if (cfg == null || cfg.Layers == null)
            { return; }
            if (cfg.Layers.Count == 0)
            {
                return;
            }
            // labelConfig must be set before the layer methods run, because each of them reads the
            // design DPI from it.
            labelConfig = cfg;

            // Page size goes from design pixels to millimeters at the design DPI, and is then
            // rounded up into pageWidth and pageHeight.
            float height = (float)PagerSetting.PixelToMillimeter(cfg.DpiY, cfg.PageHeight);
            float width = (float)PagerSetting.PixelToMillimeter(cfg.DpiX, cfg.PageWidth);
            // The page size is rounded up to whole millimeters and kept in pageWidth and
            // pageHeight. That way the printer's label is never smaller than the design, and
            // RensaRelrImage reads pageHeight later.
            width = pageWidth = (int)Math.Ceiling(width);
            height = pageHeight = (int)Math.Ceiling(height);
            // N starts the label text, and RensaRelSetup reloads the printer DPI before the page
            // size is expressed in printer dots.
            RensaRelClearBuffer();
            RensaRelSetup();
            // The whole-millimeter page size is turned into printer dots. RensaRelSetPageWidth and
            // RensaRelSetPageHeightAndGapAndOffset truncate the values to integers when writing.
            double printerheight = PagerSetting.MillimeterToPixel(printerDPIY, pageHeight);
            double printerwidth = PagerSetting.MillimeterToPixel(printerDPIX, pageWidth);


            // Gap and offset come from PagerSetting.PageVerticalSpacing and
            // PagerSetting.PagePadding, not from cfg, and are scaled with the vertical DPIs.
            int PageVSpacing = RensaRelDPIChange((int)cfg.DpiY, printerDPIY, PagerSetting.PageVerticalSpacing);

            int d = RensaRelDPIChange((int)cfg.DpiY,printerDPIY, PagerSetting.PagePadding);
            // The Q line with height, gap and offset is written before the q width line, and both
            // come before any layer command.
            RensaRelSetPageHeightAndGapAndOffset((float)printerheight, PageVSpacing, d);
            RensaRelSetPageWidth((float)printerwidth);
            // Layers are emitted from the last in the list to the first, so the command order in
            // cmds is the reverse of the list order.
            for (int i = cfg.Layers.Count - 1; i >= 0; i--)
            {
                // Dispatch uses the runtime type's name after its last dot. A layer whose class
                // name matches none of the cases is skipped without error.
                string layerType = cfg.Layers[i].GetType().ToString();
                layerType = layerType.Substring(layerType.LastIndexOf(".") + 1);
                switch (layerType)
                {
                    #region  构建条码
                    case "BarCodeLayerConfig":
                        BarCodeLayerConfig bc = (BarCodeLayerConfig)cfg.Layers[i];
                        this.RensaRelBarcode(bc);
                        break;
                    #endregion
                    #region 构建图片
                    case "ImageLayerConfig":
                        ImageLayerConfig imglc = (ImageLayerConfig)cfg.Layers[i];
                        this.RensaRelImage(imglc);
                        break;
                    #endregion
                    #region 构建文本
                    case "TextLayerConfig":
                        TextLayerConfig tlc = (TextLayerConfig)cfg.Layers[i];
                        this.RensaRelText(tlc);
                        break;
                    #endregion
                    #region 构建线条
                    case "LineLayerConfig":
                        LineLayerConfig lc = (LineLayerConfig)cfg.Layers[i];
                        this.RensaRelLine(lc);
                        break;
                    #endregion
                    #region 构建矩形
                    case "RectangleLayerConfig":
                        RectangleLayerConfig rc = (RectangleLayerConfig)cfg.Layers[i];
                        this.RensaRelRectangle(rc);
                        break;
                    #endregion
                    #region 构建菱形
                    case "DiamondLayerConfig":
                        DiamondLayerConfig drc = (DiamondLayerConfig)cfg.Layers[i];
                        this.RensaRelDiamond(drc);
                        break;
                    #endregion
                    #region 构建椭圆
                    case "EllipseLayerConfig":
                        EllipseLayerConfig erc = (EllipseLayerConfig)cfg.Layers[i];
                        this.RensaRelEllipse(erc);
                        break;
                    #endregion
                    #region 构建圆角矩形
                    case "RoundRectangleLayerConfig":
                        RoundRectangleLayerConfig rrlc = (RoundRectangleLayerConfig)cfg.Layers[i];
                        this.RensaRelRoundRectangle(rrlc);
                        break;
                    #endregion
                    #region 构建三角形
                    case "TriangleLayerConfig":
                        TriangleLayerConfig tllc = (TriangleLayerConfig)cfg.Layers[i];
                        this.RensaRelTriangle(tllc);
                        break;
                    #endregion
                    #region 构建折线
                    case "PolylineLayerConfig":
                        PolylineLayerConfig pllc = (PolylineLayerConfig)cfg.Layers[i];
                        this.RensaRelPolyline(pllc);
                        break;
                    #endregion
                    default:
                        break;
                }
            }

        }

        public void RensaRelWriteData()
        {
        

        }

        public void RensaRelReadData()
        {
         

        }

        /// <summary>
        /// RensaRelClearBuffer
        /// </summary>
        public void RensaRelClearBuffer()
        {
            // Appends N to cmds but does not empty it, so callers that need a fresh job reset cmds
            // themselves.
            cmds += "N" + Environment.NewLine;

        }
        /// <summary>
        /// RensaRelDensity
        /// </summary>
        /// <param name="level"></param>
        public void RensaRelDensity(int level)
        {
            // Writes D followed by the level, so level 8 gives D8.
            cmds += "D" + level.ToString() + Environment.NewLine;
        }

        /// <summary>
        /// RensaRelSetup
        /// </summary>
        public void RensaRelSetup()
        {
            // Maps the Global.PrinterDPI index to one resolution for both X and Y: 0 gives 200, 1
            // gives 203, 2 gives 300, and so on. An index not listed leaves printerDPIX and
            // printerDPIY unchanged, which is 0 if no earlier call set them.
            switch(Global.PrinterDPI)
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
        /// Printer reset
        /// </summary>
        public void RensaRelReset()
        {
            // Each of these small builders appends a single line to cmds and sends nothing. The
            // text reaches the printer only through one of the print methods.
            cmds += "^@" + Environment.NewLine;
        }
        /// <summary>
        /// Note between commands
        /// </summary>
        /// <param name="note">Messaggio da visualizzare</param>
        public void RensaRelNote(string note)
        {
            // The note is written after a semicolon on a line of its own.
            cmds += ";" + note + Environment.NewLine;
        }
        /// <summary>
        /// Return to the printer configuration factory
        /// </summary>
        public void RensaRelFactoryDefaults()
        {
            cmds += "^default" + Environment.NewLine;
        }

        public void RensaRelFormFeed()
        {
            cmds += "xa" + Environment.NewLine;
        }

        public void RensaRelSetTear()
        { }
        public void RensaRelSetRibbon()
        { }
        public void RensaRelOffset()
        { }
        public void RensaRelDirection()
        { }
        public void RensaRelDirection(int n)
        {
            // 0 writes ZT, and any other value writes ZB.
            if (n == 0)
                cmds += "ZT" + Environment.NewLine;
            else
                cmds += "ZB" + Environment.NewLine;
        }
        public void RensaRelReference(int x, int y)
        {
            // Writes R, a space and the two coordinates joined by a comma, so 10 and 20 give R
            // 10,20.
            cmds += "R " + x.ToString() + "," + y.ToString() + Environment.NewLine;
        }
        public void RensaRelFeed(int level)
        { }
        public void RensaRelHome()
        { }
        public void RensaRelLearn()
        { }
        public void RensaRelGetSN()
        { }
        public void RensaRelGetPrinterStatus()
        { }
        public void RensaRelSetCodePage()
        { }
        public void RensaRelBlock()
        { }
        public void RensaRelReverse()
        { }
        /// <summary>
        /// Velocitià printer
        /// </summary>
        /// <param name="s">0-> 1.0 ips; 1-> 1.5; 2-> 2.0 ips</param>
        public void RensaRelSpeed(int s)
        {
            // The speed number is written after S unchanged, so 2 gives S2.
            cmds += "S" + s.ToString() + Environment.NewLine;
        }
        public void RensaRelReverse(string content, Font font, Color color, int x, int y, int angle)
        {
            // The same as RensaRelText, but with the reverse flag "R", so the printer draws white
            // on black.
            int fonH = (int)(font.Size / 10f);
            int fonW = (int)(font.Size / 10f);
            if ((int)(font.Size / 10f) == 0)
            {
                fonH = 1;
                fonW = 1;
            }
            // The fields after A are x, y, rotation from angle, the font from Global.fontName[0],
            // the width and height multipliers, R, and then the quoted content.
            cmds += "A" + x.ToString() + "," + y.ToString() + "," + angle.ToString() + "," + Global.fontName[0] + "," + fonW.ToString() + "," + fonH.ToString() + ",R,\"" + content + "\"" + Environment.NewLine;
        }

        public void RensaRelGapDetect()
        {
        }

        public void RensaRelSetPageWidth(float width)
        {
            // The width is truncated to whole dots, so 399.6 becomes q399.
            cmds += "q" + ((int)width).ToString() + Environment.NewLine;
        }

        public void RensaRelSetPageHeightAndGapAndOffset(float height, float gap, float offset)
        {
            // Height is truncated like the width. Gap and offset are written with float ToString,
            // which gives plain integers for the whole-number values RensaRel2EPL passes.
            cmds += "Q" + ((int)height).ToString() + "," + gap.ToString() + "," + offset.ToString() + Environment.NewLine;
        }
        /// <summary>
        /// Printer cutter
        /// </summary>
        public void RensaRelCut()
        {
            cmds += "C" + Environment.NewLine;
        }


        public void RensaRelBold(int level)
        { }

        public void RensaRelText(string content, Font font, Color color, int x, int y)
        { }

        /// <summary>
        /// Print text block
        /// </summary>
        /// <param name="content">Testo da stampare</param>
        /// <param name="font">Tipo di carattere</param>
        /// <param name="color">colore</param>
        /// <param name="x">Posizione orizzontale</param>
        /// <param name="y">Posizione verticale</param>
        /// <param name="angle">Orientamento orizzontale</param>
        public void RensaRelText(string content, Font font, Color color, int x, int y, int angle)
        {
            // Font size becomes a whole-number multiplier by dividing by 10 and truncating: 24 pt
            // gives 2, and 8 pt gives 0, which the check below raises to 1. Width and height
            // multipliers are always equal here.
            int fonH = (int)(font.Size / 10f);
            int fonW = (int)(font.Size / 10f);
            if ((int)(font.Size / 10f) == 0)
            {
                fonH = 1;
                fonW = 1;
            }
            // The parser reads these positions back: rotation from the third field, multipliers
            // from the fifth and sixth, the N or R flag from the seventh and the text from the
            // eighth.
            cmds += "A" + x.ToString() + "," + y.ToString() + "," + angle.ToString() + "," + Global.fontName[0] + "," + fonW.ToString() + "," + fonH.ToString() + ",N,\"" + content + "\"" + Environment.NewLine;
        }

        public void RensaRelBarcode()
        { }
        /// <summary>
        /// Print barcode
        /// </summary>
        /// <param name="data">数据</param>
        /// <param name="type">类型</param>
        /// <param name="width">宽度</param>
        /// <param name="ratio">条码比例</param>
        /// <param name="height">Height codice (puntie)</param>
        /// <param name="x">Posizione orizzontale</param>
        /// <param name="y">Posizione verticale</param>
        public void RensaRelBarcode(BarCodeLayerConfig bc, int type, float width, int ratio, float height, int x, int y, string data, string supplementText)
        {
            // although is computed from bc.XDimension by PagerSetting.MillimetersToPixelsWidth and
            // truncated. The narrow bar written to EPL, before, is twice that, so although 3 gives
            // before 6.
            int although = (int)PagerSetting.MillimetersToPixelsWidth(bc.XDimension);
            int before = 2 * although;
            int ultimately = before;
            string isshowtext = "B";
            // ultimately is a multiple of before chosen by bc.ExtAttr[0]: 0 gives 1.5x, 1 gives
            // 2.5x, 2 gives 3x, 3 gives 3.5x, 4 to 8 give 2x, and 9 to 14 give 2.5x. Any other
            // value leaves it equal to before. With before 6 and ExtAttr[0] 1, ultimately is 15.
            switch (bc.ExtAttr[0])
            {
                case 0:
                    ultimately = (int)(1.5 * before);
                    break;
                case 1:
                    ultimately = (int)(2.5 * before);
                    break;
                case 2:
                    ultimately = 3 * before;
                    break;
                case 3:
                    ultimately = (int)(3.5 * before);
                    break;
                case 4:
                    ultimately = 2 * before;
                    break;
                case 5:
                case 6:
                case 7:
                case 8:
                    ultimately = 2 * before;
                    break; 
                case 9:
                case 10:
                case 11:
                case 12:
                    ultimately = (int)(2.5 * before);
                    break;
                case 13:
                case 14:
                    ultimately = (int)(2.5 * before);
                    break;
            }
            // IsShowText false writes N in the human-readable field; otherwise the field is B,
            // which the parser turns back into ismutil true.
            if (bc.IsShowText==false)
            {
                isshowtext = "N";
            }
            // A null supplement is treated as empty so the Length checks below cannot throw. For
            // types 0, 1, 2, 3, 5 and 6, a supplement length of 0, 2 or 5 picks the symbol code
            // ending in that digit.
            if (supplementText == null)
            {
                supplementText = "";
            }
            // Each case writes a B or b line with the symbol code the parser's B and b branches
            // read. Several type numbers share one code, so a round trip can land on a different
            // number: types 5 and 6 write E30, which parses back as type 0.
            switch (type)
            {
                case 0:
                    // When supplementText has any length other than 0, 2 or 5, none of the three
                    // branches writes, so only the trailing newline is added for this layer.
                    if (supplementText.Length == 0)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",E30," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    }
                    else if (supplementText.Length == 2)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",E32," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + supplementText + "\"";
                    }
                    else if (supplementText.Length == 5)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",E35," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + supplementText + "\"";
                    } break;

                case 1:

                    if (supplementText.Length == 0)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",E80," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    }
                    else if (supplementText.Length == 2)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",E82," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + supplementText + "\"";
                    }
                    else if (supplementText.Length == 5)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",E85," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + supplementText + "\"";
                    } break;

                case 2:

                    if (supplementText.Length == 0)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",UA0," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    }
                    else if (supplementText.Length == 2)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",UA2," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + supplementText + "\"";
                    }
                    else if (supplementText.Length == 5)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",UA5," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + supplementText + "\"";
                    } break;

                case 3:
                    if (supplementText.Length == 0)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",UE0," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    }
                    else if (supplementText.Length == 2)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",UE2," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + supplementText + "\"";
                    }
                    else if (supplementText.Length == 5)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",UE5," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + supplementText + "\"";
                    } break;
                case 5:
                    if (supplementText.Length == 0)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",E30," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    }
                    else if (supplementText.Length == 2)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",E32," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + supplementText + "\"";
                    }
                    else if (supplementText.Length == 5)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",E35," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + supplementText + "\"";
                    }
                    break;
                case 6:
                    if (supplementText.Length == 0)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",E30," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    }
                    else if (supplementText.Length == 2)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",E32," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + supplementText + "\"";
                    }
                    else if (supplementText.Length == 5)
                    {
                        cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",E35," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + supplementText + "\"";
                    }
                    break;
                case 7:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",1E," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 8:
                    // These b forms carry only position, symbol letter and data, with no size or
                    // option fields.
                    cmds += "b" + x.ToString() + "," + y + ",D,\"" + data + "\"";
                    break;
                case 9:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",9," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 10:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",2," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 11:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",3," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 12:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",1A," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 13:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",1B," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 14:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",1C," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 16:
                    cmds += "b" + x.ToString() + "," + y + ",Q,\"" + data + "\"";
                    break;

                // For type 17 the A line gets optional fields, each written only when its value is
                // above zero: ExtAttr[3] as a bare number, ErrorLevel as e plus the number, and
                // the flags f, m and r for ExtAttr[2], ExtAttr[0] and ExtAttr[1]. At 10,20 with
                // ExtAttr[3] 4, ErrorLevel 2 and only ExtAttr[1] set, the line is b10,20,A,4,e2,r
                // followed by the quoted data.
                case 17:          //2D QR code
                    int qs = 3;
                    string qscores = "e0";
                    string ie1 = "f";
                    string ie2 = "m";
                    string ie3 = "r";

                    qs = bc.ExtAttr[3];
                    qscores = "e" + bc.ErrorLevel.ToString();
                    cmds += "b" + x.ToString() + "," + y + ",A,";

                    if (bc.ExtAttr[3] > 0)
                    {
                        cmds += (qs).ToString() + ",";
                    }
                    if (bc.ErrorLevel > 0)
                    {
                        cmds += qscores + ",";
                    }
                    if (bc.ExtAttr[2] > 0)
                    {
                        cmds += ie1 + ",";
                    }
                    if (bc.ExtAttr[0] > 0)
                    {
                        cmds += ie2 + ",";
                    }
                    if (bc.ExtAttr[1] > 0)
                    {
                        cmds += ie3 + ",";
                    }
                    cmds += "\"" + data + "\"";

                    break;


                case 18:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",K," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;

                case 20:
                    cmds += "b" + x.ToString() + "," + y + ",D,\"" + data + "\"";
                    break;
                case 21:
                    // Type 21 writes width and height as the two fields after P; the other cases
                    // in this switch write no width field.
                    cmds += "b" + x.ToString() + "," + y + ",P," + width.ToString() + "," + height.ToString() + ",\"" + data + "\"";
                    break;

                case 23:
                    cmds += "b" + x.ToString() + "," + y + ",Q,\"" + data + "\"";
                    break;

                case 29:
                    cmds += "b" + x.ToString() + "," + y + ",M,\"" + data + "\"";
                    break;
                case 34:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",L," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";

                    break;
                case 42:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",2," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 44:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",2," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;

                case 47:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",1D," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;

                case 48:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",1D," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 49:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",1D," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 50:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",1D," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;

                case 51:
                    cmds += "b" + x.ToString() + "," + y + ",A,\"" + data + "\"";
                    break;
                case 53:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",3," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 55:          //RSS-14
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",R14," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 56:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",RS," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 57:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",RL," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 59:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",RS," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 60:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",RS," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 61:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",RT," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 72:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",PL," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 73:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",P," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 74:
                    cmds += "b" + x.ToString() + "," + y + ",Q,\"" + data + "\"";
                    break;

                case 76:
                    cmds += "b" + x.ToString() + "," + y + ",Q,\"" + data + "\"";
                    break;
                case 78:
                    cmds += "b" + x.ToString() + "," + y + ",Q,\"" + data + "\"";
                    break;

                case 79:
                    cmds += "b" + x.ToString() + "," + y + ",D,\"" + data + "\"";
                    break;
                case 82:
                    cmds += "b" + x.ToString() + "," + y + ",A,\"" + data + "\"";
                    break;
                case 83:
                    cmds += "b" + x.ToString() + "," + y + ",A,\"" + data + "\"";
                    break;
                case 84:
                    cmds += "b" + x.ToString() + "," + y + ",Q,\"" + data + "\"";
                    break;
                case 85:
                    cmds += "b" + x.ToString() + "," + y + ",D,\"" + data + "\"";
                    break;
                case 86:
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",1E," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
                case 87:
                    cmds += "b" + x.ToString() + "," + y + ",Q,\"" + data + "\"";
                    break;
                case 88:
                    cmds += "b" + x.ToString() + "," + y + ",D,\"" + data + "\"";
                    break;
                case 89:
                    cmds += "b" + x.ToString() + "," + y + ",A,\"" + data + "\"";
                    break;
                // These type numbers write nothing for the layer, so only the trailing newline
                // follows.
                case 4:
                case 15:
                case 19:
                case 22:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 30:
                case 31:
                case 32:
                case 33:
                case 35:
                case 36:
                case 37:
                case 38:
                case 39:
                case 40:
                case 41:
                case 43:
                case 45:
                case 46:
                case 52:
                case 54:
                case 58:
                case 62:
                case 63:
                case 64:
                case 65:
                case 66:
                case 67:
                case 68:
                case 69:
                case 70:
                case 71:
                case 75:
                case 77:
                case 80:
                case 81:
                case 90:
                case 91:
                    break;
                default:
                    // Any type number not listed falls back to symbol 1B with the usual narrow,
                    // wide and height fields.
                    cmds += "B" + x.ToString() + "," + y + "," + ratio.ToString() + ",1B," + before.ToString() + "," + ultimately.ToString() + "," + height.ToString() + "," + isshowtext + ",\"" + data + "\"";
                    break;
            }
            // Every call ends its line here, including the cases that wrote nothing, so each
            // barcode layer adds exactly one newline to cmds.
            cmds += Environment.NewLine;
        }

        public void RensaRelLine(int x, int y, int lineLength, int lineDirect, int linewidth, Color color)
        {
            // lineDirect 1 writes length as the horizontal size and width as the vertical one; any
            // other value swaps them. Both forms use the LO box command. Length 200 and width 3
            // give LO x,y,200,3 when lineDirect is 1 and LO x,y,3,200 otherwise, which the parser
            // reads back as vertical.
            if (lineDirect == 1)
            {
                cmds += "LO" + x.ToString() + "," + y + "," + lineLength.ToString() + "," + linewidth.ToString() + Environment.NewLine;
            }
            else
            {
                cmds += "LO" + x.ToString() + "," + y + "," + linewidth.ToString() + "," + lineLength.ToString() + Environment.NewLine;
            }
        }

        public void RensaRelrRectangle(int x, int y, int width, int height, int lineWidth, Color color)
        {
            // The X command takes the end corner, not a size, so width and height are added to the
            // start. A box at 10,20 sized 100 by 50 with line width 3 writes X10,20,3,110,70, and
            // the parser subtracts the start again to recover 100 and 50.
            cmds += "X" + x.ToString() + "," + y + "," + lineWidth.ToString() + "," + (x + width).ToString() + "," + (y + height).ToString() + Environment.NewLine;
        }
        /// <summary>
        /// 使用EPL为图片进行适配 Convert Graph to instructions applicable EPL
        /// </summary>
        /// <param name="bp">初始图片</param>
        /// <param name="x">X值</param>
        /// <param name="y">Y值</param>
        /// <param name="width">宽度</param>
        /// <param name="height">长度</param>
        public void RensaRelrImage(Bitmap bp, int x, int y, int width, int height)
        {
            // The bitmap is first resized to the printer-dot size the caller computed, and the
            // resized copy replaces bp. The using block disposes the image returned by
            // ResizeImage.
            using (Image resized = BarCode.drivers.RensaRelPrinterDrivers.RensaRelImage.ResizeImage(bp, width, height))
                bp = new Bitmap(resized);

            float lablen = pageHeight / 10f;
            MemoryStream ms = new MemoryStream();
            // The image is saved as a complete BMP file in memory, headers included. The stream is
            // rewound before reading so the byte array starts at the beginning of the file.
            bp.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            ms.Seek(0, SeekOrigin.Begin);
            byte[] bytes = new byte[ms.Length];
            ms.Read(bytes, 0, bytes.Length);
            ms.Dispose();
            // The text that RensaRelPrintHelper.CreateGraphics builds from the bytes and the
            // position is appended to cmds, followed by a newline.
            cmds += RensaRelPrintHelper.CreateGraphics(bytes, x, y) + Environment.NewLine;
        }

        public void RensaRelrCircular(int x, int y, float r, float lineWidth, Color color)
        {

        }


        public void RensaRelrDiamond(int x, int y, int width, int height, float lineWidth, Color color)
        {
        }

    }
}
